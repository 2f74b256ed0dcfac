using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Region
{
    /// <summary>
    /// PopupRegionView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class PopupRegionView : UserControl
    {
        /// <summary>
        /// grd_PopupView is null until InitializeComponent has loaded the XAML.
        /// </summary>
        public PopupRegionView()
        {
            InitializeComponent();
        }
    }
}
