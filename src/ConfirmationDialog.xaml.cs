/*
 * Modal yes/no dialog. Ask builds it with a title and a message, attaches the owner window, and
 * returns true only when the Yes button set DialogResult to true.
 */
using System.Windows;

namespace Usuwacz_2026
{
    public partial class ConfirmationDialog : Window
    {
        public ConfirmationDialog(string title, string message)
        {
            InitializeComponent();

            Title = title;
            TitleText.Text = title;
            MessageText.Text = message;
        }

        public static bool Ask(Window owner, string title, string message)
        {
            var dialog = new ConfirmationDialog(title, message)
            {
                Owner = owner
            };

            // ShowDialog returns bool?. Closing the window any other way counts as "no".
            return dialog.ShowDialog() == true;
        }

        private void YesButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void NoButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
