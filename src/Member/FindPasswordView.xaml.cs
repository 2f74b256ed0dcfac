/*
 * Code-behind for a user control that only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Member
{
    public partial class FindPasswordView : UserControl
    {
        public FindPasswordView()
        {
            InitializeComponent();
        }
    }
}
