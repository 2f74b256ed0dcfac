/*
 * Code-behind for a tabbed series detail view. A non-null data context brings the first tab back
 * to the front. Both loading and loading completion scroll the enclosing HoldBackScrollViewer to
 * its top-left; this view has no tab-change scroll handler. Keyboard focus is kept from entering
 * the tab control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Pado.UI;
using Kies.UI.Util;

namespace Kies.Plugin.ReadersHub.View.Product
{
    public partial class ComicSeriesDetailView : UserControl
    {
        public ComicSeriesDetailView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            var scroller = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;
            if (scroller != null)
            {
                scroller.ScrollToTop();
                scroller.ScrollToLeftEnd();
            }
        }

        private void TabControlPreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Handling the preview event stops keyboard focus from moving into the tab control.
            e.Handled = true;
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null)
                ui_tabControl.SelectedIndex = 0;
        }

        private void LoadingControl_LoadingComleted(object sender, EventArgs e)
        {
            // Same lookup and scroll as in UserControl_Loaded; a missing scroller makes this a
            // no-op.
            var scroller = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;
            if (scroller != null)
            {
                scroller.ScrollToTop();
                scroller.ScrollToLeftEnd();
            }
        }        
    }
}
