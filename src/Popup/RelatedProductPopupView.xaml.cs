/*
 * Code-behind for a popup product list whose items carry checkboxes. It keeps four things in step:
 * the list selection, a select-all checkbox, the two bulk purchase and rent buttons, and the
 * list's context menu. Changes come in through ui_lbxList_SelectionChanged and the select-all
 * Checked and Unchecked handlers. These share CurrentCheckStatus so each can tell its own
 * programmatic changes apart from the user's, which stops one update from setting off another
 * round. Action handlers pass the chosen items to an ICommand stored in the sending element's Tag.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using Pado.Core.Controls;

using Kies.UI.Util;

namespace Kies.Plugin.ReadersHub.View.Popup
{
    public partial class RelatedProductPopupView : UserControl
    {
        /// <summary>
        /// Says which kind of selection change is under way. The selection-changed and select-all
        /// handlers read it to decide whether to react to an event or let it pass.
        /// </summary>
        private enum CheckStatus
        {
            None = 0,
            Clear,
            External,
            AllCheck,
            AllUnCheck,
            Individual,
            Running
        }

        public RelatedProductPopupView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selects every item whose checkbox is visible and deselects the rest, then refreshes the
        /// buttons, context menu and select-all box from the result. It returns at once while the
        /// status is External, because the box was then checked by ui_lbxList_SelectionChanged to
        /// mirror a user's selection, not by the user asking to select all.
        /// </summary>
        private void ChbAllSelection_Checked(object sender, RoutedEventArgs e)
        {
            if (CurrentCheckStatus == CheckStatus.External) return;
            if (ui_lbxList == null) return;
            if (ui_lbxList.Items.Count == 0) return;
            // Set before SelectedItems is touched, so each SelectionChanged raised by the adds and
            // removes below takes the AllCheck branch instead of reapplying the selection rules.
            // That branch resets the status to None once every visible checkbox's item is
            // selected.
            CurrentCheckStatus = CheckStatus.AllCheck;

            int visibleCount = 0, selectedCount = 0;
            foreach (object item in ui_lbxList.Items)
            {
                // ContainerFromItem returns null for items with no generated container, such as
                // items virtualized out of view. Those items are neither added nor removed.
                ListBoxItem lbxItem = ui_lbxList.ItemContainerGenerator.ContainerFromItem(item) as ListBoxItem;
                if (lbxItem != null)
                {
                    CheckBox chkButton = VisualTreeSearch.GetDescendantByType(lbxItem, typeof(CheckBox)) as CheckBox;
                    if (chkButton != null && chkButton.Visibility == Visibility.Visible)
                    {
                        ui_lbxList.SelectedItems.Add(item);
                        selectedCount++;
                        visibleCount++;
                    }
                    else
                    {
                        ui_lbxList.SelectedItems.Remove(item);
                    }
                }
            }

            // Two or more selected items enable the bulk buttons and the multi-item menu. Exactly
            // one gives the single-item menu, and none removes the menu.
            if (ui_lbxList.SelectedItems.Count > 1)
            {
                ui_btnSelectedPurchase.IsEnabled = true;
                ui_btnSelectedRent.IsEnabled = true;
                SetMultiItemContextMenu();
            }
            else
            {
                ui_btnSelectedPurchase.IsEnabled = false;
                ui_btnSelectedRent.IsEnabled = false;
                if (ui_lbxList.SelectedItems.Count == 0){ SetNullContextMenu(); }
                else if (ui_lbxList.SelectedItems.Count == 1){ SetSingleItemContextMenu(); }
            }

            // selectedCount and visibleCount always rise together, so this only checks that the
            // selection holds nothing beyond the items added here. For example, 3 visible
            // checkable items with 3 selected leaves the box checked, while 0 visible items
            // unchecks it.
            if (selectedCount == ui_lbxList.SelectedItems.Count)
            {
                if (visibleCount > 0)
                {
                    ui_chkAllSelection.IsChecked = true;
                }
                else
                {
                    ui_chkAllSelection.IsChecked = false;
                }
            }
            else
            {
                ui_chkAllSelection.IsChecked = false;
            }
        }

        /// <summary>
        /// Clears the whole selection when the user unchecks select-all. With the status set to
        /// AllUnCheck, the resulting SelectionChanged events take their own branch, which returns
        /// the status to None once no checkable item is selected.
        /// </summary>
        private void ChbAllSelection_Unchecked(object sender, RoutedEventArgs e)
        {
            if (CurrentCheckStatus == CheckStatus.External) return;
            if (ui_lbxList == null) return;
            if (ui_lbxList.Items.Count == 0) return;
            CurrentCheckStatus = CheckStatus.AllUnCheck;

            ui_lbxList.UnselectAll();
            ui_btnSelectedPurchase.IsEnabled = false;
            ui_btnSelectedRent.IsEnabled = false;
            SetNullContextMenu();
        }

        private void ChkItem_Checked(object sender, RoutedEventArgs e)
        {
        }

        private void ChkItem_Unchecked(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Switching to the thumbnail view unchecks select-all. Through ChbAllSelection_Unchecked
        /// this also clears the selection when the list has items and the status is not External.
        /// </summary>
        private void RdbViewThumbnail_Click(object sender, RoutedEventArgs e)
        {
            ui_chkAllSelection.IsChecked = false;
        }

        /// <summary>
        /// Collects each realized item whose visible checkbox is checked and executes the ICommand
        /// in the clicked element's Tag with that list. Nothing runs when no item qualifies. Unlike
        /// the button enabling, this reads the checkboxes' IsChecked rather than the list's
        /// selection.
        /// </summary>
        private void SelectedPurchase_Click(object sender, RoutedEventArgs e)
        {
            if (ui_lbxList == null) return;
            if (ui_lbxList.Items.Count == 0) return;

            List<object> list = new List<object>();
            foreach (object item in ui_lbxList.Items)
            {
                ListBoxItem lbxItem = ui_lbxList.ItemContainerGenerator.ContainerFromItem(item) as ListBoxItem;
                if (lbxItem != null)
                {
                    CheckBox chkButton = VisualTreeSearch.GetDescendantByType(lbxItem, typeof(CheckBox)) as CheckBox;
                    if (chkButton != null && chkButton.Visibility == Visibility.Visible && chkButton.IsChecked == true)
                    {
                        list.Add(item);
                    }
                }
            }

            if (sender is FrameworkElement ele)
            {
                if (list.Count > 0 && ele.Tag != null)
                {
                    if (ele.Tag is System.Windows.Input.ICommand cmd)
                    {
                        cmd.Execute(list);
                    }
                }
            }
        }

        /// <summary>
        /// Chooses one of three modes from CurrentCheckStatus. During a select-all it only watches
        /// for completion, and during an unselect-all it only watches for an empty checkable
        /// selection. Otherwise it enforces the selection rules for the newly added item and
        /// resyncs the buttons, menu and select-all box.
        /// </summary>
        private void ui_lbxList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (CurrentCheckStatus == CheckStatus.AllCheck)
            {
                int visibleCount = 0, selectedCount = 0;
                foreach (object item in this.ui_lbxList.Items)
                {
                    ListBoxItem lbxItem = this.ui_lbxList.ItemContainerGenerator.ContainerFromItem(item) as ListBoxItem;
                    CheckBox chkButton = VisualTreeSearch.GetDescendantByType(lbxItem, typeof(CheckBox)) as CheckBox;
                    if (chkButton == null) continue;
                    if (chkButton.Visibility == Visibility.Visible)
                    {
                        visibleCount++;
                    }
                    if (chkButton.Visibility == Visibility.Visible && lbxItem.IsSelected == true)
                    {
                        selectedCount++;
                    }
                }

                // Every visible checkbox item is now selected, so the select-all run is over and
                // later events return to normal handling.
                if (visibleCount == selectedCount)
                {
                    CurrentCheckStatus = CheckStatus.None;
                }
            }
            else if (CurrentCheckStatus == CheckStatus.AllUnCheck)
            {
                int count = 0;
                foreach (object item in this.ui_lbxList.Items)
                {
                    ListBoxItem lbxItem = this.ui_lbxList.ItemContainerGenerator.ContainerFromItem(item) as ListBoxItem;
                    CheckBox chkButton = VisualTreeSearch.GetDescendantByType(lbxItem, typeof(CheckBox)) as CheckBox;
                    if (chkButton == null) continue;
                    if (chkButton.Visibility == Visibility.Visible && lbxItem.IsSelected == true)
                    {
                        count++;
                    }
                }

                // No checkable item is still selected, so the unselect-all run is over.
                if (count == 0)
                {
                    CurrentCheckStatus = CheckStatus.None;
                }
            }
            else
            {
                if (ui_lbxList == null)
                {
                    return;
                }

                if (ui_lbxList.Items.Count == 0)
                {
                    // An empty list resets the selection, the bulk buttons and the select-all box.
                    InitializeUIElement();
                    return;
                }

                int checkableCount = 0;
                // Only the first added item is examined. When nothing was added, as in a pure
                // deselection, the rules below are skipped, checkableCount stays 0 and only the
                // count-based updates run.
                if (e.AddedItems.Count > 0)
                {
                    object item = e.AddedItems[0];
                    ListBoxItem lbxItem = ui_lbxList.ItemContainerGenerator.ContainerFromItem(item) as ListBoxItem;
                    if (lbxItem != null)
                    {
                        CheckBox chkButton = VisualTreeSearch.GetDescendantByType(lbxItem, typeof(CheckBox)) as CheckBox;
                        if (chkButton != null)
                        {
                            // Checkable items can be selected together, but never mixed with items
                            // whose checkbox is hidden. checkableCount counts every checkable item
                            // in the list, whether selected or not.
                            if (chkButton.Visibility == Visibility.Visible)
                            {
                                // Keeps the clicked item selected, drops any selected item whose
                                // checkbox is hidden, and counts every item with a visible
                                // checkbox. For example, 4 checkable items of which 2 are selected
                                // gives checkableCount 4.
                                foreach (object listItem in ui_lbxList.Items)
                                {
                                    ListBoxItem listLbxItem = ui_lbxList.ItemContainerGenerator.ContainerFromItem(listItem) as ListBoxItem;
                                    CheckBox listChkButton = VisualTreeSearch.GetDescendantByType(listLbxItem, typeof(CheckBox)) as CheckBox;
                                    if (listChkButton == null) continue;

                                    if (listItem == item)
                                    {
                                        ui_lbxList.SelectedItems.Add(listItem);
                                    }
                                    else
                                    {
                                        if (listChkButton.Visibility != Visibility.Visible)
                                        {
                                            ui_lbxList.SelectedItems.Remove(listItem);
                                        }
                                    }

                                    if (listChkButton.Visibility == Visibility.Visible)
                                    {
                                        checkableCount++;
                                    }
                                }

                            }
                            else
                            {
                                // An item without a visible checkbox may only be selected alone,
                                // so every other item is deselected and checkableCount stays 0.
                                foreach (object listItem in ui_lbxList.Items)
                                {
                                    if (listItem != item)
                                    {
                                        ui_lbxList.SelectedItems.Remove(listItem);
                                    }
                                }
                            }
                        }
                    }
                }

                if (ui_lbxList.SelectedItems.Count > 1)
                {
                    ui_btnSelectedPurchase.IsEnabled = true;
                    ui_btnSelectedRent.IsEnabled = true;
                    SetMultiItemContextMenu();
                }
                else
                {
                    ui_btnSelectedPurchase.IsEnabled = false;
                    ui_btnSelectedRent.IsEnabled = false;
                    if (ui_lbxList.SelectedItems.Count == 0){ SetNullContextMenu(); }
                    else if (ui_lbxList.SelectedItems.Count == 1){ SetSingleItemContextMenu(); }
                }

                // External makes the Checked and Unchecked handlers raised by the updates below
                // return at once, so they do not rewrite the selection the user just made.
                CurrentCheckStatus = CheckStatus.External;

                // The box ends up checked only when every checkable item is selected and nothing
                // else is. For example, checkableCount 4 with 4 selected checks it, while 3
                // selected unchecks it. Reading IsChecked first avoids raising events when the
                // value would not change.
                if (checkableCount == ui_lbxList.SelectedItems.Count)
                {
                    if (checkableCount > 0)
                    {
                        if (ui_chkAllSelection.IsChecked == false)
                        {
                            ui_chkAllSelection.IsChecked = true;
                        }
                    }
                    else
                    {
                        if (ui_chkAllSelection.IsChecked == true)
                        {
                            ui_chkAllSelection.IsChecked = false;
                        }
                    }
                }
                else
                {
                    if (ui_chkAllSelection.IsChecked == true)
                    {
                        ui_chkAllSelection.IsChecked = false;
                    }
                }

                // Back to None so the next user selection takes this branch again.
                CurrentCheckStatus = CheckStatus.None;
            }
        }

        /// <summary>
        /// Context-menu actions run only when exactly one item is selected. They pass the list's
        /// SelectedValue to the ICommand held in the menu item's Tag.
        /// </summary>
        private void mni_Purchase_Click(object sender, RoutedEventArgs e)
        {
            FrameworkElement ele = sender as FrameworkElement;
            if (ele != null && ui_lbxList.SelectedItems.Count == 1 && ele.Tag != null)
            {
                if (ele.Tag is System.Windows.Input.ICommand cmd)
                {
                    cmd.Execute(ui_lbxList.SelectedValue);
                }
            }
        }

        /// <summary>
        /// Follows the same single-selection rule as mni_Purchase_Click, with the command taken
        /// from this menu item's Tag.
        /// </summary>
        private void mni_AddWishList_Click(object sender, RoutedEventArgs e)
        {
            FrameworkElement ele = sender as FrameworkElement;
            if (ele != null && ui_lbxList.SelectedItems.Count == 1 && ele.Tag != null)
            {
                if (ele.Tag is System.Windows.Input.ICommand cmd)
                {
                    cmd.Execute(ui_lbxList.SelectedValue);
                }
            }
        }
        /// <summary>
        /// Follows the same single-selection rule, passing SelectedValue to this menu item's
        /// command.
        /// </summary>
        private void mni_NaviDetail_Click(object sender, RoutedEventArgs e)
        {
            FrameworkElement ele = sender as FrameworkElement;
            if (ele != null && ui_lbxList.SelectedItems.Count == 1 && ele.Tag != null)
            {
                if (ele.Tag is System.Windows.Input.ICommand cmd)
                {
                    cmd.Execute(ui_lbxList.SelectedValue);
                }
            }
        }

        /// <summary>
        /// FindResource throws when the key is not found in any reachable resource dictionary. The
        /// null branch therefore covers only a resource under this key that is not a ContextMenu.
        /// </summary>
        private void SetSingleItemContextMenu()
        {
            if (this.FindResource("cmn_SingleItemContextMenu") is ContextMenu menu)
            {
                ui_lbxList.ContextMenu = menu;
            }
            else
            {
                ui_lbxList.ContextMenu = null;
            }
        }

        /// <summary>
        /// The menu for several selected items comes from the cmn_RelatedContextMenu resource.
        /// </summary>
        private void SetMultiItemContextMenu()
        {
            if (this.FindResource("cmn_RelatedContextMenu") is ContextMenu menu)
            {
                ui_lbxList.ContextMenu = menu;
            }
            else
            {
                ui_lbxList.ContextMenu = null;
            }
        }

        private void SetNullContextMenu()
        {
            ui_lbxList.ContextMenu = null;
        }

        /// <summary>
        /// Clears the selection and the select-all box and disables the bulk buttons. If the box
        /// was checked, unchecking it here raises ChbAllSelection_Unchecked as well.
        /// </summary>
        private void InitializeUIElement()
        {
            ui_lbxList.UnselectAll();
            ui_btnSelectedPurchase.IsEnabled = false;
            ui_btnSelectedRent.IsEnabled = false;
            ui_chkAllSelection.IsChecked = false;
        }

        /// <summary>
        /// Shared by all selection handlers. It starts at None, so the first selection change takes
        /// the normal path.
        /// </summary>
        private CheckStatus CurrentCheckStatus = CheckStatus.None;


        /// <summary>
        /// Returns the list to its top once loading finishes, provided a scroll viewer is found in
        /// its visual tree.
        /// </summary>
        private void LoadingControl_LoadingComleted(object sender, EventArgs e)
        {
            if (VisualTreeSearch.GetDescendantByType(ui_lbxList, typeof(ExternalScrollViewer)) is ExternalScrollViewer scrollViewer)
            {
                scrollViewer.ScrollToHome();
            }
        }

        /// <summary>
        /// Resets everything, then selects only the list item that contains the sender, found by
        /// walking up the visual tree. This selection change passes through
        /// ui_lbxList_SelectionChanged like any other.
        /// </summary>
        private void UpdateSelectionForSingleProduct(object sender, RoutedEventArgs e)
        {
            InitializeUIElement();
            var obj = sender as System.Windows.Media.Visual;
            if (obj != null)
            {
                var listBoxItem = VisualTreeSearch.FindByParentType(obj, typeof(ListBoxItem)) as ListBoxItem;
                if (listBoxItem != null)
                {
                    listBoxItem.IsSelected = true;
                }
            }
        }
    }
}
