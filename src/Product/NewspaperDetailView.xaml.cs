/*
 * Keeps a newspaper detail view at the start of its content. Its HoldBackScrollViewer is scrolled
 * to the top on load, and ScrollUp resets it to the top and left edge on each loading-completed
 * event and tab switch. A new non-null DataContext puts the tab control back on its first tab.
 */
using System;
using System.Windows;
using Pado.UI;
using Kies.UI.Util;


namespace Kies.Plugin.ReadersHub.View.Product
{
    /// <summary>
    /// Interaction logic for NewspaperDetailView.xaml
    /// </summary>
    public partial class NewspaperDetailView : System.Windows.Controls.UserControl
    {
        public NewspaperDetailView()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            HoldBackScrollViewer scroll = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;

            if (scroll != null)
            {
                // Unlike ScrollUp, Loaded resets only the vertical position and leaves the
                // horizontal offset as it was.
                scroll.ScrollToTop();
            }
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                // A null DataContext keeps the current tab; a change of index also fires
                // SelectionChanged and so ScrollUp.
                ui_tabControl.SelectedIndex = 0;
            }
        }

        private void LoadingControl_LoadingComleted(object sender, EventArgs e)
        {
            ScrollUp();
        }

        private void ui_tabControl_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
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
