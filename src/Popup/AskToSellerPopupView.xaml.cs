/*
 * Keeps the question title and content text boxes pushed to their bound sources on every
 * keystroke. The register and update buttons are enabled only while both boxes hold non-blank
 * text.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Kies.Plugin.ReadersHub.View.Popup
{
    /// <summary>
    /// AskToSellerPopupView.xaml에 대한 상호 작용 논리를 제공합니다.
    /// </summary>
    public partial class AskToSellerPopupView : UserControl
    {
        public AskToSellerPopupView()
        {
            InitializeComponent();
        }
        private void tbx_QustionTitle_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The buttons are re-checked before the source update, so their state always reflects
            // the text that is about to be pushed.
            checkReg();
            // Pushing the source here makes the bound value current after each keystroke instead
            // of waiting for the binding's own update trigger.
            BindingExpression b_Title = tbx_QustionTitle.GetBindingExpression(TextBox.TextProperty);
            b_Title.UpdateSource();
        }

        private void tbx_QuestionContent_TextChanged(object sender, TextChangedEventArgs e)
        {
            checkReg();
            BindingExpression b_Content = tbx_QuestionContent.GetBindingExpression(TextBox.TextProperty);
            b_Content.UpdateSource();
        }

        private void checkReg()
        {
            // Trim makes whitespace-only text count as empty, so a title of three spaces leaves
            // both buttons disabled.
            if (tbx_QustionTitle.Text.Trim() != string.Empty && tbx_QuestionContent.Text.Trim() != string.Empty)
            {
                btn_Reg.IsEnabled = true;
                btn_update.IsEnabled = true;
            }
            else
            {
                btn_Reg.IsEnabled = false;
                btn_update.IsEnabled = false;
            }
        }
    }
}
