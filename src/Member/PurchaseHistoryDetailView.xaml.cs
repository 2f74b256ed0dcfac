/*
 * Code-behind for a user control; its constructor only calls InitializeComponent to load XAML.
 */
using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Member
{
    public partial class PurchaseHistoryDetailView : UserControl
    {
        public PurchaseHistoryDetailView()
        {
            InitializeComponent();
        }
    }
}
