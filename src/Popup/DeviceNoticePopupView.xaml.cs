/*
 * Only loads the XAML-defined layout; this control has no code-behind logic.
 */
using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Popup
{
    public partial class DeviceNoticePopupView : UserControl
    {
        public DeviceNoticePopupView()
        {
            InitializeComponent();
        }
    }
}
