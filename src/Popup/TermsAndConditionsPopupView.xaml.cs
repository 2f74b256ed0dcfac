/*
 * Code-behind for a terms-and-conditions popup defined entirely in markup. The constructor only
 * loads the markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Kies.Plugin.ReadersHub.View.Popup
{
    /// <summary>
    /// Interaction logic for TermsAndConditionsPopupView.xaml
    /// </summary>
    public partial class TermsAndConditionsPopupView : UserControl
    {
        public TermsAndConditionsPopupView()
        {
            InitializeComponent();
        }
    }
}
