/*
 * Code-behind for a WPF user control; its constructor only builds the visual tree defined in XAML.
 */
namespace Kies.Plugin.ReadersHub.View.Member {
    using System.Windows;
    using System.Windows.Controls;
    
    
    public partial class FindEmailView : System.Windows.Controls.UserControl {

        public FindEmailView() {
            this.InitializeComponent();
        }
    }
}
