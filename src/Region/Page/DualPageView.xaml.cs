using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Region.Page
{
    /// <summary>
    /// DualPageView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DualPageView : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML; its grid has no named parts.
        /// </summary>
        public DualPageView()
        {
            InitializeComponent();
        }
    }
}
