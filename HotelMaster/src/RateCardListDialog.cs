/*
 * Lists rate cards in an ObjectListView, one row per card, and opens the dialogs for cards, unit
 * types, rate codes and seasons. LoadListView builds a fresh data context, marks cards archived
 * when their unit type or rate code is archived, filters them by the show-archived box, and turns
 * each card into a RateCardRow sorted by unit type, then by rate code. The edit, delete and check
 * handlers share rateCards and rateCardRows and match rows back to entities by ID, so both lists
 * are valid only until the next load. Each child dialog gets ServantFormClosed as its callback
 * while this form hides. When the child closes, the list reloads and the form reappears, or the
 * form disposes itself and passes a home request to its own parent callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using System.Data.Linq;
using System.Linq.Expressions;


namespace HotelMaster
{
    public partial class RateCardListDialog : Form
    {
        private System.Windows.Forms.Form parentForm;
        /// <summary>
        /// Called when this form closes or hands control back; every close path calls it before or
        /// after Dispose.
        /// </summary>
        private CloseServantFormCallBackDelegate closeCallBack;
        /// <summary>
        /// Replaced on every LoadListView, so entities from an earlier load belong to a context
        /// that is no longer used for deletes or saves.
        /// </summary>
        private HMLinqSQLDataContext dataContext;
        /// <summary>
        /// Entities shown by the current load, after the archived filter; rows are mapped back to
        /// these by ID.
        /// </summary>
        private List<RateCard> rateCards;
        /// <summary>
        /// Rows bound to the list view, in display order; the check handler reads their Archived
        /// values back into rateCards.
        /// </summary>
        private List<RateCardRow> rateCardRows;
        private RateCardDialog rateCardDialog;
        private UnitTypeListDialog unitTypeListDialog;
        private SeasonsDialog seasonsDialog;
        private RateCodeListDialog rateCodeListDialog;
        private bool isWizard;
        private IContainer components;
        private GroupBox rateCardsGroupBox;
        private ObjectListView rateCardListView;
        private OLVColumn unitTypeColumn;
        private OLVColumn rateCodeColumn;
        private OLVColumn seasonalColumn;
        private Label titleLabel;
        private Button removeButton;
        private Button editButton;
        private Button addButton;
        private Button closeButton;
        private HeaderFormatStyle headerFormatStyle;
        private Button unitTypesButton;
        private Button rateCodesButton;
        private PictureBox iconPictureBox;
        private OLVColumn availFromColumn;
        private OLVColumn availToColumn;
        private OLVColumn archivedColumn;
        private CheckBox showArchivedCheckBox;
        private HeaderFormatStyle headerFormatStyle2;
        private HeaderFormatStyle headerFormatStyle3;
        private Button wizardCloseButton;
        private Label wizardLabel;
        private Button seasonsButton;
        private Label hintLabel;
        private Label infoLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public RateCardListDialog(System.Windows.Forms.Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, bool wizard)
        {
            // InitializeComponent must run first, because the next lines set controls it creates;
            // isWizard must be set before SetupForm, which reads it.
            InitializeComponent();
            this.parentForm = parentForm;
            closeCallBack = masterFormCallBack;
            // Restores the last show-archived choice, which ShowArchivedCheckBox_CheckedChanged
            // stores globally.
            showArchivedCheckBox.Checked = Globals.ShowArchivedData;
            isWizard = wizard;
            SetupForm();
            LoadListView();
        }

        private void LoadListView()
        {
            // A reload replaces the listed objects, so both buttons start disabled until
            // SelectionChanged sees a new selection.
            editButton.Enabled = false;
            removeButton.Enabled = false;
            dataContext = new HMLinqSQLDataContext();
            rateCards = new List<RateCard>();

            List<RateCardRow> RateCardExtendedRows = new List<RateCardRow>(); //create table structure ready for rows
            // Ordering by rate code here fixes the order of cards within each unit type group,
            // because GroupBy further down keeps source order inside each group.
            var ratecards = from a in dataContext.RateCards orderby a.RateCode.Code select a;

            List<RateCard> ratecardsList = ratecards.ToList();
            // Archiving only goes one way here: a card is set archived if its unit type or its
            // rate code is archived, and it is never set back to false.
            for (int i = 0; i < ratecardsList.Count; i++) //archive rate cards whose unit type or rate code is archived
                if (ratecardsList[i].UnitType.Archived == true)
                {
                    ratecardsList[i].Archived = true;
                }
                else if (ratecardsList[i].RateCode.Archived == true)
                {
                    ratecardsList[i].Archived = true;
                }

            SeasonsDialog.SubmitChanges(dataContext, 766, 727);
            if (showArchivedCheckBox.Checked == true)
            {
                rateCards = ratecardsList;
            }
            else
            {
                rateCards = new List<RateCard>();
                // A card is kept only when Archived is exactly false; with the nullable field, a
                // null value also drops it.
                for (int i = 0; i < ratecardsList.Count; i++)
                    if (ratecardsList[i].Archived == false)
                        rateCards.Add(ratecardsList[i]);
            }
            for (int i = 0; i < rateCards.Count; i++)
            {
                RateCardRow RateCardListRow = new RateCardRow();

                RateCardListRow.ID = rateCards[i].ID;
                RateCardListRow.UnitType = rateCards[i].UnitType.TypeName;
                RateCardListRow.RateCode = rateCards[i].RateCode.Code;
                RateCardListRow.AvailFrom = null;
                RateCardListRow.Archived = rateCards[i].Archived.Value;
                // The checks run in order, so a code flagged both seasonal and permanent shows
                // "Seasonal". A code with neither flag shows "Limited", and gets dates only when
                // packageLimitedPeriod is true. With that flag false, AvailFrom stays null as set
                // above.
                if (rateCards[i].RateCode.seasonalRate.Value == true)
                {
                    RateCardListRow.Seasonal = "Seasonal";
                }
                else if (rateCards[i].RateCode.permanentRate.Value == true)
                {
                    RateCardListRow.Seasonal = "Permanent";
                }
                else
                {
                    RateCardListRow.Seasonal = "Limited";
                    if (rateCards[i].RateCode.packageLimitedPeriod.Value == true)
                    {
                        // The dates are copied to locals because FormatShortDate takes them by
                        // ref.
                        DateTime packageStart = rateCards[i].RateCode.packageStart.Value;
                        RateCardListRow.AvailFrom = ReservationPopUp.FormatShortDate(ref packageStart, 1016, 932);
                        DateTime packageEnd = rateCards[i].RateCode.packageEnd.Value;
                        RateCardListRow.AvailTo = ReservationPopUp.FormatShortDate(ref packageEnd, 436, 488);
                    }
                }
                RateCardExtendedRows.Add(RateCardListRow);
            }
            // Sorts groups by unit type name while keeping the rate-code order inside each group.
            // Example: (A, Suite), (B, Double), (C, Suite) becomes Double/B, Suite/A, Suite/C.
            IEnumerable<IGrouping<string, RateCardRow>> groups =
            RateCardExtendedRows.Cast<RateCardRow>().GroupBy(row => row.UnitType).OrderBy(g => g.Key);
            rateCardRows = new List<RateCardRow>();
            foreach (IGrouping<string, RateCardRow> group in groups)
                foreach (RateCardRow row in group)
                    rateCardRows.Add(row);
            rateCardListView.SetObjects(rateCardRows);
        }
        private void SetupForm()
        {
            // Outside the wizard the wizard controls keep their designer state, and closeButton
            // keeps its designer text.
            if (isWizard == true) //inside set up wizard, show the wizard controls
            {
                wizardCloseButton.Visible = true;
                wizardLabel.Visible = true;
                closeButton.Text = "Close";
            }
        }
        /// <summary>
        /// Callback given to every child dialog this form opens; it decides whether this form comes
        /// back or closes too.
        /// </summary>
        private void ServantFormClosed(ServantFormTypes frm, bool makevisible, int closeaction, string sendstring, List<ReturnObject> returnlist)
        {
            // A home request from a child is passed up, so the whole chain of dialogs closes and
            // not only the child.
            if (frm == ServantFormTypes.HomeButton)
            {
                Dispose();
                closeCallBack(ServantFormTypes.HomeButton, false, 0, "", null);
                return;
            }
            // If the database can no longer be reached, the form closes the same way as on a home
            // request instead of trying to reload.
            if (StaticMethods.CheckDatabaseConnection(false) == false)
            {
                Dispose();
                closeCallBack(ServantFormTypes.HomeButton, false, 0, "", null);
                return;
            }
            // The child may have changed cards, unit types, codes or seasons, so the list is
            // rebuilt before the form is shown again.
            LoadListView();
            this.Visible = true;
            addButton.Focus();
        }
        private void DeleteRateCards() //Delete Ratecards
        {
            if (rateCardListView.SelectedObjects.Count > 0)
            {
                try
                {
                    // Copies the selection into a separate list, so later changes to the list view
                    // cannot alter the loop.
                    var removeratecards = new ArrayList(rateCardListView.SelectedObjects);
                    for (int i = 0; i < removeratecards.Count; i++) //remove ratecard
                    {
                        RateCardRow rateremove = (RateCardRow)removeratecards[i];
                        if (rateremove == null)
                        {
                            continue;
                        }
                        // Each row is matched to its entity by ID in rateCards, which belongs to
                        // the current dataContext; the delete is only queued until SubmitChanges.
                        dataContext.RateCards.DeleteOnSubmit(rateCards.Find(delegate(RateCard a) { return a.ID == rateremove.ID; })); //delete ratecard
                    }
                    // ContinueOnConflict tries every queued delete and collects all conflicts,
                    // instead of stopping at the first one.
                    dataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
                catch (ChangeConflictException ex) //catch conflict so delete conflicts occur
                {
                    foreach (ObjectChangeConflict occ in dataContext.ChangeConflicts) //Check if there are any database wide conflicts that havn't been dealt with
                        try
                        {
                            // KeepChanges keeps this context's pending deletes over refreshed
                            // database values, so the retry below sends them again.
                            occ.Resolve(RefreshMode.KeepChanges);
                        }
                        catch (InvalidOperationException)
                        {
                            // Resolve can throw InvalidOperationException here. The error box is
                            // then shown, the list reloaded and the retry skipped.
                            MessageBox.Show(StaticMethods.DecodeString(1276599925, 0), UnitAllocationDialog.DecodeString(339819012, 2), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            LoadListView();
                            return;
                        }
                    // A failed retry is reported like any other failed delete.
                    try
                    {
                        // The retry stops at the first conflict still left.
                        dataContext.SubmitChanges(ConflictMode.FailOnFirstConflict); //retry again
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(RateCodeRow.DecodeString(828695079, 4), UnitAllocationDialog.DecodeString(339819012, 2), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        LoadListView();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(RateCodeRow.DecodeString(828695079, 4), UnitAllocationDialog.DecodeString(339819012, 2), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LoadListView();
                }

            } 
        }
        /// <summary>
        /// Reports HomeButton to the parent, re-enables the application's main form, then disposes
        /// this form.
        /// </summary>
        private void CloseButton_Click(object sender, EventArgs e) //Close
        {
            closeCallBack(ServantFormTypes.HomeButton, false, 0, "", null);
            Globals.AppParentForm.Enabled = true;
            Dispose();
        }
        private void RefreshButton_Click(object sender, EventArgs e) //Refresh View
        {
            // Same sequence as closing, but reports this form's own type instead of HomeButton.
            closeCallBack(ServantFormTypes.RateCardListDialog, false, 0, "", null);
            Globals.AppParentForm.Enabled = true;
            Dispose();
        }
        private void RateCardListView_SelectionChanged(object sender, EventArgs e) //enable remove button if rows are selected, edit button only if 1 row is selected
        {
            if (rateCardListView.SelectedObjects.Count > 0)
            {
                removeButton.Enabled = true;
                // Editing opens one card, so the edit button needs exactly one selected row, while
                // remove works on any number.
                if (rateCardListView.SelectedObjects.Count > 1)
                {
                    editButton.Enabled = false;

                }
                else
                {
                    editButton.Enabled = true;
                }
            }
            else
            {
                removeButton.Enabled = false;
                editButton.Enabled = false;
            }
        }
        /// <summary>
        /// Each button that opens a child dialog follows this pattern. It returns if the connection
        /// check fails, creates the child with ServantFormClosed as its callback, scales it to the
        /// main form, and places it 80 by 40 pixels from the main form's child origin. It then
        /// shows the child as owned by the main form and hides this form. If anything throws, this
        /// form stays visible.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e) //Add new ratecard
        {
            if (StaticMethods.CheckDatabaseConnection(false) == false) //Check if there is a network connection
            {
                return;
            }
            try
            {
                rateCardDialog = new RateCardDialog(this, ServantFormClosed);
                rateCardDialog.AutoScaleDimensions = new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor);
                rateCardDialog.Location = new System.Drawing.Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                rateCardDialog.Show(Globals.AppParentForm);
                this.Visible = false;
            }
            catch (Exception ex)
            {
                this.Visible = true;
            }
        }
        private void EditButton_Click(object sender, EventArgs e)     //EDIT RATECARD - ROW DISPLAY
        {
            // Checked again here although SelectionChanged already controls the button, so the
            // click can never act on several rows.
            if (rateCardListView.SelectedObjects.Count != 1)
                return;
            if (StaticMethods.CheckDatabaseConnection(false) == false) //Check if there is a network connection
            {
                return;
            }
            try
            {
                RateCard ratecard;
                RateCardRow rcr = (RateCardRow)rateCardListView.SelectedObject;
                if (rcr != null)
                {
                    // The dialog gets the entity's ID from the current load, not the row object.
                    ratecard = rateCards.Find(delegate(RateCard a) { return a.ID == rcr.ID; });
                    rateCardDialog = new RateCardDialog(this, ServantFormClosed, ratecard.ID);
                    rateCardDialog.AutoScaleDimensions = new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor);
                    rateCardDialog.Location = new System.Drawing.Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                    rateCardDialog.Show(Globals.AppParentForm);
                    this.Visible = false;
                }
            }
            catch (Exception ex)
            {
                this.Visible = true;
            }
        }
        private void RemoveButton_Click(object sender, EventArgs e) //Remove Ratecard Row(s)
        {
            try
            {
                // Returns without deleting unless the user answers Yes.
                if (MessageBox.Show(HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547912091, 4), HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969487081, 2), MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                    DialogResult.Yes)
                    return;
                // On the failure paths DeleteRateCards already reloads, so the list is then loaded
                // twice; after a successful delete only this reload runs.
                DeleteRateCards();
                LoadListView();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Opens unit types with false as the third argument, the value whose SetupForm branch here
        /// hides the wizard controls.
        /// </summary>
        private void UnitTypesButton_Click(object sender, EventArgs e)    //OPEN UNIT TYPE FORM
        {
            if (StaticMethods.CheckDatabaseConnection(false) == false) //Check if there is a network connection
            {
                return;
            }
            try
            {
                unitTypeListDialog = new UnitTypeListDialog(this, ServantFormClosed, false);
                unitTypeListDialog.AutoScaleDimensions = new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor);
                unitTypeListDialog.Location = new System.Drawing.Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                unitTypeListDialog.Show(Globals.AppParentForm);
                this.Visible = false;
            }
            catch (Exception ex)
            {
                this.Visible = true;
            }
        }
        private void RateCodesButton_Click(object sender, EventArgs e) //RATECODE FORM
        {
            if (StaticMethods.CheckDatabaseConnection(false) == false) //Check if there is a network connection
            {
                return;
            }
            try
            {
                // Same open pattern as UnitTypesButton_Click, also passing false for the wizard
                // argument.
                rateCodeListDialog = new RateCodeListDialog(this, ServantFormClosed, false);
                rateCodeListDialog.AutoScaleDimensions = new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor);
                rateCodeListDialog.Location = new System.Drawing.Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                rateCodeListDialog.Show(Globals.AppParentForm);
                this.Visible = false;
            }
            catch (Exception ex)
            {
                this.Visible = true;
            }
        }
        private void SeasonsButton_Click(object sender, EventArgs e) //open seasons
        {
            if (StaticMethods.CheckDatabaseConnection(false) == false) //Check if there is a network connection
            {
                return;
            }
            try
            {
                // SeasonsDialog takes no wizard flag; otherwise this is the same open pattern as
                // the other buttons.
                seasonsDialog = new SeasonsDialog(this, ServantFormClosed);
                seasonsDialog.AutoScaleDimensions = new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor);
                seasonsDialog.Location = new System.Drawing.Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                seasonsDialog.Show(Globals.AppParentForm);
                this.Visible = false;
            }
            catch (Exception ex)
            {
                this.Visible = true;
            }
        }
        private void RateCardListView_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            ManageTitlesDialog.FocusControl(addButton, 582, 560);
        }
        /// <summary>
        /// Copies each listed row's Archived value onto its entity with the same ID, saves through
        /// the current context, then reloads. With show-archived off, a card just checked as
        /// archived therefore leaves the list.
        /// </summary>
        private void RateCardListView_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            try
            {
                for (int i = 0; i < rateCardRows.Count; i++)
                {
                    rateCards.Find(delegate(RateCard a) { return a.ID == rateCardRows[i].ID; }).Archived = rateCardRows[i].Archived;
                }
                SeasonsDialog.SubmitChanges(dataContext, 495, 454);
                LoadListView();
                ManageTitlesDialog.FocusControl(addButton, 653, 763);
                // Set after the reload, so no earlier row stays removable while focus is on the
                // add button.
                removeButton.Enabled = false;
            }
            catch (Exception ex){ }
        }
        /// <summary>
        /// Sets FullRowSelect on whatever ListView it receives; x and y do not affect the result.
        /// </summary>
        internal static void SetFullRowSelect(ListView listView, bool fullRowSelect, int x, int y)
        {
            listView.FullRowSelect = fullRowSelect;
        }
        private void ShowArchivedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Stored globally, so the next RateCardListDialog opens with the same filter.
                Globals.ShowArchivedData = showArchivedCheckBox.Checked;
                LoadListView();
            }
            catch (Exception ex){ }
        }
        private void WizardCloseButton_Click(object sender, EventArgs e) //close
        {
            // Reports this form's own type with true and 1, where the home and close paths pass
            // false and 0.
            closeCallBack.Invoke(ServantFormTypes.RateCardListDialog, true, 1, "", null);
            Dispose();
        }
        /// <summary>
        /// A static constructor runs once, before the first instance is created or any static
        /// member of this class is used.
        /// </summary>
        static RateCardListDialog()
        {
            ReservationRow.ႣႭ();
        }
    }
}
