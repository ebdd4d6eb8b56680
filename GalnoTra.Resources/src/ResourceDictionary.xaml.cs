/*
 * Handles a custom title bar shared through this dictionary: a left press drags the window that
 * holds the element, and the close button closes it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GalnoTra.Resources
{
    public partial class ResourceDictionary : System.Windows.ResourceDictionary
    {

        #region 自定义标题栏事件

        private void WindowTitleBar_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The second press of a double-click is skipped, so it starts no drag.
            if (e.ChangedButton == MouseButton.Left && e.ClickCount != 2)
            {
                Window.GetWindow(sender as FrameworkElement).DragMove();
            }
        }

        private void WindowTitleBarCloseButton_Click(object sender, RoutedEventArgs e)
        {
            Window window = Window.GetWindow(sender as FrameworkElement);
            // A disabled window stays open.
            if (window.IsEnabled)
                window.Close();
        }
        #endregion
    }
}
