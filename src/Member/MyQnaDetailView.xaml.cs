/*
 * Code-behind for a user control that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Member
{
    public partial class MyQnaDetailView : UserControl
    {
        public MyQnaDetailView()
        {
            InitializeComponent();
        }
    }
}
