/*
 * Splits coupon entry over four text boxes. Once the first, second or third box reaches four
 * characters, focus moves to the next box. A shared key filter blocks IME composition, Ctrl+V,
 * Shift+Insert and the space key.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Kies.Plugin.ReadersHub.View.Popup
{
    /// <summary>
    /// RegisterCouponPopupView.xaml에 대한 상호 작용 논리를 제공합니다.
    /// </summary>
    public partial class RegisterCouponPopupView : UserControl
    {
        public RegisterCouponPopupView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The check uses &gt;=, so any edit that leaves four or more characters moves focus on;
        /// deleting from five characters down to four does this too.
        /// </summary>
        private void CouponNumberPart1_TextChanged(object sender, TextChangedEventArgs e)
        {
            var textbox = sender as TextBox;
            if (textbox != null && textbox.Text.Length >= 4)
            {
                ui_tbxPart2.Focus();
            }

        }

        private void CouponNumberPart2_TextChanged(object sender, TextChangedEventArgs e)
        {
            var textbox = sender as TextBox;
            if (textbox != null && textbox.Text.Length >= 4)
            {
                ui_tbxPart3.Focus();
            }

        }

        private void CouponNumberPart3_TextChanged(object sender, TextChangedEventArgs e)
        {
            var textbox = sender as TextBox;
            if (textbox != null && textbox.Text.Length >= 4)
            {
                ui_tbxPart4.Focus();
            }
        }

        private void TextBoxParts_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Keys routed to an IME report Key as ImeProcessed with the real key in
            // ImeProcessedKey, so either test catches composed input.
            if (e.Key == Key.ImeProcessed || e.ImeProcessedKey != Key.None)
            {
                // 한글은 입력을 막음.
                e.Handled = true;
            }

            // Modifiers is compared for equality, so only Ctrl with no other modifier triggers
            // this; Ctrl+Shift+V is not matched here.
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Control && e.Key == Key.V)
            {
                e.Handled = true;
            }

            // Each check sets Handled on its own, so a match in any one of them suppresses the
            // key.
            if (e.Key == Key.Space || (e.KeyboardDevice.Modifiers == ModifierKeys.Shift && e.Key == Key.Insert))
            {
                e.Handled = true;
            }
        }
    }
}
