// Stand-in for the host's Kies.UI library: PasswordBox is sealed, so this Control holds one in its
// template (Themes/Generic.xaml) and shows the watermark while the password is empty.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Kies.UI.Controls
{
    public class WaterMarkPasswordBox : Control
    {
        public static readonly DependencyProperty WaterMarkProperty = WaterMarkTextBox.WaterMarkProperty.AddOwner(typeof(WaterMarkPasswordBox));

        public static readonly DependencyProperty WaterMarkForegroundProperty = WaterMarkTextBox.WaterMarkForegroundProperty.AddOwner(typeof(WaterMarkPasswordBox));

        public static readonly DependencyProperty WaterMarkFontSizeProperty = WaterMarkTextBox.WaterMarkFontSizeProperty.AddOwner(typeof(WaterMarkPasswordBox));

        static WaterMarkPasswordBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(WaterMarkPasswordBox), new FrameworkPropertyMetadata(typeof(WaterMarkPasswordBox)));
        }

        public string WaterMark
        {
            get { return (string)GetValue(WaterMarkProperty); }
            set { SetValue(WaterMarkProperty, value); }
        }

        public Brush WaterMarkForeground
        {
            get { return (Brush)GetValue(WaterMarkForegroundProperty); }
            set { SetValue(WaterMarkForegroundProperty, value); }
        }

        public double WaterMarkFontSize
        {
            get { return (double)GetValue(WaterMarkFontSizeProperty); }
            set { SetValue(WaterMarkFontSizeProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            var passwordBox = GetTemplateChild("PART_PasswordBox") as PasswordBox;
            var waterMark = GetTemplateChild("PART_WaterMark") as UIElement;
            if (passwordBox != null && waterMark != null)
            {
                passwordBox.PasswordChanged += (sender, e) =>
                    waterMark.Visibility = passwordBox.SecurePassword.Length == 0 ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }
}
