using System.Windows;
using System.Windows.Controls;

namespace Kies.Plugin.ReadersHub.View
{
    /// <summary>
    /// ShellView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ShellView : UserControl
    {
        public ShellView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// While the full-frame layer shows, the content area behind it takes no input.
        /// </summary>
        private void ui_itcFullFrameLayerArea_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (ui_itcFullFrameLayerArea.Visibility == Visibility.Visible)
            {
                this.ui_dpnContentArea.IsEnabled = false;
            }
            else
            {
                this.ui_dpnContentArea.IsEnabled = true;
            }
        }


        /// <summary>
        /// Popups lock both lower layers, the content area and the full-frame layer; hiding them
        /// re-enables the full-frame layer, and the content area unless that layer still covers it.
        /// </summary>
        private void ui_itcPopupArea_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (ui_itcPopupArea.Visibility == Visibility.Visible)
            {
                this.ui_dpnContentArea.IsEnabled = false;
                this.ui_itcFullFrameLayerArea.IsEnabled = false;
            }
            else
            {
                this.ui_dpnContentArea.IsEnabled = ui_itcFullFrameLayerArea.Visibility != Visibility.Visible;
                this.ui_itcFullFrameLayerArea.IsEnabled = true;
            }
        }
    }
}
