using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Region.Page
{
    /// <summary>
    /// SidePaneledPageView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SidePaneledPageView : UserControl
    {
        /// <summary>
        /// cct_DetailContent is null until InitializeComponent has loaded the XAML.
        /// </summary>
        public SidePaneledPageView()
        {
            InitializeComponent();
        }
    }
}
