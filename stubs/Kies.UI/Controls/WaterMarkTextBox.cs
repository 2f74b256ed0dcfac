// Stand-in for the host's Kies.UI library: a TextBox that shows a watermark while it is empty.
// Its template is in Themes/Generic.xaml.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Kies.UI.Controls
{
    public class WaterMarkTextBox : TextBox
    {
        public static readonly DependencyProperty WaterMarkProperty =
            DependencyProperty.Register("WaterMark", typeof(string), typeof(WaterMarkTextBox));

        public static readonly DependencyProperty WaterMarkForegroundProperty =
            DependencyProperty.Register("WaterMarkForeground", typeof(Brush), typeof(WaterMarkTextBox), new PropertyMetadata(Brushes.Gray));

        public static readonly DependencyProperty WaterMarkFontSizeProperty =
            DependencyProperty.Register("WaterMarkFontSize", typeof(double), typeof(WaterMarkTextBox), new PropertyMetadata(SystemFonts.MessageFontSize));

        static WaterMarkTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(WaterMarkTextBox), new FrameworkPropertyMetadata(typeof(WaterMarkTextBox)));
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
    }
}
