/*
 * WPF user control code-behind whose constructor does nothing but load the layout declared in its
 * XAML.
 */
namespace Kies.Plugin.ReadersHub.View.Member {
    using System.Windows;
    using System.Windows.Controls;
    
    
    public partial class ChangeTempPasswordView : System.Windows.Controls.UserControl {

        public ChangeTempPasswordView() {
            this.InitializeComponent();
        }
    }
}
