/*
 * Returns the HoldBackScrollViewer found from this view to its top-left position when the control
 * is loaded and again whenever the loading-completed event fires, with both handlers going through
 * UptoScroll.
 */
using System;
using System.Windows;
using Pado.UI;
using Kies.UI.Util;


namespace Kies.Plugin.ReadersHub.View.Product
{
    /// <summary>
    /// Interaction logic for FeaturedProductView.xaml
    /// </summary>
    public partial class FeaturedProductView : System.Windows.Controls.UserControl
    {
        public FeaturedProductView()
        {
            InitializeComponent();
        }


        private void UptoScroll()
        {
            // The as cast yields null when no matching viewer is found, and the null check then
            // skips both scroll calls.
            HoldBackScrollViewer scroll = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;

            if (scroll != null)
            {
                scroll.ScrollToTop();
                scroll.ScrollToLeftEnd();
            }
        }

        private void LoadingControl_LoadingComleted(object sender, EventArgs e)
        {
            UptoScroll();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            UptoScroll();
        }
        
	}



    
}
