/*
 * Static helper that shows an OK-only information message box owned by the given window.
 */
using System.Windows;

namespace Usuwacz_2026
{
    public static class ModernDialog
    {
        public static void ShowInformation(Window owner, string title, string message)
        {
            MessageBox.Show(owner, message, title, MessageBoxButton.OK, MessageBoxImage.Information);
        }
    }
}
