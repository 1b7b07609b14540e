using System.Windows;

namespace LorreLia.Common.UI
{
    public static class WindowStateSettingsHelper
    {
        /// <summary>
        /// Places the window with its centre at the mouse pointer.
        /// </summary>
        public static void SetFormLocationByMouse(Window window)
        {
            var mouse = System.Windows.Forms.Control.MousePosition;
            window.WindowStartupLocation = WindowStartupLocation.Manual;
            window.Left = mouse.X - window.ActualWidth / 2;
            window.Top = mouse.Y - window.ActualHeight / 2;
        }
    }
}
