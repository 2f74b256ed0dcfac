using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Region
{
    /// <summary>
    /// ContentRegionView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ContentRegionView : UserControl
    {
        /// <summary>
        /// cct_CurrentPage is null until InitializeComponent has loaded the XAML.
        /// </summary>
        public ContentRegionView()
        {
            InitializeComponent();
        }
    }
}
