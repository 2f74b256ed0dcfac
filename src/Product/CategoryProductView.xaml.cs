/*
 * Resets the enclosing HoldBackScrollViewer to its top-left corner both when the control loads and
 * when its loading control reports completion, so newly shown category content starts from the
 * beginning.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using Pado.Locale;
using Pado.UI;

using Kies.UI.Util;
using Kies.MVVM;


namespace Kies.Plugin.ReadersHub.View.Product
{
    public partial class CategoryProductView : UserControl
    {
        public CategoryProductView()
        {
            InitializeComponent();
        }

        private void UptoScroll()
        {
            // The as-cast yields null when no HoldBackScrollViewer is found, so the view then
            // leaves scrolling alone instead of throwing.
            var scroller = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;

            if (scroller != null)
            {
                scroller.ScrollToTop();
                scroller.ScrollToLeftEnd();
            }
        }

        private void LoadingControl_LoadingComleted(object sender, EventArgs e)
        {
            UptoScroll();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            UptoScroll();
        }
    }
}
