/*
 * Drives a magazine detail view. The scroll viewer found from this control is reset to its
 * top-left corner on load, on each loading-completed event and on each tab switch, and a new
 * non-null DataContext returns the tab control to its first tab. Loaded repeats ScrollUp's steps
 * inline rather than calling it, and preview keyboard focus on the tab control is marked handled.
 */
using System;
using System.Windows;
using Pado.UI;
using Kies.UI.Util;
using System.Windows.Input;
using System.Windows.Controls;


namespace Kies.Plugin.ReadersHub.View.Product
{
    /// <summary>
    /// Interaction logic for MagazineDetailView.xaml
    /// </summary>
    public partial class MagazineDetailView : System.Windows.Controls.UserControl
    {
        public MagazineDetailView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            HoldBackScrollViewer scroll = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;

            if (scroll != null)
            {
                scroll.ScrollToTop();
                scroll.ScrollToLeftEnd();
            }
        }

        private void TabControlPreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Handling this preview event cancels the focus change, so the tabs cannot take
            // keyboard focus.
            e.Handled = true;
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                // Reselecting tab 0 raises SelectionChanged only if a different tab was active,
                // which then scrolls up through ScrollUp.
                ui_tabControl.SelectedIndex = 0;
            }
        }

        private void LoadingControl_LoadingComleted(object sender, EventArgs e)
        {
            ScrollUp();
        }

        private void ui_tabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ScrollUp();
        }

        private void ScrollUp()
        {
            HoldBackScrollViewer scroll = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;

            if (scroll != null)
            {
                scroll.ScrollToTop();
                scroll.ScrollToLeftEnd();
            }
        }
    }
}
