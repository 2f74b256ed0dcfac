/*
 * Code-behind for the tabbed e-book detail view. A non-null data context selects the first tab.
 * The enclosing HoldBackScrollViewer is moved to its top-left on load, after loading completes and
 * on each tab change. Keyboard focus is kept from entering the tab control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pado.UI;
using Kies.UI.Util;

namespace Kies.Plugin.ReadersHub.View.Product
{
    public partial class EBookDetailView : UserControl
    {
        public EBookDetailView()
        {
            InitializeComponent();
        }

        private void ScrollFollowingContentControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }

        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // On load the lookup and scroll are written inline; they do the same as ScrollUp.
            var scroller = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;
            if (scroller != null)
            {
                scroller.ScrollToTop();
                scroller.ScrollToLeftEnd();
            }
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A null context keeps the selected tab as it is.
            if (e.NewValue != null)
                ui_tabControl.SelectedIndex = 0;
        }

        private void TabControlPreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Marking the preview event handled keeps keyboard focus from moving into the tab
            // control.
            e.Handled = true;
        }

        private void LoadingControl_LoadingComleted(object sender, EventArgs e)
        {
            ScrollUp();
        }

        void ui_tabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ScrollUp();
        }

        void ScrollUp()
        {
            var scroller = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;
            if (scroller != null)
            {
                scroller.ScrollToTop();
                scroller.ScrollToLeftEnd();
            }
        }
    }
}
