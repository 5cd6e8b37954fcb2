/*
 * A Windows Forms user control that shows one list of a user's favorites (actions, views or
 * reports, chosen by the byte FavoriteType) under a dark caption bar with a collapse/expand
 * button. The control only reorders items itself, by drag and drop, Ctrl+Up/Down or the context
 * menu. Going to, deleting, printing, renaming, sorting and saving are left to the host, which
 * subscribes to the Favorites_* events and reads state back through ListBoxControl,
 * NewFavoriteName and FavoriteSortBy. SetupUI runs on Load, builds the context menu from the
 * ShowMenuItem_* flags and records the expanded height that a later expand restores.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
#endregion

namespace ShepherdsStaffCentral
{
    public partial class CtlSSFavoritesList : UserControl
    {
        #region Variable Declarations
        /// <summary>
        /// Shown on right-click and on Shift+F10. Its items are cleared and rebuilt by SetupUI, so
        /// they reflect the ShowMenuItem_* flags as they were at Load.
        /// </summary>
        ContextMenu mcmContextMenu = new ContextMenu();
        /// <summary>
        /// Set to the control's height at the end of SetupUI, and used as the target height when
        /// expanding. It stays 0 until Load has run.
        /// </summary>
        int mintExpandedHeight = 0;
        #endregion

        #region Properties
        /// <summary>
        /// The values 1 to 3 match the raw case labels that FavoriteTypeDisplayText and the
        /// drag-drop handler switch on, because FavoriteType is stored as a plain byte.
        /// </summary>
        public enum FavoriteTypeEnum : byte { Action = 1, View = 2, Report = 3 }
        /// <summary>
        /// 0 means no type has been set. Drops are then ignored and the display text is
        /// "(unspecified)".
        /// </summary>
        public byte FavoriteType { get; set; } = 0;
        /// <summary>
        /// Set by the three sort menu items just before Favorites_SortItemsHandler is raised. The
        /// control never reorders items from this value; the subscriber does.
        /// </summary>
        public byte FavoriteSortBy { get; set; }
        /// <summary>
        /// The events carry only empty EventArgs, so hosts fill the list and read its selected item
        /// through this property.
        /// </summary>
        public ListBox ListBoxControl { get { return lboFavorites; } }
        public string ListCaption { get { return lblCaption.Text; } set { lblCaption.Text = value; } }
        public Color ListCaptionForecolor { get { return lblCaption.ForeColor; } set { lblCaption.ForeColor = value; } }
        /// <summary>
        /// Filled from the rename dialog just before Favorites_RenameItemHandler is raised, so the
        /// subscriber reads the new name here.
        /// </summary>
        public string NewFavoriteName { get; set; }
        /// <summary>
        /// The three ShowMenuItem_* flags are read only by SetupUI during Load. Changing them
        /// afterwards does not alter the menu that has already been built.
        /// </summary>
        public bool ShowMenuItem_PrintItem { get; set; } = false;
        public bool ShowMenuItem_Rename { get; set; } = false;
        public bool ShowMenuItem_Remove { get; set; } = false;
        public int ShepherdsStaffModuleID { get; set; } = 0;
        /// <summary>
        /// Toggled by the expand/collapse button. Setting it directly changes only what the next
        /// click does; it does not resize the control.
        /// </summary>
        public bool IsCollapsed { get; set; } = false;
        public string FavoriteTypeDisplayText
        {
            get
            {
                // For example, FavoriteType 2 yields "view", while 0 or any value above 3 yields
                // "(unspecified)".
                switch (FavoriteType)
                {
                    case 1: //Action
                        return "action";
                    case 2: //View
                        return "view";
                    case 3: //Report
                        return "report";
                    default:
                        return "(unspecified)";
                }
            }
        }
        #endregion

        #region Constructors
        public CtlSSFavoritesList()
        {
            InitializeComponent();
            // Double buffering cuts flicker while the control is resized by collapse and expand.
            DoubleBuffered = true;
        }
        #endregion

        #region Events
        /// <summary>User Control Handlers</summary>
        public event EventHandler Favorites_GotoItemHandler = null;
        /// <summary>
        /// Every event is raised with this control as sender and a fresh empty EventArgs.
        /// Subscribers cast the sender and read the control's properties for details.
        /// </summary>
        public event EventHandler Favorites_DeleteItemHandler = null;
        public event EventHandler Favorites_DeleteAllHandler = null;
        public event EventHandler Favorites_PrintItemHandler = null;
        public event EventHandler Favorites_RenameItemHandler = null;
        public event EventHandler Favorites_SaveHandler = null;
        public event EventHandler Favorites_SortItemsHandler = null;
        /// <summary>
        /// Raised after both collapsing and expanding, so the host can lay out the controls around
        /// this one again.
        /// </summary>
        public event EventHandler Favorites_ResizedHandler = null;
        #endregion

        #region Event Procedures
        private void CtlSSFavoritesList_Load(object sender, EventArgs e)
        {
            // Runs at Load rather than in the constructor, so the flags the host sets after
            // construction shape the menu and the height captured is the final one.
            SetupUI();
        }

        private void btnExpandCollapse_Click(object sender, EventArgs e)
        {
            try
            {
                if (!IsCollapsed)   //Collapse
                {
                    // Shrinks the control to the caption bar plus 2 px, e.g. 27 + 2 = 29, leaving
                    // only the caption and the button visible.
                    this.Height = pnlTop.Height + 2;
                    // Image 1 is keyed "Expand_16x_white.png" in the designer's image list and
                    // image 0 is the collapse icon.
                    btnExpandCollapse.ImageIndex = 1;
                    toolTip1.SetToolTip(btnExpandCollapse, "Expand");
                    IsCollapsed = true;
                }
                else    //Expand
                {
                    // Restores the height saved by SetupUI, not the height the control had just
                    // before it collapsed.
                    this.Height = mintExpandedHeight;
                    btnExpandCollapse.ImageIndex = 0;
                    toolTip1.SetToolTip(btnExpandCollapse, "Collapse");
                    IsCollapsed = false;
                }
                Favorites_ResizedHandler?.Invoke(this, new EventArgs());
            }
            catch (Exception ex)
            {
                // As in the other handlers, exceptions are passed to SS_ErrorHandling and not
                // rethrown, so a failing subscriber does not leave the UI event unhandled.
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private void lboFavorites_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with no selected item raises nothing.
            if (lboFavorites.SelectedIndex > -1)
            {
                GoToItem();
            }
        }

        private void lboFavorites_DragOver(object sender, DragEventArgs e)
        {
            // Every drag over the list is offered Move. The drop handler decides whether anything
            // happens.
            e.Effect = DragDropEffects.Move;
        }

        private void lboFavorites_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // With FavoriteType 0 the drop is ignored, but the finally block still turns
                // AllowDrop off.
                if (FavoriteType > 0)
                {
                    // The drag coordinates are screen-based and must be converted to list-client
                    // coordinates before hit testing.
                    Point mpntLocal = lboFavorites.PointToClient(new Point(e.X, e.Y));

                    int mintIndex = lboFavorites.IndexFromPoint(mpntLocal);
                    // Example: with 5 items, a drop below the last row hits no item and gives -1,
                    // so the index becomes 4 and the item ends up last.
                    if (mintIndex < 0)    //Not over a valid item
                        mintIndex = lboFavorites.Items.Count - 1;   //Force to last item

                    // Only data of the class that matches FavoriteType is extracted. MouseDown
                    // supplies the selected item object itself as the drag data.
                    object mobjItem = null;
                    switch (FavoriteType)
                    {
                        case 1: //Action
                            mobjItem = e.Data.GetData(typeof(SS_Favorites.Cls_UserAction));
                            break;
                        case 2: //View
                            mobjItem = e.Data.GetData(typeof(SS_Favorites.Cls_UserView));
                            break;
                        case 3: //Report
                            mobjItem = e.Data.GetData(typeof(SS_Favorites.Cls_UserReport));
                            break;
                        default:
                            break;
                    }

                    //Reposition item
                    lboFavorites.Items.Remove(mobjItem);
                    // The index was taken before the item was removed. With A B C D E, dragging B
                    // (1) onto D (3) gives A C D E after the removal, then A C D B E after the
                    // insert. Dragging down lands after the target; dragging up lands on the
                    // target's position.
                    lboFavorites.Items.Insert(mintIndex, mobjItem);
                    lboFavorites.SelectedIndex = mintIndex;

                    //Save new sequence to user preferences
                    Favorites_SaveHandler?.Invoke(this, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
            finally
            {
                // AllowDrop is switched on by MouseDown for each drag and switched off after every
                // drop, whether it succeeded or not.
                lboFavorites.AllowDrop = false;
            }
        }

        private void lboFavorites_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Unlike double-click and Delete, Enter raises the goto event even when nothing is
                // selected.
                GoToItem();
            }
            else if (e.KeyCode == Keys.Delete && lboFavorites.SelectedIndex > -1)
            {
                DeleteItem();
            }
            else if (e.Control && e.KeyCode == Keys.Down)
            {
                MoveItem(BLL_Common.Enum_MoveDirection.Down.GetHashCode());
                // Marks the key as handled so it is not processed further after the item has been
                // moved.
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.Up)
            {
                MoveItem(BLL_Common.Enum_MoveDirection.Up.GetHashCode());
                e.Handled = true;
            }
            else if (e.Shift && e.KeyCode == Keys.F10 && lboFavorites.SelectedIndex > -1)
            {
                // The keyboard equivalent of right-click. The menu opens at the list's top-left
                // corner because there is no mouse position.
                mcmContextMenu.Show(lboFavorites, new Point(0, 0));
            }
        }

        private void lboFavorites_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-clicking or dragging with no selected item does nothing.
            if (lboFavorites.SelectedIndex >= 0)
            {
                if (e.Button == MouseButtons.Right)
                {
                    mcmContextMenu.Show(lboFavorites, new Point(e.X, e.Y));
                }
                else
                {
                    // Only single clicks start a drag, so the second click of a double-click can
                    // still reach the DoubleClick handler.
                    if (e.Clicks == 1)  //Drag/drop item to move it
                    {
                        lboFavorites.AllowDrop = true;
                        // DoDragDrop does not return until the drag ends. The drop handler on this
                        // same list does the actual reordering.
                        lboFavorites.DoDragDrop(lboFavorites.SelectedItem, DragDropEffects.Move);
                    }
                }
            }
        }
        #endregion

        #region ContextMenu Event Procedures
        /// <summary>
        /// The menu handlers forward to the same private methods that the keyboard shortcuts use.
        /// </summary>
        private void mnuGotoItem_Click(object sender, EventArgs e)
        {
            GoToItem();
        }
        private void mnuDeleteItem_Click(object sender, EventArgs e)
        {
            DeleteItem();
        }
        private void mnuDeleteAll_Click(object sender, EventArgs e)
        {
            DeleteAll();
        }
        private void mnuPrintItem_Click(object sender, EventArgs e)
        {
            PrintItem();
        }
        private void mnuRenameItem_Click(object sender, EventArgs e)
        {
            RenameItem();
        }
        private void mnuShareItem_Click(object sender, EventArgs e)
        {
            ShareItem();
        }
        private void mnuMoveItemUp_Click(object sender, EventArgs e)
        {
            MoveItem(BLL_Common.Enum_MoveDirection.Up.GetHashCode());
        }
        private void mnuMoveItemDown_Click(object sender, EventArgs e)
        {
            MoveItem(BLL_Common.Enum_MoveDirection.Down.GetHashCode());
        }
        private void mnuMoveItemTop_Click(object sender, EventArgs e)
        {
            MoveItem(BLL_Common.Enum_MoveDirection.Top.GetHashCode());
        }
        private void mnuMoveItemBottom_Click(object sender, EventArgs e)
        {
            MoveItem(BLL_Common.Enum_MoveDirection.Bottom.GetHashCode());
        }
        private void mnuSortByCustom_Click(object sender, EventArgs e)
        {
            // Each sort item records its choice in FavoriteSortBy before raising the sort event,
            // so the subscriber can read it.
            FavoriteSortBy = (byte)SS_Favorites.geFavoriteSortBy.Custom;
            SortItems();
        }
        private void mnuSortByAlpha_Click(object sender, EventArgs e)
        {
            FavoriteSortBy = (byte)SS_Favorites.geFavoriteSortBy.Alpha;
            SortItems();
        }
        private void mnuSortByDate_Click(object sender, EventArgs e)
        {
            FavoriteSortBy = (byte)SS_Favorites.geFavoriteSortBy.Date;
            SortItems();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reached from the Delete key (only with a selection) or from the menu. Removing the item
        /// is left to the subscriber.
        /// </summary>
        private void DeleteItem()    
        {
            try
            {
                Favorites_DeleteItemHandler?.Invoke(this, new EventArgs());
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }   

        private void DeleteAll()
        {
            try
            {
                Favorites_DeleteAllHandler?.Invoke(this, new EventArgs());
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Greys out the caption and the list when true and restores the designer colours when
        /// false.
        /// </summary>
        public void DimControl(bool bDimIt)
        {
            if (bDimIt)
            {
                lblCaption.ForeColor = Color.Silver;
                lboFavorites.BackColor = Color.WhiteSmoke;
                lboFavorites.ForeColor = Color.DimGray;
            }
            else
            {
                lblCaption.ForeColor = Color.White;
                lboFavorites.BackColor = Color.White;
                lboFavorites.ForeColor = Color.Black;
            }
            // Processes pending window messages so the new colours are painted at once, before the
            // caller continues.
            Application.DoEvents();
        }

        /// <summary>
        /// Selects the first item whose ID equals intFavoriteID, casting each item to the class
        /// that FavoriteType names. If nothing matches, the selection is left unchanged.
        /// </summary>
        public void FindFavorite(int intFavoriteID)
        {
            try
            {
                if (lboFavorites.Items.Count > 0)
                {
                    foreach (object item in lboFavorites.Items)
                    {
                        // The byte FavoriteType is compared with the GetHashCode values of
                        // SS_Favorites.geFavoriteType. If it matches none of them, the loop
                        // selects nothing.
                        if (FavoriteType == SS_Favorites.geFavoriteType.Actions.GetHashCode())
                        {
                            if (((SS_Favorites.Cls_UserAction)item).UserActionID != intFavoriteID)
                                continue;
                            // Assigning SelectedItem raises the list's selection-change event, and
                            // break stops at the first match.
                            lboFavorites.SelectedItem = item;
                            break;
                        }
                        else if (FavoriteType == SS_Favorites.geFavoriteType.Views.GetHashCode())
                        {
                            if (((SS_Favorites.Cls_UserView)item).UserViewID != intFavoriteID)
                                continue;
                            lboFavorites.SelectedItem = item;
                            break;
                        }
                        else if (FavoriteType == SS_Favorites.geFavoriteType.Reports.GetHashCode())
                        {
                            if (((SS_Favorites.Cls_UserReport)item).UserReportID != intFavoriteID)
                                continue;
                            lboFavorites.SelectedItem = item;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, "");
                // After any failure, such as an item that is not of the expected class, the
                // selection is cleared so no stale item stays selected.
                lboFavorites.SelectedIndex = -1;
            }
        }

        private void GoToItem()
        {
            try
            {
                // Navigation is entirely up to the subscriber, which reads the selected item from
                // ListBoxControl.
                Favorites_GotoItemHandler?.Invoke(this, new EventArgs());
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        /// <summary>
        /// Up and Down move the selection one place, Top moves it to index 0, and any other
        /// direction value is treated as Bottom. The selection follows the moved item, and the save
        /// event is raised after each call that has a selection, even when an edge stopped the
        /// move.
        /// </summary>
        private void MoveItem(int intDirection)
        {
            try
            {
                // With no selection the method returns before raising the save event.
                if (lboFavorites.SelectedItem == null || lboFavorites.SelectedIndex < 0)
                    return;

                if (intDirection == BLL_Common.Enum_MoveDirection.Up.GetHashCode() || intDirection == BLL_Common.Enum_MoveDirection.Down.GetHashCode())
                {
                    //Down or Up
                    int intSelectedIndex = lboFavorites.SelectedIndex;
                    if (intSelectedIndex >= 0)
                    {
                        object objSelectedItem;
                        // Down is ignored at the last index; with 3 items, index 2 stays where it
                        // is.
                        if (intDirection == BLL_Common.Enum_MoveDirection.Down.GetHashCode() && intSelectedIndex < lboFavorites.Items.Count - 1)
                        {
                            //Down
                            objSelectedItem = lboFavorites.SelectedItem;
                            lboFavorites.Items.Remove(objSelectedItem);
                            lboFavorites.Items.Insert(intSelectedIndex + 1, objSelectedItem);
                            // Repaints the list after the remove and insert, before the selection
                            // is set on the new position.
                            lboFavorites.Refresh();
                            lboFavorites.SelectedIndex = intSelectedIndex + 1;
                        }
                        else if (intDirection == BLL_Common.Enum_MoveDirection.Up.GetHashCode() && intSelectedIndex > 0)
                        {
                            //Up
                            objSelectedItem = lboFavorites.SelectedItem;
                            lboFavorites.Items.Remove(objSelectedItem);
                            lboFavorites.Items.Insert(intSelectedIndex - 1, objSelectedItem);
                            lboFavorites.Refresh();
                            lboFavorites.SelectedIndex = intSelectedIndex - 1;
                        }
                    }
                }
                else if (intDirection == BLL_Common.Enum_MoveDirection.Top.GetHashCode())
                {
                    //Top
                    object objSelectedItem = lboFavorites.SelectedItem;
                    lboFavorites.Items.Remove(objSelectedItem);
                    lboFavorites.Items.Insert(0, objSelectedItem);

                    lboFavorites.Refresh();
                    lboFavorites.SelectedIndex = 0;
                }
                else
                {
                    //Bottom
                    object objSelectedItem = lboFavorites.SelectedItem;
                    lboFavorites.Items.Remove(objSelectedItem);
                    // Inserting at Count after the removal appends the item, e.g. index 4 in a
                    // list that is back to 4 items.
                    lboFavorites.Items.Insert(lboFavorites.Items.Count, objSelectedItem);

                    lboFavorites.Refresh();
                    // The moved item is now the last item, so it is reselected there.
                    lboFavorites.SelectedIndex = lboFavorites.Items.Count - 1;
                }

                //Save user's favorites
                Favorites_SaveHandler?.Invoke(this, new EventArgs());
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }   

        /// <summary>
        /// Printing is done by the subscriber. The menu entry exists only when
        /// ShowMenuItem_PrintItem was true at Load.
        /// </summary>
        private void PrintItem()
        {
            try
            {
                Favorites_PrintItemHandler?.Invoke(this, new EventArgs());
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }

        private void ShareItem()
        {
        }   

        public void RenameItem()
        {
            try
            {
                // Renaming needs a selected item. The dialog is prefilled with the list's current
                // Text, which is the selected item's display text.
                if (lboFavorites.SelectedIndex >= 0)
                {
                    using (frmU_AddOrRenameItem mfrm = new frmU_AddOrRenameItem(lboFavorites.Text, 250, "Rename"))
                    {
                        mfrm.StartPosition = FormStartPosition.Manual;
                        // Turns the control's location from parent coordinates into screen
                        // coordinates, then into form-client coordinates, and back into screen
                        // coordinates through ParentForm.
                        Point mpoint = this.FindForm().PointToClient(this.Parent.PointToScreen(this.Location));
                        Point mpoint2 = this.ParentForm.PointToScreen(mpoint);
                        // Example: a 400 px dialog over the 292 px control is shifted 108 px left
                        // so its right edge lines up with the control's. A narrower dialog keeps
                        // the left edges aligned.
                        int mintWidthDiff = mfrm.Width > this.Width ? mfrm.Width - this.Width : 0;
                        // The dialog opens just below the caption label, over the list.
                        mfrm.Location = new Point( (mpoint2.X - mintWidthDiff), (mpoint2.Y + lblCaption.Height));
                        
                        // NewFavoriteName is updated and the event raised only when the user chose
                        // OK and a rename subscriber exists.
                        if (mfrm.ShowDialog(this) == DialogResult.OK && Favorites_RenameItemHandler != null)
                        {
                            NewFavoriteName = mfrm.NewName;
                            
                            Favorites_RenameItemHandler?.Invoke(this, new EventArgs());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }   

        private void SortItems()
        {
            try
            {
                // The subscriber reads FavoriteSortBy, set just before by the menu handler, and
                // reorders the list.
                Favorites_SortItemsHandler?.Invoke(this, new EventArgs());
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        }   

        /// <summary>
        /// Builds the menu in a fixed order: Go, optional Rename and Print, a separator, four move
        /// items, a separator, three sort items, then an optional separator with the two delete
        /// items.
        /// </summary>
        private void SetupUI()
        {
            try
            {
                btnExpandCollapse.UseMouseOverBackColorAsSet = true;

                // Clearing first means a repeated Load rebuilds the menu instead of adding its
                // entries a second time.
                mcmContextMenu.MenuItems.Clear();
                mcmContextMenu.Name = "mcmContextMenu";

                MenuItem mmnuSubItem = new MenuItem { Name = "mnuGotoItem", Text = "&Go" };
                mmnuSubItem.Click += mnuGotoItem_Click;
                mcmContextMenu.MenuItems.Add(mmnuSubItem);
                if (ShowMenuItem_Rename)
                {
                    mmnuSubItem = new MenuItem { Name = "mnuRenameItem", Text = "&Rename" };
                    mmnuSubItem.Click += mnuRenameItem_Click;
                    mcmContextMenu.MenuItems.Add(mmnuSubItem);
                }
                if (ShowMenuItem_PrintItem)
                {
                    mmnuSubItem = new MenuItem { Name = "mnuPrintItem", Text = "&Print" };
                    mmnuSubItem.Click += mnuPrintItem_Click;
                    mcmContextMenu.MenuItems.Add(mmnuSubItem);
                }
                
                // A menu item with the caption "-" is drawn as a separator line.
                mcmContextMenu.MenuItems.Add(new MenuItem("-"));

                mmnuSubItem = new MenuItem { Name = "mnuMoveItemUp", Text = "Move up" };
                mmnuSubItem.Click += mnuMoveItemUp_Click;
                mcmContextMenu.MenuItems.Add(mmnuSubItem);
                mmnuSubItem = new MenuItem { Name = "mnuMoveItemDown", Text = "Move down" };
                mmnuSubItem.Click += mnuMoveItemDown_Click;
                mcmContextMenu.MenuItems.Add(mmnuSubItem);
                mmnuSubItem = new MenuItem { Name = "mnuMoveItemTop", Text = "Move to top" };
                mmnuSubItem.Click += mnuMoveItemTop_Click;
                mcmContextMenu.MenuItems.Add(mmnuSubItem);
                mmnuSubItem = new MenuItem { Name = "mnuMoveItemBottom", Text = "Move to bottom" };
                mmnuSubItem.Click += mnuMoveItemBottom_Click;
                mcmContextMenu.MenuItems.Add(mmnuSubItem);

                mcmContextMenu.MenuItems.Add(new MenuItem("-"));

                mmnuSubItem = new MenuItem { Name = "mnuSortByCustom", Text = "Sort manually" };
                mmnuSubItem.Click += mnuSortByCustom_Click;
                mcmContextMenu.MenuItems.Add(mmnuSubItem);
                mmnuSubItem = new MenuItem { Name = "mnuSortByAlpha", Text = "Sort by name" };
                mmnuSubItem.Click += mnuSortByAlpha_Click;
                mcmContextMenu.MenuItems.Add(mmnuSubItem);
                mmnuSubItem = new MenuItem { Name = "mnuSortByDate", Text = "Sort by date" };
                mmnuSubItem.Click += mnuSortByDate_Click;
                mcmContextMenu.MenuItems.Add(mmnuSubItem);

                // The delete entries, and the separator before them, appear only when removing was
                // enabled before Load.
                if (ShowMenuItem_Remove)
                {
                    mcmContextMenu.MenuItems.Add(new MenuItem("-"));

                    mmnuSubItem = new MenuItem { Name = "mnuDeleteItem", Text = "&Delete" };
                    mmnuSubItem.Click += mnuDeleteItem_Click;
                    mcmContextMenu.MenuItems.Add(mmnuSubItem);
                    mmnuSubItem = new MenuItem { Name = "mnuDeleteAll", Text = "Delete all" };
                    mmnuSubItem.Click += mnuDeleteAll_Click;
                    mcmContextMenu.MenuItems.Add(mmnuSubItem);
                }

                // Records the fully laid-out height so that expanding after a collapse can restore
                // it.
                mintExpandedHeight = this.Height;
            }
            catch (Exception ex)
            {
                SS_ErrorHandling.ProcessError(this, ex, string.Empty, MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name, 0, string.Empty);
            }
        } 
        private void lboFavorites_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
