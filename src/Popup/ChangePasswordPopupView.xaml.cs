using System.Windows;
using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Popup
{
    /// <summary>
    /// ChangePasswordPopupView.xaml에 대한 상호 작용 논리를 제공합니다.
    /// </summary>
    public partial class ChangePasswordPopupView : UserControl 
    {
        /// <summary>
        /// Only loads the XAML layout; this class adds no handlers.
        /// </summary>
        public ChangePasswordPopupView()
        {
            InitializeComponent();
        }
    }
}
