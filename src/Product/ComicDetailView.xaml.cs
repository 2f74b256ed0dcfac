/*
 * Code-behind for a tabbed detail view. A new non-null data context switches back to the first
 * tab. Loading, loading completion and every tab change scroll the enclosing HoldBackScrollViewer
 * back to its top-left start. Keyboard focus is kept out of the tab control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Pado.UI;
using Kies.UI.Util;

namespace Kies.Plugin.ReadersHub.View.Product
{
    public partial class ComicDetailView : UserControl
    {
        public ComicDetailView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            UpScroll();
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A null context, as when the view is cleared, leaves the currently selected tab
            // unchanged.
            if (e.NewValue != null)
                ui_tabControl.SelectedIndex = 0;
        }

        private void TabControlPreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Marking the preview focus event handled stops keyboard focus from moving into the
            // tab control.
            e.Handled = true;
        }

        private void LoadingControl_LoadingComleted(object sender, EventArgs e)
        {
            UpScroll();
        }

        void ui_tabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            UpScroll();
        }

        void UpScroll()
        {
            var scroller = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;
            if (scroller != null)
            {
                scroller.ScrollToLeftEnd();
                scroller.ScrollToTop();
                scroller.ScrollToHome();
            }
        }
        
    }
}
