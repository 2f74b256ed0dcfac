using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Region.Page
{
    /// <summary>
    /// NormalPageView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class NormalPageView : UserControl
    {
        /// <summary>
        /// cct_NormalContent is null until InitializeComponent has loaded the XAML.
        /// </summary>
        public NormalPageView()
        {
            InitializeComponent();
        }
    }
}
