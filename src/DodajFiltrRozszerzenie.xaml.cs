/*
 * Modal dialog that asks for a file extension. On Add it trims the text and rejects blank input
 * with a message. It adds a leading dot when one is missing, stores the result in Rozszerzenie,
 * and closes with a true result.
 */
using System.Windows;

namespace Usuwacz_2026
{
    public partial class DodajFiltrRozszerzenie : Window
    {
        /// <summary>
        /// Stays empty unless Add succeeded, so read it only when ShowDialog returned true.
        /// </summary>
        public string Rozszerzenie { get; private set; } = "";

        public DodajFiltrRozszerzenie()
        {
            InitializeComponent();
            Loaded += (s, e) => TextBoxRozszerzenie.Focus();
        }

        private void PrzyciskDodaj_Click(object sender, RoutedEventArgs e)
        {
            string wpisane = TextBoxRozszerzenie.Text.Trim();

            if (string.IsNullOrWhiteSpace(wpisane))
            {
                ModernDialog.ShowInformation(
                    this,
                    "Brak rozszerzenia",
                    "Wpisz rozszerzenie pliku.");

                TextBoxRozszerzenie.Focus();
                return;
            }

            // For example, "txt" becomes ".txt", while ".log" is kept as it is.
            if (!wpisane.StartsWith("."))
            {
                wpisane = "." + wpisane;
            }

            Rozszerzenie = wpisane;
            DialogResult = true;
        }
        
        private void PrzyciskAnuluj_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
