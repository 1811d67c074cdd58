/*
 * Lets the user pick image filters from list views, then either applies them to the main form's
 * last clicked shape or hands them to a subscriber through an event. The constructor leaves only
 * the system-filter tab in the tab control. RefreshAllLists fills that list through the shared
 * AppGuiFunction helper. InitializeForm must run next to set the mode, the command buttons and the
 * starting column sort. In mode 0, a double-click or Approve filters the image of
 * MainForm.ShowShapes.LastClickedShape, so MainForm has to be assigned first; in mode 1, the top
 * command bar is hidden and double-clicks only raise FilterSelected. Selection, approval and event
 * raising act on whichever list sits on the selected tab, as resolved by GetActiveListView.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using AForge.Imaging.Filters;
using ApplicationGeneral;
using GarmeDor.WindowsNudger.Operations;

namespace GarmeDor.ScreenShapes
{
    public partial class frmSelectFiltersOrFilterGroups : PrimaryProjects.AppGeneralForm
    {
        /// <summary>
        /// Raised by FireFilterSelectedEvent once per selected item, with that item's Tag as the
        /// argument.
        /// </summary>
        public delegate void FilterSelectedHandler(object param);
        public event FilterSelectedHandler FilterSelected;

        /// <summary>
        /// Starts false in the constructor and becomes true once a selection is accepted by Approve
        /// or a mode-0 double-click; callers read or reset it through IsOkOrCancel.
        /// </summary>
        private bool _isOkOrCancel;
        /// <summary>
        /// One sorter instance per list, so each list keeps its own sort column and direction
        /// between header clicks; the three filter lists share a sorter type but not an instance.
        /// </summary>
        private AppFilterGroupListViewColumnSorter lvwFilterGroupColumnSorter;
        private AppFiltersInFilterGroupListViewItemSorter lvwSystemFilterItemSorter;
        private AppFiltersInFilterGroupListViewItemSorter lvwUserFilterBasedOnSystemItemSorter;
        private AppFiltersInFilterGroupListViewItemSorter lvwUserFilterBasedOnDLLItemSorter;

        /// <summary>
        /// Set by InitializeForm. 0 applies or accepts the selection inside this form. 1 hides the
        /// command bar and only raises FilterSelected. Double-click handlers do nothing for any
        /// other value.
        /// </summary>
        public int _mode;

		/// <summary>
		/// Shared helper that fills the system-filter list and runs a chosen filter on a shape's
		/// image.
		/// </summary>
		private AppGuiFunction gui;
        private frmMain _mainForm;

        public frmSelectFiltersOrFilterGroups()
        {
            // The designer controls must exist before the icon, helper and sorters are set up, and
            // before tab pages can be removed.
            InitializeComponent();

            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
            gui = new AppGuiFunction();

            lvwFilterGroupColumnSorter = new AppFilterGroupListViewColumnSorter();
            lvwSystemFilterItemSorter = new AppFiltersInFilterGroupListViewItemSorter();
            lvwUserFilterBasedOnSystemItemSorter = new AppFiltersInFilterGroupListViewItemSorter();
            lvwUserFilterBasedOnDLLItemSorter = new AppFiltersInFilterGroupListViewItemSorter();


            // Only tabPage3 stays in the tab control, so GetActiveListView normally resolves to
            // the system-filter list; the other three lists keep their handlers but cannot be
            // reached through a tab.
            tabFiltersOverview.TabPages.Remove(tabPage1);
            tabFiltersOverview.TabPages.Remove(tabPage2);
            tabFiltersOverview.TabPages.Remove(tabPage4);

            _isOkOrCancel = false;
        }

        /// <summary>
        /// Call once after construction and before showing the form. Returns false if any step
        /// throws; the caller decides how to report it.
        /// </summary>
        public bool InitializeForm(int functionalityMode)
        {
            try
            {
                // Each top-bar button is configured through SetUpPanel with three numeric
                // arguments and its text before the mode decides whether the bar is shown at all.
                ucApprove.SetUpPanel(135, 136, 137, "Approve Selection");
                ucSelectAll.SetUpPanel(138, 139, 140, "Select All");
                ucUnselect.SetUpPanel(141, 142, 143, "Unselect All");
                ucInverse.SetUpPanel(144, 145, 146, "Inverse Selection");
                
                _mode = functionalityMode;
                // Mode 1 hides the whole top bar, so Approve, Select, Unselect, Inverse and Close
                // are unavailable; only double-clicks and Escape remain.
                if (_mode == 1)
                {
                    pnlTop.Visible = false;
                    pnlSystemFiltersBottom.Visible = false;
                    pnlSystemFiltersBottom.Visible = false;
                    pnlSystemFiltersTop.Visible = false;
                    pnlUserFiltersTop.Visible = false;
                    pnlUserFiltersBottom.Visible = false;
                    pnlFilterSelectionBottom.Visible = false;
                    pnlTop.Visible = false;
                }
                else
                {
                    // Any other mode keeps the command bar but hides the thin spacer panels above
                    // and below the two filter lists.
                    pnlUserFiltersBottom.Visible = false;
                    pnlUserFiltersTop.Visible = false;

                    pnlSystemFiltersBottom.Visible = false;
                    pnlSystemFiltersTop.Visible = false;
                }

                pnlFilterSelectionBottom.Visible = false;
                // Lists are filled before the sorters are attached, so each initial Sort call
                // orders the items just loaded.
                RefreshAllLists();

                //sorting
                //filter group list sorting
                lstViewFilterGroups.ListViewItemSorter = lvwFilterGroupColumnSorter;
                // Every list starts sorted by column 0 ascending. The header-click handlers toggle
                // from this state, so a first click on column 0 switches it to descending.
                lvwFilterGroupColumnSorter.SortColumn = 0;
                lvwFilterGroupColumnSorter.Order = SortOrder.Ascending;
                lstViewFilterGroups.Columns[1].ImageIndex = 16;
                lstViewFilterGroups.Sort();

                //system filter sorting
                lstViewSystemFilters.ListViewItemSorter = lvwSystemFilterItemSorter;
                // Same starting state for the system-filter list, which is the list shown on the
                // only remaining tab.
                lvwSystemFilterItemSorter.SortColumn = 0;
                lvwSystemFilterItemSorter.Order = SortOrder.Ascending;
                lstViewSystemFilters.Columns[1].ImageIndex = 16;
                lstViewSystemFilters.Sort();

                //user filter with system sorting
                lstViewUserFiltersSystem.ListViewItemSorter = lvwUserFilterBasedOnSystemItemSorter;
                lvwUserFilterBasedOnSystemItemSorter.SortColumn = 0;
                lvwUserFilterBasedOnSystemItemSorter.Order = SortOrder.Ascending;
                lstViewUserFiltersSystem.Columns[1].ImageIndex = 16;
                lstViewUserFiltersSystem.Sort();

                //user filter based on dll sorting
                lstViewUserFiltersDll.ListViewItemSorter = lvwUserFilterBasedOnDLLItemSorter;
                lvwUserFilterBasedOnDLLItemSorter.SortColumn = 0;
                lvwUserFilterBasedOnDLLItemSorter.Order = SortOrder.Ascending;
                lstViewUserFiltersDll.Columns[1].ImageIndex = 16;
                lstViewUserFiltersDll.Sort();
            }
            catch (Exception ex)
            {
                // The failure is kept in the inherited error field without being shown; only the
                // false return tells the caller.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_FILTER_GROUPS_AND_FILTER_SELECTION_FORM, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_FILTER_GROUPS_AND_FILTER_SELECTION_FORM_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_FILTER_GROUPS_AND_FILTER_SELECTION_FORM_TEXT);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the filter-group and system-filter lists but refills only the system-filter list;
        /// the two user-filter lists keep whatever they held.
        /// </summary>
        public void RefreshAllLists()
        {
            lstViewFilterGroups.Items.Clear();
            lstViewSystemFilters.Items.Clear();

            gui.PopulateListViewWithSystemFilters(lstViewSystemFilters);
        }
		#region handle keypress
		private void frmSelectFiltersOrFilterGroups_KeyUp(object sender, KeyEventArgs e)
        {
            // This runs for key presses anywhere on the form because the designer sets KeyPreview.
            // Escape closes the form without changing IsOkOrCancel.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
		#endregion

		//top panel actions
        private void ucExit_ClickedUp(object sender, EventArgs e, object extra)
        {
            // Closing leaves IsOkOrCancel as it is, so it stays false unless a selection was
            // accepted earlier; any exception during close is ignored.
            try
            {
                this.Close();
            }
            catch { }
        }

        private void ucSelectAll_ClickedUp(object sender, EventArgs e, object extra)
        {
            // The three selection buttons only delegate to the public selection methods and ignore
            // any exception they raise.
            try
            {
                this.SelectAll();
            }
            catch { }
        }

        private void ucUnselect_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                this.UnselectAll();
            }
            catch { }
        }

        private void ucInverse_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                this.InverseAll();
            }
            catch { }
        }

        /// <summary>
        /// Applies each selected filter of the active list to the main form's last clicked shape,
        /// one after another in SelectedItems order, and keeps the form open.
        /// </summary>
        private void ucApprove_ClickedUp(object sender, EventArgs e, object extra)
        {
            try
            {
                // With no tab selected, GetActiveListView returns null and the Count check throws;
                // the outer catch absorbs it and nothing is applied.
                ListView lstView = GetActiveListView();
                if (lstView.SelectedItems.Count > 0)
                {
                    AppFilterOperations filterOper = new AppFilterOperations();
					Bitmap filteredImage;
					AppError errFilt;


                    foreach (ListViewItem item in lstView.SelectedItems)
                    {
                        if (item != null && item.Tag != null)
                        {
                            // Each Tag is cast to IFPFilter. A Tag of another type throws here,
                            // and the outer catch then ends the loop for all remaining items.
                            IFPFilter selectedFilter = (IFPFilter)item.Tag;

                            // MainForm must be assigned before approving. A null MainForm throws
                            // here and the remaining items are skipped.
                            filteredImage = gui.FilterImage(MainForm.ShowShapes.LastClickedShape, selectedFilter, out errFilt);
                            // A returned error with a nonzero number is shown and only that filter
                            // is skipped. An error object numbered 0 neither shows nor applies
                            // anything, yet still marks the selection as accepted below.
                            if (errFilt != null)
                            {
                                if (errFilt.ErrorNumber != 0)
                                {
                                    errFilt.HandleError(true, false);
                                    continue;
                                }
                            }
                            else
                            {
                                if (filteredImage != null)
                                {
                                    // The bitmap is stored and ApplyPropertiesOnce is called only
                                    // when a shape with an image holder exists; otherwise the
                                    // filtered image is dropped.
                                    if (MainForm.ShowShapes.LastClickedShape != null && MainForm.ShowShapes.LastClickedShape.ImageHolder != null)
                                    {
                                        MainForm.ShowShapes.LastClickedShape.ImageHolder.SetFilteredImage(filteredImage);
                                        MainForm.ShowShapes.LastClickedShape.ApplyPropertiesOnce(0, 0);
                                    }
                                }
                            }

                            // Set for each tagged item processed, so one such item is enough for
                            // IsOkOrCancel to read true afterwards.
                            _isOkOrCancel = true;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Exception details are only copied into locals; nothing is shown and the form
                // stays open.
                string message = ex.Message;
                string stackTrace = ex.StackTrace;
            }

        }

        /// <summary>
        /// Selects every item in the active list; does nothing when no list is active.
        /// </summary>
        public void SelectAll()
        {
            ListView lstView = GetActiveListView();
            if (lstView != null)
            {
                foreach (ListViewItem item in lstView.Items)
                {
                    item.Selected = true;
                }
            }
        }

        /// <summary>
        /// Clears the selection in the active list only, leaving selections on other lists
        /// untouched.
        /// </summary>
        public void UnselectAll()
        {
            ListView lstView = GetActiveListView();
            if (lstView != null)
            {
                foreach (ListViewItem item in lstView.Items)
                {
                    item.Selected = false;
                }
            }
        }

        /// <summary>
        /// Flips each item's selection. Example: with A and B selected out of A, B and C, the
        /// result is only C selected.
        /// </summary>
        public void InverseAll()
        {
            ListView lstView = GetActiveListView();
            if (lstView != null)
            {
                foreach (ListViewItem item in lstView.Items)
                {
                    item.Selected = !item.Selected;
                }
            }
        }

        /// <summary>
        /// Raises FilterSelected once for each selected item that has a Tag, passing that Tag. With
        /// three tagged items selected, a subscriber is called three times; with no subscriber or
        /// no selection, nothing happens.
        /// </summary>
        public void FireFilterSelectedEvent()
        {
            ListView lstView = GetActiveListView();
            if (lstView != null && lstView.SelectedItems.Count > 0)
            {
                ListViewItem selectedItem;
                foreach (ListViewItem item in lstView.SelectedItems)
                {
                    selectedItem = item as ListViewItem;
                    if (selectedItem != null && selectedItem.Tag != null)
                    {
                        if (FilterSelected != null)
                        {
                            FilterSelected(selectedItem.Tag);
                        }
                    }
                }
            }
        }

        private void lstViewFilterGroups_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Mode 0 accepts the first selected group and closes the form. Mode 1 raises
                // FilterSelected for every selected item of the active list. Failures are reported
                // through AppError and the form stays open.
                if (_mode == 0)
                {
                    if (lstViewFilterGroups.SelectedItems.Count > 0)
                    {
                        // Only the first selected item is checked, even when several are selected.
                        ListViewItem selectedItem = lstViewFilterGroups.SelectedItems[0];
                        if (selectedItem != null && selectedItem.Tag != null)
                        {
                            _isOkOrCancel = true;
                            this.Close();
                        }
                    }
                }
                else if (_mode == 1)
                {
                    //we fire event only
                    FireFilterSelectedEvent();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SELECTION, AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SELECTION_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SELECTION_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Unlike the other lists, a mode-0 double-click here applies the first selected filter to
        /// the last clicked shape right away and leaves the form open, like a single-item Approve.
        /// </summary>
        private void lstViewSystemFilters_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (_mode == 0)
                {
                    if (lstViewSystemFilters.SelectedItems.Count > 0)
                    {
                        ListViewItem selectedItem = lstViewSystemFilters.SelectedItems[0];
                        if (selectedItem != null && selectedItem.Tag != null)
                        {
                            AppError errFilt;

                            IFPFilter selectedFilter = (IFPFilter)selectedItem.Tag;

							Bitmap filteredImage = gui.FilterImage(MainForm.ShowShapes.LastClickedShape, selectedFilter, out errFilt);
                            if (errFilt != null)
                            {
                                if (errFilt.ErrorNumber != 0)
                                {
                                    errFilt.HandleError(true, false);
                                    // An error with a nonzero number returns here without setting
                                    // IsOkOrCancel.
                                    return;
                                }
                            }
                            else
                            {
                                if (filteredImage != null)
                                {
                                    if (MainForm.ShowShapes.LastClickedShape != null && MainForm.ShowShapes.LastClickedShape.ImageHolder != null)
                                    {
                                        MainForm.ShowShapes.LastClickedShape.ImageHolder.SetFilteredImage(filteredImage);
                                        MainForm.ShowShapes.LastClickedShape.ApplyPropertiesOnce(0, 0);
                                    }
                                }
                            }

                            // This is also reached when the filter returned an error numbered 0 or
                            // a null image, so the flag does not prove that an image was changed.
                            _isOkOrCancel = true;
                        }
                    }
                }
                else if (_mode == 1)
                {
                    //we fire event only
                    FireFilterSelectedEvent();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SELECTION, AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SELECTION_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SELECTION_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same accept-and-close flow as the filter-group list; a Tag on the first selected item is
        /// the only check.
        /// </summary>
        private void lstViewUserFiltersSystem_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (_mode == 0)
                {
                    if (lstViewUserFiltersSystem.SelectedItems.Count > 0)
                    {
                        ListViewItem selectedItem = lstViewUserFiltersSystem.SelectedItems[0];
                        if (selectedItem != null && selectedItem.Tag != null)
                        {
                            _isOkOrCancel = true;
                            this.Close();
                        }
                    }
                }
                else if (_mode == 1)
                {
                    //we fire event only
                    FireFilterSelectedEvent();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SELECTION, AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SELECTION_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SELECTION_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Same flow again for the DLL-based user-filter list.
        /// </summary>
        private void lstViewUserFiltersDll_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (_mode == 0)
                {
                    if (lstViewUserFiltersDll.SelectedItems.Count > 0)
                    {
                        ListViewItem selectedItem = lstViewUserFiltersDll.SelectedItems[0];
                        if (selectedItem != null && selectedItem.Tag != null)
                        {
                            _isOkOrCancel = true;
                            this.Close();
                        }
                    }
                }
                else if (_mode == 1)
                {
                    //we fire event only
                    FireFilterSelectedEvent();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SELECTION, AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SELECTION_DETAILS, ex.StackTrace + " " + ex.Message, AppDefs.ERROR_GUI_COULD_NOT_HANDLE_SELECTION_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Maps the selected tab to its list. Returns null when no tab is selected or the tab is
        /// none of the four pages. SelectAll, UnselectAll, InverseAll and FireFilterSelectedEvent
        /// check for that null.
        /// </summary>
        public ListView GetActiveListView()
        {
            if (tabFiltersOverview.SelectedTab == tabPage1)
            {
                return lstViewFilterGroups;
            }
            else if (tabFiltersOverview.SelectedTab == tabPage3)
            {
                return lstViewSystemFilters;
            }
            else if (tabFiltersOverview.SelectedTab == tabPage2)
            {
                return lstViewUserFiltersSystem;
            }
            else if (tabFiltersOverview.SelectedTab == tabPage4)
            {
                return lstViewUserFiltersDll;
            }

            return null;
        }

        /// <summary>
        /// Header clicks cycle the sort. Example: sorted by column 0 ascending, clicking column 2
        /// sets column 2 ascending with header image 16; clicking column 2 again sets descending
        /// with image 15.
        /// </summary>
        private void lstViewFilterGroups_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                //we remove all symbols thios way
                foreach (ColumnHeader col in lstViewFilterGroups.Columns)
                {
                    // Every header first gets image 17, so only the clicked column ends up with
                    // image 15 or 16.
                    col.ImageIndex = 17;
                }

                //we set current sorting symbol now
                lstViewFilterGroups.Columns[e.Column].ImageIndex = 16;

                if (e.Column == lvwFilterGroupColumnSorter.SortColumn)
                {
                    // Reverse the current sort direction for this column.
                    if (lvwFilterGroupColumnSorter.Order == SortOrder.Ascending)
                    {
                        lvwFilterGroupColumnSorter.Order = SortOrder.Descending;
                        lstViewFilterGroups.Columns[e.Column].ImageIndex = 15;
                    }
                    else
                    {
                        lvwFilterGroupColumnSorter.Order = SortOrder.Ascending;
                        lstViewFilterGroups.Columns[e.Column].ImageIndex = 16;
                    }
                }
                else
                {
                    // Set the column number that is to be sorted default to ascending.
                    lvwFilterGroupColumnSorter.SortColumn = e.Column;
                    lvwFilterGroupColumnSorter.Order = SortOrder.Ascending;
                    lstViewFilterGroups.Columns[e.Column].ImageIndex = 16;
                }

                // Perform the sort with these new sort options.
                this.lstViewFilterGroups.Sort();
            }
            catch { }
        }

        /// <summary>
        /// Same cycle as the filter-group handler, using the system-filter sorter. Any exception is
        /// ignored and the previous order stays.
        /// </summary>
        private void lstViewSystemFilters_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                //we remove all symbols thios way
                foreach (ColumnHeader col in lstViewSystemFilters.Columns)
                {
                    col.ImageIndex = 17;
                }

                //we set current sorting symbol now
                lstViewSystemFilters.Columns[e.Column].ImageIndex = 16;

                if (e.Column == lvwSystemFilterItemSorter.SortColumn)
                {
                    // Reverse the current sort direction for this column.
                    if (lvwSystemFilterItemSorter.Order == SortOrder.Ascending)
                    {
                        lvwSystemFilterItemSorter.Order = SortOrder.Descending;
                        lstViewSystemFilters.Columns[e.Column].ImageIndex = 15;
                    }
                    else
                    {
                        lvwSystemFilterItemSorter.Order = SortOrder.Ascending;
                        lstViewSystemFilters.Columns[e.Column].ImageIndex = 16;
                    }
                }
                else
                {
                    // Set the column number that is to be sorted default to ascending.
                    lvwSystemFilterItemSorter.SortColumn = e.Column;
                    lvwSystemFilterItemSorter.Order = SortOrder.Ascending;
                    lstViewSystemFilters.Columns[e.Column].ImageIndex = 16;
                }

                // Perform the sort with these new sort options.
                this.lstViewSystemFilters.Sort();
            }
            catch { }
        }

        /// <summary>
        /// Same cycle for the system-based user-filter list and its own sorter.
        /// </summary>
        private void lstViewUserFiltersSystem_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                //we remove all symbols thios way
                foreach (ColumnHeader col in lstViewUserFiltersSystem.Columns)
                {
                    col.ImageIndex = 17;
                }

                //we set current sorting symbol now
                lstViewUserFiltersSystem.Columns[e.Column].ImageIndex = 16;

                if (e.Column == lvwUserFilterBasedOnSystemItemSorter.SortColumn)
                {
                    // Reverse the current sort direction for this column.
                    if (lvwUserFilterBasedOnSystemItemSorter.Order == SortOrder.Ascending)
                    {
                        lvwUserFilterBasedOnSystemItemSorter.Order = SortOrder.Descending;
                        lstViewUserFiltersSystem.Columns[e.Column].ImageIndex = 15;
                    }
                    else
                    {
                        lvwUserFilterBasedOnSystemItemSorter.Order = SortOrder.Ascending;
                        lstViewUserFiltersSystem.Columns[e.Column].ImageIndex = 16;
                    }
                }
                else
                {
                    // Set the column number that is to be sorted default to ascending.
                    lvwUserFilterBasedOnSystemItemSorter.SortColumn = e.Column;
                    lvwUserFilterBasedOnSystemItemSorter.Order = SortOrder.Ascending;
                    lstViewUserFiltersSystem.Columns[e.Column].ImageIndex = 16;
                }

                // Perform the sort with these new sort options.
                this.lstViewUserFiltersSystem.Sort();
            }
            catch { }
        }

        /// <summary>
        /// Same cycle for the DLL-based user-filter list and its own sorter.
        /// </summary>
        private void lstViewUserFiltersDll_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                //we remove all symbols thios way
                foreach (ColumnHeader col in lstViewUserFiltersDll.Columns)
                {
                    col.ImageIndex = 17;
                }

                //we set current sorting symbol now
                lstViewUserFiltersDll.Columns[e.Column].ImageIndex = 16;

                if (e.Column == lvwUserFilterBasedOnDLLItemSorter.SortColumn)
                {
                    // Reverse the current sort direction for this column.
                    if (lvwUserFilterBasedOnDLLItemSorter.Order == SortOrder.Ascending)
                    {
                        lvwUserFilterBasedOnDLLItemSorter.Order = SortOrder.Descending;
                        lstViewUserFiltersDll.Columns[e.Column].ImageIndex = 15;
                    }
                    else
                    {
                        lvwUserFilterBasedOnDLLItemSorter.Order = SortOrder.Ascending;
                        lstViewUserFiltersDll.Columns[e.Column].ImageIndex = 16;
                    }
                }
                else
                {
                    // Set the column number that is to be sorted default to ascending.
                    lvwUserFilterBasedOnDLLItemSorter.SortColumn = e.Column;
                    lvwUserFilterBasedOnDLLItemSorter.Order = SortOrder.Ascending;
                    lstViewUserFiltersDll.Columns[e.Column].ImageIndex = 16;
                }

                // Perform the sort with these new sort options.
                this.lstViewUserFiltersDll.Sort();
            }
            catch { }
        }


        #region properties
        /// <summary>
        /// Exposes the accepted flag; the setter allows it to be reset before the form is used
        /// again.
        /// </summary>
        public bool IsOkOrCancel
        {
            get { return _isOkOrCancel; }
            set { _isOkOrCancel = value; }
        }

        /// <summary>
        /// Counts selections in the system-filter list only, whichever tab is active.
        /// </summary>
        public int SelectedColorFiltersCount
        {
            get { return lstViewSystemFilters.SelectedItems.Count; }
        }

        /// <summary>
        /// Builds a new list on every read. It holds the Tag of each selected system-filter item
        /// whose Tag is an IFPFilter, in SelectedItems order. Other tags are skipped, so the count
        /// can be lower than SelectedColorFiltersCount.
        /// </summary>
        public List<IFPFilter> SelectedColorFiltersAsListViewItems
        {
            get
            {
                List<IFPFilter> lstSelectedFilters = new List<IFPFilter>();
                
                foreach (ListViewItem item in lstViewSystemFilters.SelectedItems)
                {
                    if (item.Tag != null && item.Tag is IFPFilter)
                    {
                        lstSelectedFilters.Add((IFPFilter)item.Tag);
                    }
                }

                return lstSelectedFilters;
            }
        }



        /// <summary>
        /// Main form whose ShowShapes.LastClickedShape receives the filtered image in mode 0. It
        /// must be set before Approve or a system-filter double-click.
        /// </summary>
        public frmMain MainForm
        {
            get { return _mainForm; }
            set { _mainForm = value; }
        }

        #endregion
    }
}
