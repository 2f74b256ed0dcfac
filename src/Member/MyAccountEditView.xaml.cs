/*
 * Code-behind for a form control whose text boxes reject typed text that
 * VerificationUtil.CheckIsNumeric refuses and swallow keys that VerificationUtil.CheckIsSpaceIME
 * flags; both handlers work by setting e.Handled before the box acts on the input.
 */
using System.Windows.Controls;
using System.Windows.Input;
using Kies.Plugin.ReadersHub.View.Util;

namespace Kies.Plugin.ReadersHub.View.Member
{
    public partial class MyAccountEditView : UserControl
    {
        public MyAccountEditView()
        {
            InitializeComponent();
        }

        private void TextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            e.Handled = !VerificationUtil.CheckIsNumeric(e.Text);
        }

        private void TextBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = VerificationUtil.CheckIsSpaceIME(e);
        }
    }
}
