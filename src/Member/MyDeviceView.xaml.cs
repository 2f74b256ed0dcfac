/*
 * Code-behind whose only work is loading the control's XAML.
 */
using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Member
{
    public partial class MyDeviceView : UserControl
    {
        public MyDeviceView()
        {
            InitializeComponent();
        }
    }
}
