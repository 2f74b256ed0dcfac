/*
 * Resets the HoldBackScrollViewer found from this view to its top-left corner each time the
 * loading-completed event fires; nothing is reset on Loaded.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Pado.UI;
using Kies.UI.Util;


namespace Kies.Plugin.ReadersHub.View.Product
{
    /// <summary>
    /// Interaction logic for SeriesView.xaml
    /// </summary>
    public partial class SeriesView : System.Windows.Controls.UserControl
    {
        public SeriesView()
        {
            InitializeComponent();
        }

        private void LoadingControl_LoadingComleted(object sender, EventArgs e)
        {
            // If no matching viewer is found, the as cast gives null and the event is ignored.
            HoldBackScrollViewer scroll = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;

            if (scroll != null)
            {
                scroll.ScrollToTop();
                scroll.ScrollToLeftEnd();
            }
        }
    }
}
