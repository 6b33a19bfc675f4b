/*
 * Code-behind for a dialog that loads its XAML layout and closes the window when the OK button is
 * clicked.
 */
using System.Windows;

namespace Player
{
    /// <summary>
    /// Interaction logic for AboutWindow.xaml
    /// </summary>
    public partial class AboutWindow : Window
    {
        public AboutWindow()
        {
            InitializeComponent();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
