/*
 * Code-behind for a wish list whose ListBox items each hold a CheckBox, found by searching the
 * item's visual tree. It keeps four things in step: the CheckBoxes, each ListBoxItem's IsSelected,
 * the all-select CheckBox, and the purchase and delete buttons. The ViewMode dependency property
 * drives ChangeMode, which swaps the visible button areas, the selection mode and the title for
 * "Select", "Purchase" or "Delete". Setting IsChecked in code raises the Checked and Unchecked
 * handlers again. So each programmatic change is wrapped by setting isIndividual or isAllSelect
 * before it and clearing it after. The checked data items go as a List<object> to an ICommand kept
 * in the Tag of the purchase or delete button. The control's own Tag holds the current checked
 * count.
 */
namespace Kies.Plugin.ReadersHub.View.Member
{
    using Kies.UI.Util;
    using Pado.Locale;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Animation;

    /// <summary>
    /// WishListView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class WishListView : UserControl
    {
        #region [Field Region]

        /// <summary>
        /// Raised while code sets ui_chbAllSelection.IsChecked. The all-select Checked and
        /// Unchecked handlers see it, clear it and return without touching the items, because the
        /// caller has already counted them.
        /// </summary>
        private bool isIndividual;
        /// <summary>
        /// Raised around each item's programmatic IsChecked change in ChbAllSelection_Checked and
        /// InitializeListBox. This makes ChkItem_Checked and ChkItem_Unchecked return at once
        /// instead of recounting the whole list once per item.
        /// </summary>
        private bool isAllSelect;

        #endregion

        #region [Property Region]

        /// <summary>
        ///     버튼 등의 UI의 View 변경 시 필요한 Style을 구분짓는 Key
        /// </summary>
        public string ViewMode
        {
            get { return (string)GetValue(ViewModeProperty); }
            set { SetValue(ViewModeProperty, value); }
        }

        /// <summary>
        /// Default is null. Each change of value calls OnViewModeChanged, which hands string values
        /// to ChangeMode.
        /// </summary>
        public static readonly DependencyProperty ViewModeProperty = DependencyProperty.Register("ViewMode", typeof(string), typeof(WishListView),
                                        new FrameworkPropertyMetadata
                                            (null, new PropertyChangedCallback(OnViewModeChanged)));

        #endregion

        #region [Constructor Region]

        public WishListView()
        {
            InitializeComponent();
        }

        #endregion

        #region [Event Handle Region]

        /// <summary>
        /// 전체선택 CheckBox에서 Checked 할 경우
        /// Item All Selection
        /// </summary>
        private void ChbAllSelection_Checked(object sender, RoutedEventArgs e)
        {
            // The box was ticked by code that already synced the items, so only the flag is reset
            // here.
            if (isIndividual)
            {
                isIndividual = false;
                return;
            }

            //ListBox가 없을 경우
            if (ui_lbxList == null)
            {
                return;
            }
            //ListBox Item이 없을 경우
            if (ui_lbxList.Items.Count == 0)
            {
                return;
            }

            int checkedCount = 0;
            int checkBoxCount = 0;

            //모든 ListBoxItem에 대한 처리
            foreach (object obj in ui_lbxList.Items)
            {
                // ContainerFromItem gives null for items with no generated container. Such items
                // are skipped: they are neither checked nor counted.
                ListBoxItem lbxItem = ui_lbxList.ItemContainerGenerator.ContainerFromItem(obj) as ListBoxItem;
                if (lbxItem != null)
                {
                    CheckBox chk = VisualTreeSearch.GetDescendantByType(lbxItem, typeof(CheckBox)) as CheckBox;

                    // Keeps ChkItem_Checked from recounting the list for this one item's change.
                    isAllSelect = true;

                    // Only a present, visible CheckBox gets checked. An item whose CheckBox is
                    // missing or hidden is deselected instead.
                    if (chk != null && chk.Visibility == System.Windows.Visibility.Visible)
                    {
                        chk.IsChecked = true;
                        lbxItem.IsSelected = true;
                        checkBoxCount++;
                        checkedCount++;
                    }
                    else
                    {
                        lbxItem.IsSelected = false;
                    }
                    isAllSelect = false;
                }
            }

            //CheckBox가 체크된 Item의 갯수가 0이면 선물하기/구매하기/삭제하기 버튼 비활성화 처리
            if (checkBoxCount == 0)
            {
                ui_btnSelectedPurchase.IsEnabled = false;
                ui_btnSelectedDelete.IsEnabled = false;
            }
            else if (checkedCount > 0)
            {
                ui_btnSelectedPurchase.IsEnabled = true;
                ui_btnSelectedDelete.IsEnabled = true;
            }

            isIndividual = false;

            //1개만 선택된 상태이면
            //혼자 선물하기는 불가능하므로
            if (checkedCount == 1)
            {
                // Example: ticking all when only one visible CheckBox exists gives checkedCount 1.
                // Delete is enabled, but Purchase stays disabled because purchasing needs at least
                // two items.
                ui_btnSelectedPurchase.IsEnabled = false;
            }

            //Item of selected
            Tag = checkedCount;

            //Item of visible CheckBox
            ui_btnPurchaseMode.Tag = checkBoxCount;
        }

        /// <summary>
        /// 전체선택 CheckBox에서 UnChecked 할 경우
        /// Item All UnSelection
        /// </summary>
        private void ChbAllSelection_Unchecked(object sender, RoutedEventArgs e)
        {
            // Same guard as the Checked handler: an uncheck done by code leaves the item checks as
            // they are.
            if (isIndividual)
            {
                isIndividual = false;
                return;
            }
            // A user uncheck clears every item's CheckBox and selection and disables both buttons.
            // The control's Tag count is not reset here.
            InitializeListBox();
        }


        /// <summary>
        /// 각각의 CheckBox에서 Checked 할 경우
        /// </summary>
        private void ChkItem_Checked(object sender, RoutedEventArgs e)
        {
            // Ignores the events raised one by one during a bulk check or uncheck.
            if (isAllSelect)
            {
                return;
            }
            if (ui_lbxList == null)
            {
                return;
            }

            if (ui_lbxList.Items.Count == 0)
            {
                return;
            }

            //Item이 체크된 갯수
            int checkedCount = 0;

            // The whole list is recounted rather than trusting the sender. Each item's IsSelected
            // follows its own CheckBox, and an item with a hidden or missing CheckBox is
            // deselected.
            foreach (object obj in ui_lbxList.Items)
            {
                ListBoxItem lbxItem = ui_lbxList.ItemContainerGenerator.ContainerFromItem(obj) as ListBoxItem;

                if (lbxItem != null)
                {
                    CheckBox chkTemp = VisualTreeSearch.GetDescendantByType(lbxItem, typeof(CheckBox)) as CheckBox;

                    if (chkTemp != null && chkTemp.Visibility == System.Windows.Visibility.Visible)
                    {
                        if (chkTemp.IsChecked == true)
                        {
                            lbxItem.IsSelected = true;
                            // checkedCount is later compared with Items.Count. So all-select turns
                            // on only when every item in Items, including any without a container
                            // or visible CheckBox, was counted as checked.
                            checkedCount++;
                        }
                        else
                        {
                            lbxItem.IsSelected = false;
                        }
                    }
                    else
                    {
                        lbxItem.IsSelected = false;
                    }
                }
            }

            //모든 ListBox Item이 체크되어 있음
            if (ui_lbxList.Items.Count == checkedCount)
            {
                //전체 선택 체크박스가 Unchecked 상태일 경우
                if (ui_chbAllSelection.IsChecked == false || ui_chbAllSelection.IsChecked == null)
                {
                    //연동으로 단일 Item의 CheckBox Checked Event 처리로 들어가는 것을 방지
                    isIndividual = true;
                    //전체 선택 체크박스 억세스
                    ui_chbAllSelection.IsChecked = true;
                    //억세스 필요
                    isIndividual = false;
                }
            }

            // Any checked item enables both buttons, and the rule below then takes Purchase back
            // for a single item. Example: 3 checked enables both buttons; 1 checked enables only
            // Delete.
            if (checkedCount > 0)
            {
                ui_btnSelectedPurchase.IsEnabled = true;
                ui_btnSelectedDelete.IsEnabled = true;
            }
            else
            {
                ui_btnSelectedPurchase.IsEnabled = false;
                ui_btnSelectedDelete.IsEnabled = false;
            }

            //1개만 선택된 상태이면
            //혼자 선물하기는 불가능하므로
            if (checkedCount == 1)
            {
                ui_btnSelectedPurchase.IsEnabled = false;
            }

            // Publishes the checked count on the control itself.
            Tag = checkedCount;
        }

        /// <summary>
        /// 각각의 CheckBox에서 UnChecked 할 경우
        /// </summary>
        private void ChkItem_Unchecked(object sender, RoutedEventArgs e)
        {
            // Bulk changes are ignored here too, for the same reason as in ChkItem_Checked.
            if (isAllSelect)
            {
                return;
            }

            if (ui_lbxList == null)
            {
                return;
            }

            if (ui_lbxList.Items.Count == 0)
            {
                return;
            }

            int checkedCount = 0;

            // Unlike ChkItem_Checked, this loop only counts. It deselects just the sender's own
            // item and leaves every other item's selection as it was.
            foreach (object obj in ui_lbxList.Items)
            {
                ListBoxItem lbxItem = ui_lbxList.ItemContainerGenerator.ContainerFromItem(obj) as ListBoxItem;

                if (lbxItem != null)
                {
                    CheckBox chkTemp = VisualTreeSearch.GetDescendantByType(lbxItem, typeof(CheckBox)) as CheckBox;

                    if (chkTemp != null && chkTemp.Visibility == System.Windows.Visibility.Visible)
                    {
                        if (chkTemp.IsChecked == true)
                        {
                            checkedCount = checkedCount + 1;
                        }
                    }

                    // A reference comparison that finds the item holding the CheckBox that raised
                    // this event.
                    if (chkTemp == sender)
                    {
                        lbxItem.IsSelected = false;
                    }
                }
            }

            // If anything is left unchecked, all-select is cleared under isIndividual. This stops
            // ChbAllSelection_Unchecked from wiping the checks that remain.
            if (ui_lbxList.Items.Count != checkedCount)
            {
                //전체 선택 체크박스가 Checked 상태일 경우
                if (ui_chbAllSelection.IsChecked == true || ui_chbAllSelection.IsChecked == null)
                {
                    //연동으로 단일 Item의 CheckBox Checked Event 처리로 들어가는 것을 방지
                    isIndividual = true;
                    //전체 선택 체크박스 억세스
                    ui_chbAllSelection.IsChecked = false;
                    //억세스 필요
                    isIndividual = false;
                }
            }

            // Same button rule as in ChkItem_Checked: two or more checks are needed for Purchase,
            // one for Delete.
            if (checkedCount > 0)
            {
                ui_btnSelectedPurchase.IsEnabled = true;
                ui_btnSelectedDelete.IsEnabled = true;
            }
            else
            {
                ui_btnSelectedPurchase.IsEnabled = false;
                ui_btnSelectedDelete.IsEnabled = false;
            }

            if (checkedCount == 1)
            {
                ui_btnSelectedPurchase.IsEnabled = false;
            }

            Tag = checkedCount;
        }

        //View Mode RadioButton Click Event
        private void RdbViewThumbnail_Click(object sender, RoutedEventArgs e)
        {
            ui_lbxList.UnselectAll();
            // If all-select was checked, clearing it here already runs InitializeListBox through
            // ChbAllSelection_Unchecked, before the explicit call below.
            InitializeUIElement();
            InitializeListBox();
        }

        /// <summary>
        /// Selected List를 선물하기(여러명에게 선물하기)
        /// </summary>
        private void SelectedPurchase_Click(object sender, RoutedEventArgs e)
        {
            //ListBox가 없을 경우
            if (ui_lbxList == null)
            {
                return;
            }
            //ListBox Item이 없을 경우
            if (ui_lbxList.Items.Count == 0)
            {
                return;
            }

            // Collects the data items, not their containers, whose visible CheckBox is checked, in
            // the order they appear in Items.
            List<object> selectedDatas = new List<object>();

            //모든 ListBoxItem에 대한 처리
            foreach (object obj in ui_lbxList.Items)
            {
                ListBoxItem lbxItem = ui_lbxList.ItemContainerGenerator.ContainerFromItem(obj) as ListBoxItem;
                if (lbxItem != null)
                {
                    CheckBox chk = VisualTreeSearch.GetDescendantByType(lbxItem, typeof(CheckBox)) as CheckBox;
                    if (chk != null && chk.Visibility == System.Windows.Visibility.Visible)
                    {
                        if (chk.IsChecked == true)
                        {
                            selectedDatas.Add(obj);
                        }
                    }
                }
            }

            //체크된 Item의 갯수가 2 이상일 경우
            if (selectedDatas.Count > 1)
            {
                // The command runs only for two or more items, matching the rule that keeps
                // Purchase disabled for one. If the Tag holds no ICommand, the click does nothing.
                if (ui_btnSelectedPurchase.Tag is System.Windows.Input.ICommand)
                {
                    //Execute
                    (ui_btnSelectedPurchase.Tag as System.Windows.Input.ICommand).Execute(selectedDatas);
                }
            }
        }

        /// <summary>
        /// "Select" switches to single selection, hides all-select and clears every check.
        /// "Purchase" and "Delete" switch to multiple selection, show all-select and keep existing
        /// checks. Any other string only reaches the final assignment.
        /// </summary>
        private void ChangeMode(string mode)
        {
            switch (mode)
            {
                case "Select":
                    {
                        ui_lbxList.SelectionMode = SelectionMode.Single;
                        ui_lbxList.Tag = mode;
                        // Titles come from the localized Res strings.
                        ui_tbkWishListViewTitle.Text = Res.RH_0043;
                        ui_spnModeSelectArea.Visibility = System.Windows.Visibility.Visible;
                        ui_spnPurchaseSelectArea.Visibility = System.Windows.Visibility.Hidden;
                        ui_spnDeleteSelectArea.Visibility = System.Windows.Visibility.Hidden;
                        ui_chbAllSelection.Visibility = System.Windows.Visibility.Hidden;
                        // Only the Select branch resets selection and checks, so moving between
                        // Purchase and Delete keeps what was checked.
                        ui_lbxList.UnselectAll();
                        InitializeUIElement();
                        InitializeListBox();
                        break;
                    }
                case "Purchase":
                    {
                        ui_lbxList.SelectionMode = SelectionMode.Multiple;
                        ui_lbxList.Tag = mode;
                        ui_tbkWishListViewTitle.Text = Res.RH_0050;
                        ui_spnModeSelectArea.Visibility = System.Windows.Visibility.Hidden;
                        ui_spnPurchaseSelectArea.Visibility = System.Windows.Visibility.Visible;
                        ui_spnDeleteSelectArea.Visibility = System.Windows.Visibility.Hidden;
                        ui_chbAllSelection.Visibility = System.Windows.Visibility.Visible;
                        break;
                    }
                case "Delete":
                    {
                        ui_lbxList.SelectionMode = SelectionMode.Multiple;
                        ui_lbxList.Tag = mode;
                        ui_tbkWishListViewTitle.Text = Res.RH_0398;
                        ui_spnModeSelectArea.Visibility = System.Windows.Visibility.Hidden;
                        ui_spnPurchaseSelectArea.Visibility = System.Windows.Visibility.Hidden;
                        ui_spnDeleteSelectArea.Visibility = System.Windows.Visibility.Visible;
                        ui_chbAllSelection.Visibility = System.Windows.Visibility.Visible;
                        break;
                    }
                default:
                    break;
            }

            // Writes the mode back to both the ListBox Tag and ViewMode. When a button calls
            // ChangeMode with a new mode, this write raises OnViewModeChanged, which runs
            // ChangeMode again with the same mode. That second write leaves the value unchanged,
            // so WPF raises no further callback.
            ui_lbxList.Tag = ViewMode = mode;
        }

        /// <summary>
        /// Also runs when handlers or code above set IsSelected. The loop below re-imposes the rule
        /// that selection follows the CheckBoxes.
        /// </summary>
        private void ui_lbxList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            //ListBox가 없을 경우
            if (ui_lbxList == null)
            {
                return;
            }
            //ListBox Item이 없을 경우
            if (ui_lbxList.Items.Count == 0)
            {
                // An empty list only resets the buttons and all-select.
                InitializeUIElement();
                return;
            }

            //Item이 체크된 갯수
            int checkedCount = 0;
            //Item 갯수
            int checkBoxCount = 0;

            //모든 ListBoxItem에 대한 처리
            foreach (object obj in ui_lbxList.Items)
            {
                ListBoxItem lbxItem = ui_lbxList.ItemContainerGenerator.ContainerFromItem(obj) as ListBoxItem;
                if (lbxItem != null)
                {
                    CheckBox chk = VisualTreeSearch.GetDescendantByType(lbxItem, typeof(CheckBox)) as CheckBox;
                    if (chk != null && chk.Visibility == System.Windows.Visibility.Visible)
                    {
                        if (chk.IsChecked == true)
                        {
                            checkedCount++;
                            // A checked item counts toward both totals. The continue skips the
                            // selection logic, so checked items stay as they are.
                            checkBoxCount++;
                            // continue skips the visible-checkbox count below, so each checked
                            // item adds to checkBoxCount only once.
                            continue;
                        }
                    }

                    // In Select mode, an unchecked item is selected only if it is the first item
                    // of AddedItems; the others are deselected. If nothing was added, the
                    // selection is left untouched.
                    if (ViewMode == "Select")
                    {
                        if (e.AddedItems.Count > 0)
                        {
                            object selectedItem = e.AddedItems[0];
                            if (selectedItem != null)
                            {
                                if (obj == selectedItem)
                                {
                                    lbxItem.IsSelected = true;
                                }
                                else
                                {
                                    lbxItem.IsSelected = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // In Purchase or Delete mode, clicking a row never selects it unless its
                        // CheckBox is checked.
                        lbxItem.IsSelected = false;
                    }

                    if (chk != null && chk.Visibility == System.Windows.Visibility.Visible)
                    {
                        // By the end of the loop, checkBoxCount equals the number of visible
                        // CheckBoxes on generated items.
                        checkBoxCount++;
                    }
                }
            }

            // event 진행되기에
            // 모든 Item checked가 true인지를 만들어내야한다
            if (checkedCount == 0)
            {
                // With no checks, the buttons and all-select reset. Otherwise all-select follows
                // the counts: 3 of 3 visible boxes checked ticks it, and 2 of 3 clears it. Both
                // changes are made under isIndividual so the all-select handlers leave the items
                // alone.
                InitializeUIElement();
            }
            else if (checkedCount == checkBoxCount)
            {
                //연동으로 단일 Item의 CheckBox Checked Event 처리로 들어가는 것을 방지
                isIndividual = true;
                //전체 선택 체크박스 억세스
                ui_chbAllSelection.IsChecked = true;
                //억세스 필요
                isIndividual = false;
            }
            else
            {
                //연동으로 단일 Item의 CheckBox Checked Event 처리로 들어가는 것을 방지
                isIndividual = true;
                ui_chbAllSelection.IsChecked = false;
                isIndividual = false;
            }

            //1개만 선택된 상태이면
            //혼자 선물하기는 불가능하므로
            if (checkedCount == 1)
            {
                // This handler only disables Purchase for a single check. It never enables either
                // button.
                ui_btnSelectedPurchase.IsEnabled = false;
            }

            //체크된 Item의 갯수
            Tag = checkedCount;

            // The purchase-mode button's Tag receives the number of visible CheckBoxes.
            ui_btnPurchaseMode.Tag = checkBoxCount;
        }

        #region [Etc Method]

        /// <summary>
        /// 리스트 박스를 초기화 한다
        /// 모든 Item CheckBox Unchecked
        /// </summary>
        private void InitializeListBox()
        {
            //ListBox가 없을 경우
            if (ui_lbxList == null)
            {
                return;
            }
            //Item이 없을 경우
            if (ui_lbxList.Items.Count == 0)
            {
                return;
            }

            //모든 ListBoxItem에 대한 처리
            foreach (object obj in ui_lbxList.Items)
            {
                // Unlike the other loops, this one unchecks a CheckBox whether it is visible or
                // not, and deselects every generated item.
                ListBoxItem lbxItem = ui_lbxList.ItemContainerGenerator.ContainerFromItem(obj) as ListBoxItem;
                if (lbxItem != null)
                {
                    CheckBox chk = VisualTreeSearch.GetDescendantByType(lbxItem, typeof(CheckBox)) as CheckBox;

                    // Stops ChkItem_Unchecked from recounting for each item.
                    isAllSelect = true;

                    if (chk != null)
                    {
                        chk.IsChecked = false;
                    }
                    lbxItem.IsSelected = false;

                    isAllSelect = false;
                }
            }
            ui_btnSelectedPurchase.IsEnabled = false;
            ui_btnSelectedDelete.IsEnabled = false;

            // Cleared in case a programmatic all-select change left it set.
            isIndividual = false;
        }

        /// <summary>
        /// UI를 초기화 한다
        /// </summary>
        private void InitializeUIElement()
        {
            // The flags are cleared before IsChecked is set to false. So if all-select was
            // checked, ChbAllSelection_Unchecked runs normally and calls InitializeListBox.
            isIndividual = false;
            isAllSelect = false;

            ui_btnSelectedPurchase.IsEnabled = false;
            ui_btnSelectedDelete.IsEnabled = false;

            ui_chbAllSelection.IsChecked = false;
        }

        #endregion [Etc Method]

        #region [Visual State Changed Event Handle]

        /// <summary>
        /// 구매하기 버튼 이벤트
        /// 모드 변경[구매하기 모드]
        /// </summary>
        private void ui_btnPurchaseMode_Click(object sender, RoutedEventArgs e)
        {
            ChangeMode("Purchase");
        }

        /// <summary>
        /// 구매하기 모드에서 취소
        /// 모드 변경[선택 모드]
        /// </summary>
        private void ui_btnCancelSelectedPurchase_Click(object sender, RoutedEventArgs e)
        {
            // Cancelling either mode returns to Select, which clears every check and selection.
            ChangeMode("Select");
        }

        /// <summary>
        /// 삭제모드 버튼 이벤트
        /// 모드 변경[삭제 모드]
        /// </summary>
        private void ui_btnDeleteMode_Click(object sender, RoutedEventArgs e)
        {
            ChangeMode("Delete");
        }

        /// <summary>
        /// 삭제모드 버튼 이벤트
        /// 모드 변경[선택 모드]
        /// </summary>
        private void ui_btnCancelSelectedDelete_Click(object sender, RoutedEventArgs e)
        {
            ChangeMode("Select");
        }

        #endregion [Visual State Changed Event Handle]

        #region [Property Changed Event]

        /// <summary>
        /// A static callback for all instances. It casts the sender and ignores values that are not
        /// strings, such as null.
        /// </summary>
        private static void OnViewModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            WishListView view = d as WishListView;
            if (view != null)
            {
                if (e.NewValue is string)
                {
                    view.ChangeMode((string)e.NewValue);
                }
            }
        }

        #endregion [Property Changed Event]

        /// <summary>
        /// 선택 삭제 버튼을 누를 시 Event
        /// </summary>
        private void ui_btnSelectedDelete_Click(object sender, RoutedEventArgs e)
        {
            //ListBox가 없을 경우
            if (ui_lbxList == null)
            {
                return;
            }
            //ListBox Item이 없을 경우
            if (ui_lbxList.Items.Count == 0)
            {
                return;
            }

            List<object> selectedDatas = new List<object>();

            //모든 ListBoxItem에 대한 처리
            foreach (object obj in ui_lbxList.Items)
            {
                ListBoxItem lbxItem = ui_lbxList.ItemContainerGenerator.ContainerFromItem(obj) as ListBoxItem;
                if (lbxItem != null)
                {
                    CheckBox chk = VisualTreeSearch.GetDescendantByType(lbxItem, typeof(CheckBox)) as CheckBox;
                    if (chk != null && chk.Visibility == Visibility.Visible)
                    {
                        if (chk.IsChecked == true)
                        {
                            selectedDatas.Add(obj);
                        }
                    }
                }
            }
            // Unlike purchase, delete sets no minimum count, so the command may receive an empty
            // list.
            if (ui_btnSelectedDelete.Tag is System.Windows.Input.ICommand)
            {
                (ui_btnSelectedDelete.Tag as System.Windows.Input.ICommand).Execute(selectedDatas);
            }
        }

        private void LoadingControl_LoadingComleted(object sender, EventArgs e)
        {
            // Uses VisualTreeSearch.FindByParentType to find a HoldBackScrollViewer from this
            // control. If one is found, it is scrolled to its top-left once loading completes.
            Pado.UI.HoldBackScrollViewer scrollViewer = VisualTreeSearch.FindByParentType(this, typeof(Pado.UI.HoldBackScrollViewer))
                                                   as Pado.UI.HoldBackScrollViewer;

            if (scrollViewer != null)
            {
                scrollViewer.ScrollToTop();
                scrollViewer.ScrollToLeftEnd();
            }
        }

        #endregion [Event Handle Region]
    }
}
