using System.Windows;
using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Popup
{
    /// <summary>
    /// DateSelectPopupView.xaml에 대한 상호 작용 논리를 제공합니다.
    /// </summary>
    public partial class DateSelectPopupView : UserControl
    {
        /// <summary>
        /// Only loads the XAML layout; no code-behind handlers here.
        /// </summary>
        public DateSelectPopupView()
        {
            InitializeComponent();
        }
    }
}
