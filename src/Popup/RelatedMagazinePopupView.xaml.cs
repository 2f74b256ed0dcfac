/*
 * Code-behind for a popup list view. Its only logic returns the list's scroll position to the top
 * when its loading control reports that loading has finished.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Pado.Core.Controls;

using Kies.UI.Util;

namespace Kies.Plugin.ReadersHub.View.Popup
{
    public partial class RelatedMagazinePopupView : UserControl
    {
        public RelatedMagazinePopupView()
        {
            InitializeComponent();
        }

        private void LoadingControl_LoadingComleted(object sender, EventArgs e)
        {
            // The scroll viewer is found by walking the list's visual tree. If none is found, the
            // handler does nothing.
            if (VisualTreeSearch.GetDescendantByType(ui_lbxList, typeof(ExternalScrollViewer)) is ExternalScrollViewer scrollViewer)
            {
                scrollViewer.ScrollToHome();
            }
        }
    }
}
