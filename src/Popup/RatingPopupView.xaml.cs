using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Popup
{
    /// <summary>
    /// RatingPopupView.xaml에 대한 상호 작용 논리를 제공합니다.
    /// </summary>
    public partial class RatingPopupView : UserControl
    {
        /// <summary>
        /// Only loads the XAML layout; this popup adds no handlers.
        /// </summary>
        public RatingPopupView()
        {
            InitializeComponent();
        }
    }
}
