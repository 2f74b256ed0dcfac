/*
 * Code-behind for a supported-device popup whose content comes entirely from its markup. The
 * constructor only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Kies.Plugin.ReadersHub.View.Popup
{
    /// <summary>
    /// Interaction logic for SupportedDevicePopupView.xaml
    /// </summary>
    public partial class SupportedDevicePopupView : UserControl
    {
        public SupportedDevicePopupView()
        {
            InitializeComponent();
        }
    }
}
