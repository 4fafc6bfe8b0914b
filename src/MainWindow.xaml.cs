/*
 * Main window holding two observable lists, folders and extension filters, shown by its two list
 * controls. The add buttons append entries chosen in dialogs, each starting active. The delete
 * button asks for confirmation, hands both lists to UsuwaniePlikow.Usun and reports the count it
 * returns.
 */
using System.Collections.ObjectModel;
using System.Windows;
using Microsoft.Win32;

namespace Usuwacz_2026
{
    public partial class MainWindow : Window
    {
        private readonly ObservableCollection<FolderItem> _foldery = new ObservableCollection<FolderItem>();
        private readonly ObservableCollection<RozszerzenieItem> _rozszerzenia = new ObservableCollection<RozszerzenieItem>();

        public MainWindow()
        {
            InitializeComponent();
            // Set after InitializeComponent, since the named list controls exist only once the
            // markup is loaded.
            ListaFolderow.ItemsSource = _foldery;
            ListaRozszerzen.ItemsSource = _rozszerzenia;
        }

        private void PrzyciskDodajFolder_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFolderDialog();

            // Comparing with true treats both a cancel and a null result as no choice.
            if (dialog.ShowDialog(this) == true)
            {
                _foldery.Add(new FolderItem { Sciezka = dialog.FolderName, Aktywny = true });
            }
        }

        private void PrzyciskDodajFiltr_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new DodajFiltrRozszerzenie { Owner = this };

            if (dialog.ShowDialog() == true)
            {
                _rozszerzenia.Add(new RozszerzenieItem { Rozszerzenie = dialog.Rozszerzenie, Aktywne = true });
            }
        }

        private void PrzyciskUsun_Click(object sender, RoutedEventArgs e)
        {
            if (!ConfirmationDialog.Ask(this, "Usuwanie plików",
                "Czy na pewno usunąć pliki z aktywnymi rozszerzeniami z aktywnych folderów?"))
            {
                // Declining leaves every file untouched.
                return;
            }

            int usuniete = UsuwaniePlikow.Usun(_foldery, _rozszerzenia);
            ModernDialog.ShowInformation(this, "Gotowe", $"Usunięto plików: {usuniete}.");
        }
    }
}
