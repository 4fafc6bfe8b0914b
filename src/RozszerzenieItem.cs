/*
 * Bindable entry for an extension filter. Only Aktywne raises PropertyChanged, so changes to Id or
 * Rozszerzenie after binding are not pushed to views.
 */
using System.ComponentModel;

namespace Usuwacz_2026
{
    public class RozszerzenieItem : INotifyPropertyChanged
    {
        private bool aktywne;

        public int Id { get; set; }
        public string Rozszerzenie { get; set; } = "";

        public bool Aktywne
        {
            get => aktywne;
            set
            {
                if (aktywne != value)
                {
                    aktywne = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Aktywne)));
                }
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;
    }
}
