/*
 * Drives the hover highlighting and selection of a sub-category ListBox shown in the
 * ui_cbxMainCategory dropdown. On mouse enter, the hovered item's "tbkCategory" text gets the blue
 * brush and its Path becomes opaque, while every other generated item is reset. The hovered
 * DataContext is also stored in the dropdown's Tag. A click or a list selection passes the item to
 * CategorySelected, which runs Command, closes the dropdown and clears Tag. Closing the popup
 * resets the Tag and the styling of every generated item.
 */
namespace Kies.Plugin.ReadersHub.View.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Kies.UI.Util;

    public partial class MainCategoryControl : Pado.Core.Controls.CommandableUserControl
    {
        public MainCategoryControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Walks up from the hovered element to its enclosing ListBox and restyles every item.
        /// ContainerFromItem returns null for items whose containers are not generated, so those
        /// items are skipped.
        /// </summary>
        private void Bd_MouseEnter(object sender, MouseEventArgs e)
        {
            FrameworkElement hovered_elem = sender as FrameworkElement;
            if (hovered_elem != null)
            {
                ListBox subCategoryListBox = VisualTreeSearch.FindParentControlOfType(hovered_elem, typeof(ListBox)) as ListBox;
                if (subCategoryListBox != null)
                {
                    foreach (var item in subCategoryListBox.Items)
                    {
                        ListBoxItem item_elem = subCategoryListBox.ItemContainerGenerator.ContainerFromItem(item) as ListBoxItem;
                       
                        if (item_elem != null)
                        {
                            // The hovered element's own ListBoxItem is looked up again on each
                            // iteration. The result is the same every time and is compared to each
                            // container in turn.
                            ListBoxItem selectedItem = VisualTreeSearch.FindParentControlOfType(hovered_elem, typeof(ListBoxItem)) as ListBoxItem;
                            if (item_elem == selectedItem)
                            {
                                var tbk = (VisualTreeSearch.GetDescendantByName(selectedItem, "tbkCategory") as TextBlock);
                                if (tbk != null)
                                {
                                    tbk.SetResourceReference(Control.ForegroundProperty, "brs_pointFontColBlue");
                                    // The font size is 14 in both branches, so hovering changes
                                    // only the brush and the Path opacity.
                                    tbk.FontSize = 14;
                                }

                                var path = (VisualTreeSearch.GetDescendantByType(selectedItem, typeof(System.Windows.Shapes.Path)) as System.Windows.Shapes.Path);
                                if (path != null)
                                {
                                    path.Opacity = 1;
                                }
                            }
                            else
                            {
                                var tbk = (VisualTreeSearch.GetDescendantByName(item_elem, "tbkCategory") as TextBlock);
                                if (tbk != null)
                                {
                                    tbk.SetResourceReference(Control.ForegroundProperty, "brs_pointFontColCategory");
                                    tbk.FontSize = 14;
                                }

                                var path = (VisualTreeSearch.GetDescendantByType(item_elem, typeof(System.Windows.Shapes.Path)) as System.Windows.Shapes.Path);
                                if (path != null)
                                {
                                    path.Opacity = 0;
                                }
                            }
                        }
                    }
                }

                // Tag keeps the last non-null hovered DataContext. Hovering an element with no
                // DataContext leaves the previous value in place.
                if (hovered_elem.DataContext != null)
                {
                    ui_cbxMainCategory.Tag = hovered_elem.DataContext;
                }
            }
        }

        /// <summary>
        /// Does nothing when Command is null; in that case the dropdown stays open and Tag is kept.
        /// A RoutedCommand is executed against CommandTarget, and any other ICommand gets only the
        /// parameter. CommandParameter is overwritten on every call.
        /// </summary>
        private void CategorySelected(object param)
        {
            if (this.Command != null)
            {
                var routed_command = this.Command as RoutedCommand;
                CommandParameter = param;

                if (routed_command != null)
                {
                    routed_command.Execute(CommandParameter, CommandTarget);
                }
                else
                {
                    Command.Execute(CommandParameter);
                }

                ui_cbxMainCategory.IsDropDownOpen = false;
                ui_cbxMainCategory.Tag = null;
            }

        }

        private void Bd_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            FrameworkElement selected_elem = sender as FrameworkElement;
            if (selected_elem != null)
            {
                // Passes the clicked element's DataContext as the parameter, even when it is null.
                CategorySelected(selected_elem.DataContext);
            }
        }

        private void SubCategoryListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first newly selected item is used. Changes that only remove a selection are
            // ignored.
            if (e.AddedItems.Count > 0)
            {
                CategorySelected(e.AddedItems[0]);
            }
        }

        private void PART_Popup_Closed(object sender, EventArgs e)
        {
            // Searches downward from the popup's content for the first ListBox and returns every
            // generated item to its unhovered brush, 14-point size and transparent Path.
            ui_cbxMainCategory.Tag = null;

            var popup = sender as System.Windows.Controls.Primitives.Popup;
            if (popup != null)
            {
                var pop_child = popup.Child;
                if (pop_child != null)
                {
                    var subCategoryListBox = VisualTreeSearch.GetDescendantByType(pop_child, typeof(ListBox)) as ListBox;
                    if (subCategoryListBox != null)
                    {
                        foreach (var item in subCategoryListBox.Items)
                        {
                            ListBoxItem item_elem = subCategoryListBox.ItemContainerGenerator.ContainerFromItem(item) as ListBoxItem;

                            if (item_elem != null)
                            {
                                var tbk = (VisualTreeSearch.GetDescendantByName(item_elem, "tbkCategory") as TextBlock);
                                if (tbk != null)
                                {
                                    tbk.SetResourceReference(Control.ForegroundProperty, "brs_pointFontColCategory");
                                    tbk.FontSize = 14;
                                }

                                var path = (VisualTreeSearch.GetDescendantByType(item_elem, typeof(System.Windows.Shapes.Path)) as System.Windows.Shapes.Path);
                                if (path != null)
                                {
                                    path.Opacity = 0;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
