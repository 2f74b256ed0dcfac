/*
 * Keeps an e-book series detail view at the start of its content and on its first tab. Loaded,
 * each loading-completed event and each tab switch call ScrollUp, which resets the
 * HoldBackScrollViewer found from this control to its top-left corner. A new non-null DataContext
 * selects tab 0.
 */
using System;
using System.Windows;
using Pado.UI;
using System.Windows.Controls;
using System.Windows.Input;
using Kies.UI.Util;


namespace Kies.Plugin.ReadersHub.View.Product
{
    /// <summary>
    /// Interaction logic for EBookSeriesDetailView.xaml
    /// </summary>
    public partial class EBookSeriesDetailView : System.Windows.Controls.UserControl
    {
        public EBookSeriesDetailView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollUp();
        }

        private void TabControlPreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Marking this preview event handled cancels the focus change, so the tab control
            // never takes keyboard focus.
            e.Handled = true;
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                // SelectionChanged, and with it ScrollUp, follows only if another tab was
                // selected; a null DataContext keeps the current tab.
                ui_tabControl.SelectedIndex = 0;
            }
        }

        private void LoadingControl_LoadingComleted(object sender, EventArgs e)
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

        private void ui_tabControl_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            ScrollUp();
        }
    }
}
