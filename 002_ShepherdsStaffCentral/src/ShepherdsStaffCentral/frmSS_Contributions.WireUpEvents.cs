/*
 * Connects the contribution form's shared handler methods to the button, filter and favorites
 * events of its data grids and its three favorites list boxes, and releases the form's component
 * container on disposal. Each handler is attached to several controls, so one method such as
 * DoGridAdd_ButtonClicked answers the same button on every grid that is wired for it. Which events
 * a grid is subscribed to here decides which of its toolbar actions reach a handler from this
 * method. WireUpEvents must run before the user clicks for these actions to respond.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using Ionic.Zip;
using Microsoft.VisualBasic;

namespace ShepherdsStaffCentral
{
public partial class frmSS_Contributions : System.Windows.Forms.Form
{
#region "GRIDS AND DYNAMIC MENU INITIALIZATION"
/// <summary>
/// Subscribes with +=, which appends to each event's delegate list. Calling this method a second
/// time would attach every handler again, and each click would then run its handler twice. Nothing
/// here removes the subscriptions.
/// </summary>
private void WireUpEvents()
{
// The offering batch grid is the only one given the four custom buttons. It gets add, edit,
// delete, reports and column reset but no copy, filter, subgroup or favorites.
grdOffBatch.GridAdd_ButtonClicked += DoGridAdd_ButtonClicked;
grdOffBatch.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
grdOffBatch.GridDelete_ButtonClicked += DoGridDelete_ButtonClicked;
grdOffBatch.GridCustom1_ButtonClicked += DoGridCustom1_ButtonClicked;
grdOffBatch.GridCustom2_ButtonClicked += DoGridCustom2_ButtonClicked;
grdOffBatch.GridCustom3_ButtonClicked += DoGridCustom3_ButtonClicked;
grdOffBatch.GridCustom4_ButtonClicked += DoGridCustom4_ButtonClicked;
// The reports and column reset handlers are the two attached to every grid in this method,
// including every summary grid below.
grdOffBatch.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
grdOffBatch.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;

// Contributors get filter and favorites but no copy button. Copy is wired for funds, pledges,
// offerings, gifts in kind and recurring gifts; Subgroup for the grids that show it (contributors,
// offerings and the two contributor summaries).
grdFunds.GridAdd_ButtonClicked += DoGridAdd_ButtonClicked;
grdFunds.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
grdFunds.GridCopy_ButtonClicked += DoGridCopy_ButtonClicked;
grdFunds.GridDelete_ButtonClicked += DoGridDelete_ButtonClicked;
// Filter changes from funds, contributors, pledges, offerings, gifts in kind and recurring gifts
// all go to the single DoGridFilter1_Changed handler.
grdFunds.GridFilter1_Changed += DoGridFilter1_Changed;
grdFunds.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
grdFunds.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
// Favorites are wired on every grid except the offering batch grid.
grdFunds.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;
      
grdContributors.GridAdd_ButtonClicked += DoGridAdd_ButtonClicked;
grdContributors.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
grdContributors.GridDelete_ButtonClicked += DoGridDelete_ButtonClicked;
grdContributors.GridSubgroup_ButtonClicked += DoGridSubgroup_ButtonClicked;
grdContributors.GridFilter1_Changed += DoGridFilter1_Changed;
grdContributors.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
grdContributors.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
grdContributors.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

// Pledges get exactly the funds grid's eight actions, as do gifts in kind and recurring gifts
// below. None of these four has a subgroup action.
grdPledges.GridAdd_ButtonClicked += DoGridAdd_ButtonClicked;
grdPledges.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
grdPledges.GridCopy_ButtonClicked += DoGridCopy_ButtonClicked;
grdPledges.GridDelete_ButtonClicked += DoGridDelete_ButtonClicked;
grdPledges.GridFilter1_Changed += DoGridFilter1_Changed;
grdPledges.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
grdPledges.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
grdPledges.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

// Offerings is the one grid with all nine standard actions wired: add, edit, copy, delete,
// subgroup, filter, reports, column reset and favorites.
grdOfferings.GridAdd_ButtonClicked += DoGridAdd_ButtonClicked;
grdOfferings.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
grdOfferings.GridCopy_ButtonClicked += DoGridCopy_ButtonClicked;
grdOfferings.GridDelete_ButtonClicked += DoGridDelete_ButtonClicked;
grdOfferings.GridSubgroup_ButtonClicked += DoGridSubgroup_ButtonClicked;
grdOfferings.GridFilter1_Changed += DoGridFilter1_Changed;
grdOfferings.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
grdOfferings.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
grdOfferings.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

grdGiftsInKind.GridAdd_ButtonClicked += DoGridAdd_ButtonClicked;
grdGiftsInKind.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
grdGiftsInKind.GridCopy_ButtonClicked += DoGridCopy_ButtonClicked;
grdGiftsInKind.GridDelete_ButtonClicked += DoGridDelete_ButtonClicked;
grdGiftsInKind.GridFilter1_Changed += DoGridFilter1_Changed;
grdGiftsInKind.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
grdGiftsInKind.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
grdGiftsInKind.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

grdRecurrentOfferings.GridAdd_ButtonClicked += DoGridAdd_ButtonClicked;
grdRecurrentOfferings.GridEdit_ButtonClicked += DoGridEdit_ButtonClicked;
grdRecurrentOfferings.GridCopy_ButtonClicked += DoGridCopy_ButtonClicked;
grdRecurrentOfferings.GridDelete_ButtonClicked += DoGridDelete_ButtonClicked;
grdRecurrentOfferings.GridFilter1_Changed += DoGridFilter1_Changed;
grdRecurrentOfferings.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
grdRecurrentOfferings.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
grdRecurrentOfferings.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

// The summary grids wire reports, column reset and favorites, with no add, edit, copy, delete
// or filter.
grdByFundYear.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
grdByFundYear.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
grdByFundYear.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

grdByFundYearAcross.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
grdByFundYearAcross.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
grdByFundYearAcross.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

grdByFundYearMonth.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
grdByFundYearMonth.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
grdByFundYearMonth.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

grdByFundDay.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
grdByFundDay.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
grdByFundDay.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

grdByYearMonth.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
grdByYearMonth.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
grdByYearMonth.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

grdByContributorYear.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
grdByContributorYear.GridSubgroup_ButtonClicked += DoGridSubgroup_ButtonClicked;
grdByContributorYear.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
grdByContributorYear.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

grdByContributorFundYear.GridReports_ButtonClicked += DoGridReports_ButtonClicked;
grdByContributorFundYear.GridSubgroup_ButtonClicked += DoGridSubgroup_ButtonClicked;
grdByContributorFundYear.GridResetColumns_ButtonClicked += DoGridColumnReset_ButtonClicked;
grdByContributorFundYear.GridAddToFavorites_ButtonClicked += DoGridAddToFavorites_ButtonClicked;

// ************** Favorite Lists ************************
lboMyActions.Favorites_DeleteItemHandler += DoFavorites_DeleteHandler;
lboMyActions.Favorites_DeleteAllHandler += DoFavorites_DeleteAllHandler;
// The actions, views and reports lists share one handler per favorites action, so a delete, delete
// all, go to, rename, save, sort or resize in any of them runs the same method.
lboMyActions.Favorites_GotoItemHandler += DoFavorites_GotoItemHandler;
lboMyActions.Favorites_RenameItemHandler += DoFavorites_RenameHandler;
lboMyActions.Favorites_SaveHandler += DoFavorites_SaveHandler;
lboMyActions.Favorites_SortItemsHandler += DoFavorites_SortItemsHandler;
lboMyActions.Favorites_ResizedHandler += DoFavorites_ResizedHandler;

lboMyViews.Favorites_DeleteItemHandler += DoFavorites_DeleteHandler;
lboMyViews.Favorites_DeleteAllHandler += DoFavorites_DeleteAllHandler;
lboMyViews.Favorites_GotoItemHandler += DoFavorites_GotoItemHandler;
// The views and reports lists also wire PrintItemHandler. The actions list does not, so printing
// from the actions list reaches no handler set here.
lboMyViews.Favorites_PrintItemHandler += DoFavorites_PrintItemHandler;
lboMyViews.Favorites_RenameItemHandler += DoFavorites_RenameHandler;
lboMyViews.Favorites_SaveHandler += DoFavorites_SaveHandler;
lboMyViews.Favorites_SortItemsHandler += DoFavorites_SortItemsHandler;
lboMyViews.Favorites_ResizedHandler += DoFavorites_ResizedHandler;

lboMyReports.Favorites_DeleteItemHandler += DoFavorites_DeleteHandler;
lboMyReports.Favorites_DeleteAllHandler += DoFavorites_DeleteAllHandler;
lboMyReports.Favorites_GotoItemHandler += DoFavorites_GotoItemHandler;
lboMyReports.Favorites_PrintItemHandler += DoFavorites_PrintItemHandler;
lboMyReports.Favorites_RenameItemHandler += DoFavorites_RenameHandler;
lboMyReports.Favorites_SaveHandler += DoFavorites_SaveHandler;
lboMyReports.Favorites_SortItemsHandler += DoFavorites_SortItemsHandler;
lboMyReports.Favorites_ResizedHandler += DoFavorites_ResizedHandler;

}

private void lblSettingsAdminWarning_Click(object sender, EventArgs e)
{

}
#endregion

/// <summary>
/// Releases the components container only when disposing is true, meaning an explicit Dispose call
/// rather than finalization, when other managed objects may already be gone. base.Dispose runs
/// last, so the form's own controls and handle are released after the container.
/// </summary>
protected override void Dispose(bool disposing)
{
// components can be null, so it is checked before Dispose is called on it.
if (disposing && components != null)
{
components.Dispose();
}
base.Dispose(disposing);
}
}
}
