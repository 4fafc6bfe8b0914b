/*
 * Bindable record for one folder entry. Each setter stores the new value and raises
 * PropertyChanged with its property name only when the value actually differs. Assigning an equal
 * value therefore sends no notification and causes no needless refresh in bound views.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Usuwacz_2026
{
    public class FolderItem : INotifyPropertyChanged
    {
        private int _id;
        private bool _aktywny;
        /// <summary>
        /// Null until Sciezka is first assigned.
        /// </summary>
        private string _sciezka;
        private bool _podFoldery;
        private bool _rozwiniety;

        public int Id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged(nameof(Id));
                }
            }
        }

        public bool Aktywny
        {
            get { return _aktywny; }
            set
            {
                if (_aktywny != value)
                {
                    _aktywny = value;
                    OnPropertyChanged(nameof(Aktywny));
                }
            }
        }

        public string Sciezka
        {
            get { return _sciezka; }
            set
            {
                // The string comparison is ordinal, so paths that differ only in letter case count
                // as a change and raise a notification.
                if (_sciezka != value)
                {
                    _sciezka = value;
                    OnPropertyChanged(nameof(Sciezka));
                }
            }
        }

        public bool PodFoldery
        {
            get { return _podFoldery; }
            set
            {
                if (_podFoldery != value)
                {
                    _podFoldery = value;
                    OnPropertyChanged(nameof(PodFoldery));
                }
            }
        }

        public bool Rozwiniety
        {
            get { return _rozwiniety; }
            set
            {
                if (_rozwiniety != value)
                {
                    _rozwiniety = value;
                    OnPropertyChanged(nameof(Rozwiniety));
                }
            }
        }

        public event PropertyChangedEventHandler? PropertyChanged;
        /// <summary>
        /// CallerMemberName supplies the caller's name when the argument is omitted. Even so, every
        /// setter here passes nameof explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            // The null-conditional invoke does nothing when no view has subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
