using System;
using System.IO;
using System.Linq;
using System.Windows;
using Kies.Plugin.ReadersHub.View.Controls;

namespace PreviewExample
{
    /// <summary>
    /// Does the host's part for PreviewImageControl: a window that shows the image files named on
    /// the command line, with the control's paging and zoom.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            var app = new Application();
            var preview = new PreviewImageControl();
            // The page index has to be set before the pages, or no page is shown.
            preview.CurrentPageIndex = 0;
            preview.ItemsSource = args.Select(Path.GetFullPath).ToList();

            app.Run(new Window { Title = "Preview", Width = 1000, Height = 900, Content = preview });
        }
    }
}
