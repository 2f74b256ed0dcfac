/*
 * Shows this control and runs the "stb_loading" storyboard from its resources while IsLoading is
 * true, and hides it otherwise. Every change goes through OnIsLoadingChanged. Switching to false
 * stops the storyboard, raises LoadingComleted and then hides the control.
 */
namespace Kies.Plugin.ReadersHub.View.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;
    
    public partial class LoadingControl : UserControl
    {
        /// <summary>
        /// The default is false, and WPF calls the callback only when the value actually changes.
        /// Setting false on a fresh control therefore neither raises LoadingComleted nor touches
        /// the storyboard.
        /// </summary>
        public static readonly DependencyProperty IsLoadingProperty = DependencyProperty.Register(
            "IsLoading", typeof(bool), typeof(LoadingControl), new PropertyMetadata(false, new PropertyChangedCallback(OnIsLoadingChanged)));

        public bool IsLoading
        {
            get { return (bool)GetValue(IsLoadingProperty); }
            set { SetValue(IsLoadingProperty, value); }
        }

        public LoadingControl()
        {
            this.InitializeComponent();
            // Starts hidden to match the false default. Hidden, unlike Collapsed, keeps the
            // control's layout space.
            this.Visibility = Visibility.Hidden;
        }

        private static void OnIsLoadingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(e.NewValue is bool))
            {
                return;
            }

            LoadingControl v = d as LoadingControl;
            if (v == null)
            {
                return;
            }

            // If the storyboard resource is missing, the callback returns before changing
            // visibility or raising the event, so the control stays in its previous state.
            var stb_loading = v.Resources["stb_loading"] as Storyboard;
            if (stb_loading == null)
            {
                return;
            }

            var newValue = (bool)e.NewValue;

            if (!newValue)
            {
                stb_loading.Stop();
                // Subscribers are notified while the control is still visible; it is hidden only
                // after every handler returns.
                v.FireLoadingCompleted();
                v.Visibility = Visibility.Hidden;
                return;
            }
            else if (newValue == true)
            {
                // Stopping first makes Begin restart the animation from its beginning.
                stb_loading.Stop();
                stb_loading.Begin();
                v.Visibility = Visibility.Visible;
                return;
            }
        }

        public event EventHandler LoadingComleted;
        private void FireLoadingCompleted()
        {
            // Reading the delegate into a local once means the null check and the invocation use
            // the same handler list.
            var evt_handler = LoadingComleted;
            if (evt_handler != null)
            {
                evt_handler(this, new EventArgs());
            }
        }
    }
}
