using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Product
{
    /// <summary>
    /// Interaction logic for SmartChoiceView.xaml
    /// </summary>
    public partial class SmartChoiceView : UserControl
    {
        /// <summary>
        /// There is no code-behind logic. The view is defined entirely in XAML.
        /// </summary>
        public SmartChoiceView()
        {
            InitializeComponent();
        }
        
	}
}
