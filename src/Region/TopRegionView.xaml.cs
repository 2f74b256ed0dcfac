using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Region
{
    /// <summary>
    /// TopRegionView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class TopRegionView : UserControl
    {
        /// <summary>
        /// The five menu slots exist only after InitializeComponent runs.
        /// </summary>
        public TopRegionView()
        {
            InitializeComponent();
        }
    }
}
