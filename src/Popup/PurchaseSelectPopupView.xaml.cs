/*
 * Turns a radio button choice into the list's selected value and pushes it straight to the bound
 * source, so the bound property changes as soon as a button is checked.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Kies.Plugin.ReadersHub.View.Popup
{
    /// <summary>
    /// PurchaseSelectPopupView.xaml에 대한 상호 작용 논리를 제공합니다.
    /// </summary>
    public partial class PurchaseSelectPopupView : UserControl
    {
        public PurchaseSelectPopupView()
        {
            InitializeComponent();
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            // Senders that are not RadioButtons are ignored.
            if (rb != null)
            {
                ui_lbx.SelectedValue = rb.DataContext;

                // UpdateSource writes the new selection back through the SelectedValue binding
                // immediately.
                BindingExpression radioButtonSelectChange = ui_lbx.GetBindingExpression(ListBox.SelectedValueProperty);

                radioButtonSelectChange.UpdateSource();
            }
        }
    }
}
