/*
 * Code-behind for a user control; the constructor only loads its XAML content.
 */
using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Member
{
    public partial class MyAccountEditSuaView : UserControl
    {
        public MyAccountEditSuaView()
        {
            InitializeComponent();
        }
    }
}
