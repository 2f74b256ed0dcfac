// Stand-in for the host's Kies.UI library: a TextBox that, while IsCenterAlign is set, shows
// CenterText centred in CenterTextForeground. Its template is in Themes/Generic.xaml.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Kies.UI.Controls
{
    public class KiesInpuTextBox : TextBox
    {
        public static readonly DependencyProperty IsCenterAlignProperty =
            DependencyProperty.Register("IsCenterAlign", typeof(bool), typeof(KiesInpuTextBox), new PropertyMetadata(false));

        public static readonly DependencyProperty CenterTextForegroundProperty =
            DependencyProperty.Register("CenterTextForeground", typeof(Brush), typeof(KiesInpuTextBox), new PropertyMetadata(Brushes.Black));

        public static readonly DependencyProperty CenterTextProperty =
            DependencyProperty.Register("CenterText", typeof(string), typeof(KiesInpuTextBox));

        static KiesInpuTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(KiesInpuTextBox), new FrameworkPropertyMetadata(typeof(KiesInpuTextBox)));
        }

        public bool IsCenterAlign
        {
            get { return (bool)GetValue(IsCenterAlignProperty); }
            set { SetValue(IsCenterAlignProperty, value); }
        }

        public Brush CenterTextForeground
        {
            get { return (Brush)GetValue(CenterTextForegroundProperty); }
            set { SetValue(CenterTextForegroundProperty, value); }
        }

        public string CenterText
        {
            get { return (string)GetValue(CenterTextProperty); }
            set { SetValue(CenterTextProperty, value); }
        }
    }
}
