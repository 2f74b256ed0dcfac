using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Region.Page
{
    /// <summary>
    /// FixedTabedPageView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class FixedTabedPageView : UserControl
    {
        /// <summary>
        /// tab_FixedContents is null until InitializeComponent has loaded the XAML.
        /// </summary>
        public FixedTabedPageView()
        {
            InitializeComponent();
        }
    }
}
