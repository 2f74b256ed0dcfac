/*
 * Code-behind for a tabbed detail view. It returns to the first tab whenever a non-null data
 * context arrives. It scrolls the enclosing HoldBackScrollViewer to its top-left on load, on
 * loading completion and on tab changes. Keyboard focus is blocked from entering the tab control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Pado.UI;
using Kies.UI.Util;

namespace Kies.Plugin.ReadersHub.View.Product
{
    /// <summary>
    /// Interaction logic for ComicMagazineDetailView.xaml
    /// </summary>
    public partial class ComicMagazineDetailView : UserControl
    {
        public ComicMagazineDetailView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            ScrollUp();
 
        }
        void ScrollUp()
        {
            // When no HoldBackScrollViewer is found, the as-cast yields null and no scrolling
            // happens.
            var scroller = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;
            if (scroller != null)
            {
                scroller.ScrollToTop();
                scroller.ScrollToLeftEnd();
            }
        }
        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only a non-null context resets the tab; clearing the context leaves the selection
            // alone.
            if (e.NewValue != null)
                ui_tabControl.SelectedIndex = 0;
        }

        private void TabControlPreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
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
    }
}
