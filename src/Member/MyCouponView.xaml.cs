/*
 * Code-behind that resets the surrounding scroll position once loading finishes: UptoScroll looks
 * up an enclosing HoldBackScrollViewer through VisualTreeSearch and, if one is found, scrolls it
 * to the top and left end.
 */
using System;
using System.Windows.Controls;
using Kies.UI.Util;
using Pado.UI;

namespace Kies.Plugin.ReadersHub.View.Member
{
    public partial class MyCouponView : UserControl
    {
        public MyCouponView()
        {
            InitializeComponent();
        }

        private void UptoScroll()
        {
            HoldBackScrollViewer scrollViewer = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;
            if (scrollViewer != null)
            {
                scrollViewer.ScrollToTop();
                scrollViewer.ScrollToLeftEnd();
            }
        }

        private void LoadingControl_LoadingComleted(object sender, EventArgs e)
        {
            UptoScroll();
        }
    }
}
