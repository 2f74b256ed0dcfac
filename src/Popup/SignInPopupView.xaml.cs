/*
 * Code-behind for a sign-in form. It focuses the ID box on load, submits on Return from the
 * password box, blocks some keys in that box, and ties the save-email checkbox to another
 * checkbox.
 */
using System.Windows;
using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Popup
{
    /// <summary>
    /// SignInPopupView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SignInPopupView : UserControl
    {
        public SignInPopupView()
        {
            InitializeComponent();
            Loaded += SignInPopupView_Loaded;
        }

        private void SignInPopupView_Loaded(object sender, RoutedEventArgs e)
        {
            ui_tbxId.Focus();
        }

        /// <summary>
        /// Return in the password box runs the sign-in button's command with a null parameter.
        /// </summary>
        private void ui_pwbPassword_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                ui_btnSignIn.Command.Execute(null);
            }
        }

        /// <summary>
        /// Space and keys taken by the input method editor are marked handled in the preview phase,
        /// before the password box receives them.
        /// </summary>
        private void ui_pwbPassword_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Space ||
                e.Key == System.Windows.Input.Key.ImeProcessed)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// While the sender is checked, save-email is forced on and locked. Unchecking the sender
        /// only unlocks save-email and leaves it checked.
        /// </summary>
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            ui_cbxSaveEmail.IsEnabled = false;
            ui_cbxSaveEmail.IsChecked = true;
        }

        private void CheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            ui_cbxSaveEmail.IsEnabled = true;
        }
    }
}
