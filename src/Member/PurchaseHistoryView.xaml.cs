/*
 * Code-behind that, when its loading control reports completion, finds an enclosing
 * HoldBackScrollViewer through VisualTreeSearch and scrolls it to the top-left corner; if none is
 * found, nothing happens.
 */
using System;
using System.Windows.Controls;
using Kies.UI.Util;
using Pado.UI;

namespace Kies.Plugin.ReadersHub.View.Member
{
    public partial class PurchaseHistoryView : UserControl
    {
        public PurchaseHistoryView()
        {
            InitializeComponent();
        }

        private void LoadingControl_LoadingComleted(object sender, EventArgs e)
        {
            HoldBackScrollViewer scrollViewer = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;
            if (scrollViewer != null)
            {
                scrollViewer.ScrollToTop();
                scrollViewer.ScrollToLeftEnd();
            }
        }
    }
}
