/*
 * User control code-behind whose constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Member
{
    public partial class SignUpSuaView : UserControl
    {
        public SignUpSuaView()
        {
            InitializeComponent();
        }
    }
}
