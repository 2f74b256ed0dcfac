/*
 * User control code-behind that just loads its XAML markup.
 */
using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Member
{
    public partial class MyAccountView : UserControl
    {
        public MyAccountView()
        {
            InitializeComponent();
        }
    }
}
