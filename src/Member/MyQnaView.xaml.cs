/*
 * Keeps a header check box, the per-row check boxes and a Delete button in step for the list
 * ui_lsvQuestionList, then hands the ticked rows to a command. Row boxes are found inside each
 * generated ListViewItem container, and only visible boxes count. Header and row handlers change
 * each other's boxes, so two flags stop the echo: isAllSelect mutes row handlers while rows are
 * changed in bulk, and isIndividual mutes the header handler once while a row handler flips the
 * header. Selection changes and load completion resync the header and reset scrolling.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Kies.UI.Util;
using Pado.UI;

namespace Kies.Plugin.ReadersHub.View.Member
{
    public partial class MyQnaView : UserControl
    {
        /// <summary>
        /// Set by a row handler just before it flips the header; the header's handler clears it and
        /// returns, so one row change doesn't tick or untick every row.
        /// </summary>
        private bool isIndividual;
        /// <summary>
        /// True only around bulk changes to row boxes; row handlers return at once while it is set,
        /// because WPF raises Checked and Unchecked synchronously inside the IsChecked assignment.
        /// </summary>
        private bool isAllSelect;

        public MyQnaView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Ticks and selects every row with a generated container and a visible box, then enables
        /// Delete; rows whose container isn't generated are skipped because ContainerFromItem
        /// returns null for them.
        /// </summary>
        private void ChbAllSelection_Checked(object sender, RoutedEventArgs e)
        {
            // This Checked came from ChkItem_Checked after the last row was ticked, so the rows
            // are already right.
            if (isIndividual)
            {
                isIndividual = false;
                return;
            }
            if (ui_lsvQuestionList == null || ui_lsvQuestionList.Items.Count == 0)
            {
                return;
            }

            foreach (object item in ui_lsvQuestionList.Items)
            {
                ListViewItem container = ui_lsvQuestionList.ItemContainerGenerator.ContainerFromItem(item) as ListViewItem;
                if (container == null)
                {
                    continue;
                }
                CheckBox checkBox = VisualTreeSearch.GetDescendantByType(container, typeof(CheckBox)) as CheckBox;
                isAllSelect = true;
                if (checkBox != null && checkBox.Visibility == Visibility.Visible)
                {
                    checkBox.IsChecked = true;
                    container.IsSelected = true;
                }
                isAllSelect = false;
            }
            ui_btnDelete.IsEnabled = true;
        }

        /// <summary>
        /// Mirror of the Checked handler: unticks and deselects visible generated rows and disables
        /// Delete, unless ChkItem_Unchecked caused the untick.
        /// </summary>
        private void ChbAllSelection_Unchecked(object sender, RoutedEventArgs e)
        {
            if (isIndividual)
            {
                isIndividual = false;
                return;
            }
            if (ui_lsvQuestionList == null || ui_lsvQuestionList.Items.Count == 0)
            {
                return;
            }

            foreach (object item in ui_lsvQuestionList.Items)
            {
                ListViewItem container = ui_lsvQuestionList.ItemContainerGenerator.ContainerFromItem(item) as ListViewItem;
                if (container == null)
                {
                    continue;
                }
                CheckBox checkBox = VisualTreeSearch.GetDescendantByType(container, typeof(CheckBox)) as CheckBox;
                isAllSelect = true;
                if (checkBox != null && checkBox.Visibility == Visibility.Visible)
                {
                    checkBox.IsChecked = false;
                    container.IsSelected = false;
                }
                isAllSelect = false;
            }
            ui_btnDelete.IsEnabled = false;
        }

        /// <summary>
        /// Recounts ticked visible rows, also selecting them, and ticks the header when the count
        /// equals Items.Count, so a row with a hidden box or no generated container keeps the
        /// header unticked. Example: 3 rows, 2 ticked, third ticked, count 3 = 3, header flips, its
        /// handler sees isIndividual and returns; Delete enabled.
        /// </summary>
        private void ChkItem_Checked(object sender, RoutedEventArgs e)
        {
            if (isAllSelect)
            {
                return;
            }
            if (ui_lsvQuestionList == null || ui_lsvQuestionList.Items.Count == 0)
            {
                return;
            }

            int checkedCount = 0;
            foreach (object item in ui_lsvQuestionList.Items)
            {
                ListViewItem container = ui_lsvQuestionList.ItemContainerGenerator.ContainerFromItem(item) as ListViewItem;
                if (container == null)
                {
                    continue;
                }
                CheckBox checkBox = VisualTreeSearch.GetDescendantByType(container, typeof(CheckBox)) as CheckBox;
                if (checkBox != null && checkBox.Visibility == Visibility.Visible && checkBox.IsChecked == true)
                {
                    checkedCount++;
                    container.IsSelected = true;
                }
            }

            CheckBox headerCheckBox = VisualTreeSearch.GetDescendantByName(ui_lsvQuestionList, "ui_chbHeader") as CheckBox;
            // The IsChecked check matters: assigning an unchanged value raises no Checked, so
            // isIndividual would stay set and swallow the next real header click.
            if (ui_lsvQuestionList.Items.Count == checkedCount && headerCheckBox.IsChecked != true)
            {
                isIndividual = true;
                headerCheckBox.IsChecked = true;
            }
            ui_btnDelete.IsEnabled = checkedCount > 0;
        }

        /// <summary>
        /// Counts without touching IsSelected, so an unticked row keeps its selection. Example: 3
        /// rows ticked, one unticked, count 2 ≠ 3, so the header is unticked without clearing the
        /// other two, and Delete stays enabled since 2 &gt; 0.
        /// </summary>
        private void ChkItem_Unchecked(object sender, RoutedEventArgs e)
        {
            if (isAllSelect)
            {
                return;
            }
            if (ui_lsvQuestionList == null || ui_lsvQuestionList.Items.Count == 0)
            {
                return;
            }

            int checkedCount = 0;
            foreach (object item in ui_lsvQuestionList.Items)
            {
                ListViewItem container = ui_lsvQuestionList.ItemContainerGenerator.ContainerFromItem(item) as ListViewItem;
                if (container == null)
                {
                    continue;
                }
                CheckBox checkBox = VisualTreeSearch.GetDescendantByType(container, typeof(CheckBox)) as CheckBox;
                if (checkBox != null && checkBox.Visibility == Visibility.Visible && checkBox.IsChecked == true)
                {
                    checkedCount++;
                }
            }

            CheckBox headerCheckBox = VisualTreeSearch.GetDescendantByName(ui_lsvQuestionList, "ui_chbHeader") as CheckBox;
            if (ui_lsvQuestionList.Items.Count != checkedCount && headerCheckBox.IsChecked != false)
            {
                isIndividual = true;
                headerCheckBox.IsChecked = false;
            }
            ui_btnDelete.IsEnabled = checkedCount > 0;
        }

        /// <summary>
        /// Collects items whose visible boxes are ticked and, if any, passes that list to the
        /// ICommand held in the button's Tag; ListViewItem derives from ListBoxItem, so the cast
        /// matches the same containers.
        /// </summary>
        private void Delete_Click(object sender, RoutedEventArgs e)
        {
            if (ui_lsvQuestionList == null || ui_lsvQuestionList.Items.Count == 0)
            {
                return;
            }

            List<object> selectedItems = new List<object>();
            foreach (object item in ui_lsvQuestionList.Items)
            {
                ListBoxItem container = ui_lsvQuestionList.ItemContainerGenerator.ContainerFromItem(item) as ListBoxItem;
                if (container == null)
                {
                    continue;
                }
                CheckBox checkBox = VisualTreeSearch.GetDescendantByType(container, typeof(CheckBox)) as CheckBox;
                if (checkBox != null && checkBox.Visibility == Visibility.Visible && checkBox.IsChecked == true)
                {
                    selectedItems.Add(item);
                }
            }

            Button button = sender as Button;
            if (button != null && selectedItems.Count != 0 && button.Tag != null)
            {
                ICommand command = button.Tag as ICommand;
                if (command != null)
                {
                    command.Execute(selectedItems);
                }
            }
        }

        /// <summary>
        /// Resyncs after selection changes: an empty list or no ticked rows resets everything, all
        /// rows ticked ticks the header, and a partial count leaves header and Delete as they are.
        /// </summary>
        private void ui_lsvQuestionList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ui_lsvQuestionList == null)
            {
                return;
            }
            if (ui_lsvQuestionList.Items.Count == 0)
            {
                InitializeUIElements();
                return;
            }

            int checkedCount = 0;
            foreach (object item in ui_lsvQuestionList.Items)
            {
                ListViewItem container = ui_lsvQuestionList.ItemContainerGenerator.ContainerFromItem(item) as ListViewItem;
                if (container == null)
                {
                    continue;
                }
                CheckBox checkBox = VisualTreeSearch.GetDescendantByType(container, typeof(CheckBox)) as CheckBox;
                if (checkBox != null && checkBox.Visibility == Visibility.Visible && checkBox.IsChecked == true)
                {
                    checkedCount++;
                }
            }

            if (checkedCount == 0)
            {
                InitializeUIElements();
                return;
            }
            if (checkedCount == ui_lsvQuestionList.Items.Count)
            {
                // If the header was unticked, its Checked handler runs inside the assignment
                // below, re-ticking already-ticked rows (no row events) and enabling Delete.
                isAllSelect = true;
                CheckBox headerCheckBox = VisualTreeSearch.GetDescendantByName(ui_lsvQuestionList, "ui_chbHeader") as CheckBox;
                if (headerCheckBox != null)
                {
                    headerCheckBox.IsChecked = true;
                }
                // A header that was already ticked raises no Checked, so nothing else clears it.
                isAllSelect = false;
            }
        }

        /// <summary>
        /// Flags are cleared first so that, if the header was ticked, the Unchecked raised below
        /// runs fully and unticks every visible generated row.
        /// </summary>
        private void InitializeUIElements()
        {
            isAllSelect = false;
            isIndividual = false;
            ui_btnDelete.IsEnabled = false;
            CheckBox headerCheckBox = VisualTreeSearch.GetDescendantByName(ui_lsvQuestionList, "ui_chbHeader") as CheckBox;
            if (headerCheckBox != null)
            {
                headerCheckBox.IsChecked = false;
            }
        }

        /// <summary>
        /// Finds an enclosing HoldBackScrollViewer and scrolls it to the top-left; without one
        /// nothing happens.
        /// </summary>
        private void LoadingControl_LoadingComleted(object sender, EventArgs e)
        {
            HoldBackScrollViewer scrollViewer = VisualTreeSearch.FindByParentType(this, typeof(HoldBackScrollViewer)) as HoldBackScrollViewer;
            if (scrollViewer != null)
            {
                scrollViewer.ScrollToTop();
                scrollViewer.ScrollToLeftEnd();
            }
        }
    }
}
