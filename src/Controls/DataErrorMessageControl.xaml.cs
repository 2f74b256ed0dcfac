/*
 * Shows the control only while its Message dependency property holds a non-empty string; each
 * change to Message runs the change callback, which updates the control's visibility.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View.Controls
{
    /// <summary>
    /// DataErrorMessageControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DataErrorMessageControl : UserControl
    {
        /// <summary>
        /// Because the default is String.Empty, a new control starts with no message, which matches
        /// the collapsed state set in the constructor.
        /// </summary>
        public static readonly DependencyProperty MessageProperty =
                    DependencyProperty.Register(
                    "Message",
                    typeof(string),
                    typeof(DataErrorMessageControl),
                    new FrameworkPropertyMetadata(System.String.Empty, OnMessageChanged));

        public string Message
        {
            get { return (string)GetValue(MessageProperty); }
            set { SetValue(MessageProperty, value); }
        }
        public DataErrorMessageControl()
        {
            InitializeComponent();

            // The change callback does not run for the default value, so without this line the
            // control would start visible with no message.
            this.Visibility = Visibility.Collapsed;
        }

        private void UpdateVisibility()
        {
            // Null and empty both count as no message; Collapsed also frees the control's layout
            // space.
            if (string.IsNullOrEmpty(Message))
            {
                this.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.Visibility = Visibility.Visible;
            }
        }

        private static void OnMessageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataErrorMessageControl ctrl = d as DataErrorMessageControl;
            // Objects of any other type are ignored.
            if (ctrl == null)
            {
                return;
            }

            ctrl.UpdateVisibility();
        }
    }
}
