/*
 * Root page whose button opens a window hosting a GridWithContextMenu.
 */
using System.Windows;
using System.Windows.Controls;

namespace SilverlightApplication2
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Each click builds a new window and control, so repeated clicks open separate
            // windows.
            var innerWindow = new Window { Content = new GridWithContextMenu() };
            innerWindow.Show();
        }
    }
}
