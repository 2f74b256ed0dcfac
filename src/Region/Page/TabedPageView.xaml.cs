/*
 * Once loaded, locates a HoldBackScrollViewer with VisualTreeSearch and moves it to its top and
 * left ends, so the tabbed page starts at the origin.
 */
using System.Windows;
using System.Windows.Controls;
using Kies.UI.Util;
using Pado.UI;

namespace Kies.Plugin.ReadersHub.View.Region.Page
{
    /// <summary>
    /// TabedPageView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class TabedPageView : UserControl
    {
        public TabedPageView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            var scroll = VisualTreeSearch.FindByParentType(this, typeof (HoldBackScrollViewer)) as HoldBackScrollViewer;

            // When the search result is missing or of another type, the as cast gives null and the
            // reset is skipped.
            if (scroll != null)
            {
                scroll.ScrollToTop();
                scroll.ScrollToLeftEnd();
            }
        }
    }
}
