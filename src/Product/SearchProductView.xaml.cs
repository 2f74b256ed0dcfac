/*
 * Returns the HoldBackScrollViewer found from this view to its top-left corner, both when the
 * control is loaded and whenever the loading-completed event fires. Each handler repeats the same
 * lookup and the two scroll calls inline.
 */
using Kies.UI.Util;
using Pado.UI;
using System;
using System.Windows;


namespace Kies.Plugin.ReadersHub.View.Product
{
    /// <summary>
    /// Interaction logic for SearchProductView.xaml
    /// </summary>
    public partial class SearchProductView : System.Windows.Controls.UserControl
    {
        public SearchProductView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            HoldBackScrollViewer scroll = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;

            if (scroll != null)
            {
                scroll.ScrollToTop();
                scroll.ScrollToLeftEnd();
            }
        }

        private void LoadingControl_LoadingComleted(object sender, EventArgs e)
        {
            // The viewer is looked up again on each event rather than cached, and a null result
            // from the as cast skips the reset.
            HoldBackScrollViewer scroll = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;

            if (scroll != null)
            {
                scroll.ScrollToTop();
                scroll.ScrollToLeftEnd();
            }
        }
    }
}
