/*
 * Loads the TelType rows into the list view in SortOrder order and lets the user add names, remove
 * selected rows and drag rows into a new order. Every edit changes telTypesList, queues an insert
 * or delete on hmDataContext, renumbers SortOrder to match list positions and rebinds the view.
 * Nothing reaches the database until telTypesButton_Click runs SaveAllRowsToDatabase; the designer
 * wires that handler to backToReservationsScreenButton. backButton_Click closes the dialog without
 * submitting, so any queued changes are not written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using BrightIdeasSoftware;

using System.Data.SqlClient;
using System.Data.Linq;


namespace HotelMaster
{
    public partial class ManageTelTypesDialog : Form
    {

        // required parent form variable
        CloseServantFormCallBackDelegate closeServantForm;


        Form realParent;

        // database data context
        HMLinqSQLDataContext hmDataContext;
        /// <summary>
        /// Shared by every handler, this holds the same tracked TelType objects the data context
        /// returned, and each item's index is the SortOrder it will be saved with.
        /// </summary>
        List<TelType> telTypesList;

        // constructor and related
        public ManageTelTypesDialog(Form parentForm,
                                          CloseServantFormCallBackDelegate masterFormCallBack)
        {
            InitializeComponent();
            // The drag source and rearranging drop sink let rows be dragged within this one list,
            // and the false argument refuses drops from other lists;
            // allowedAmenityOLV_ModelDropped then applies the move to telTypesList.
            allowedAmenityOLV.DragSource = new SimpleDragSource();
            allowedAmenityOLV.DropSink = new RearrangingDropSink(false);
            realParent = parentForm;
            closeServantForm = masterFormCallBack;
            // One context lives as long as the dialog, so changes to SortOrder, inserts and
            // deletes build up in it until SubmitChanges runs.
            hmDataContext = new HMLinqSQLDataContext();
            if (!(parentForm is ParentForm))
            {
                // When the dialog is opened from any other kind of parent, the save-and-close
                // button is relabelled OK.
                backToReservationsScreenButton.Text = "OK";
            }
            // Must follow the creation of hmDataContext, which the query reads.
            GetAllRows();
        }


        // returns all rows from TelType

        private void GetAllRows()
        {
            telTypesList = (from ry in hmDataContext.TelTypes
                              orderby ry.SortOrder
                              select ry).ToList<TelType>();
            allowedAmenityOLV.SetObjects(telTypesList);
            backToReservationsScreenButton.Focus();
        }

        /// <summary>
        /// Rewrites SortOrder as 0 to n-1 in list order; for example, removing the middle item of
        /// three leaves the others at 0 and 1, and those changes become updates on submit.
        /// </summary>
        private void UpdateTelTypeListSorting()
        {
            for (int i = 0; i < telTypesList.Count; i++)
            {
                telTypesList[i].SortOrder = i;
            }
        }
        // checks if Insert row is desired
        private Boolean IsInsertOk()
        {
            // The comparison is exact and case-sensitive, so "Fax" is accepted when "fax" exists;
            // the first match shows an error and rejects the insert.
            for (int i = 0; i < telTypesList.Count; i++)
            {
                if (enteredAmenityTextBox.Text == telTypesList[i].TypeName)
                {
                    MessageBox.Show("Tel Type Name entered already exists. Please use a unique name.", "Unique Tel Type Name Needed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        private void headerFormatStyle2_SetForegound(object sender, EventArgs e)
        {
            int count = 0;

            // The loop only reaches SelectedIndices.Count, so after each click the remove button
            // is enabled exactly when at least one row is selected.
            for (int i = 0; i < allowedAmenityOLV.SelectedIndices.Count; i++)
            {
                count++;
            }

            if (count > 0)
            {
                // remove button to be made available
                removeAmenitiesButton.Enabled = true;
            }
            else
            {
                // other wise nothing will be selected, hence no removing
                removeAmenitiesButton.Enabled = false;
            }
        }


        // removes all selected rows
        private void RemoveAllSelectedRows()
        {
            if (allowedAmenityOLV.SelectedIndices.Count > 0)
            {
                // The selection is copied first so that removing items from telTypesList does not
                // change the collection being walked.
                ArrayList selectedList = new ArrayList(allowedAmenityOLV.SelectedObjects);
                for (int i = 0; i < selectedList.Count; i++)
                {
                    TelType chosen = (TelType)selectedList[i];
                    if (chosen == null) continue;

                    // This only queues the delete; the row stays in the database until
                    // SubmitChanges.
                    hmDataContext.TelTypes.DeleteOnSubmit(chosen);
                    telTypesList.Remove(chosen);
                }

                UpdateTelTypeListSorting();
                allowedAmenityOLV.SetObjects(telTypesList);
            }
        }

        // saves data to database
        private void SaveAllRowsToDatabase()
        {
            try
            {
                // ContinueOnConflict tries every change and gathers all conflicts before throwing
                // ChangeConflictException.
                hmDataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }

            catch (ChangeConflictException)
            {
                // Go through errors one at a time
                foreach (ObjectChangeConflict occ in hmDataContext.ChangeConflicts)
                {
                    try
                    {
                        // KeepChanges keeps the values this dialog changed and takes the
                        // database's values for the other members.
                        occ.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        MessageBox.Show("Concurrency error fixing failed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // If any conflict cannot be resolved, the method returns without
                        // submitting again, so nothing is saved.
                        return;
                    }
                }
                // try re-submitting changes to the database.
                try
                {
                    // The second attempt stops at the first conflict that remains.
                    hmDataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("Concurrency error fixing failed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
                // for other exceptions
                MessageBox.Show("Others caused an error.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // button click events
        // click event for Back to reservations screen button
        private void backToReservationsScreenButton_Click(object sender, EventArgs e)
        {
            closeServantForm.Invoke(ServantFormTypes.HomeButton, false, 0, "", null);
            this.Dispose();
        }


        // click event for Tel Types button
        private void telTypesButton_Click(object sender, EventArgs e)
        {
            // Saving happens before the callback runs and the form is disposed.
            SaveAllRowsToDatabase();
            closeServantForm.Invoke(ServantFormTypes.TelTypesDialog, false, 0, "", null);
            this.Dispose();
        }


        // click event of remove button
        private void removeAmenitiesButton_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult response = MessageBox.Show("Are you sure you want to remove all selected Tel Types?",
                                                                        "Chage Needed?",
                                                                        MessageBoxButtons.YesNo,
                                                                        MessageBoxIcon.Warning);

                // Rows are removed only on Yes; the button is then disabled because the removed
                // rows are no longer selected.
                if (response == DialogResult.Yes)
                {
                    RemoveAllSelectedRows();
                    removeAmenitiesButton.Enabled = false;
                }
            }
            catch (Exception)
            {
                return;
            }
        }


        // click event of back button
        private void backButton_Click(object sender, EventArgs e)
        {
            closeServantForm.Invoke(ServantFormTypes.TelTypesDialog, false, 0, "", null);
            this.Dispose();
        }

        private void allowedAmenityOLV_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            addAmenityButton.Focus();
        }

        private void addAmenityButton_Click(object sender, EventArgs e)
        {
            try
            {
                bool ok = IsInsertOk();

                // On a duplicate the list is still renumbered and rebound and the text is cleared,
                // so the rejected name is lost.
                if (ok == true)
                {
                    TelType newTelType = new TelType();
                    // The new item gets its SortOrder from UpdateTelTypeListSorting below, which
                    // puts it last.
                    newTelType.TypeName = enteredAmenityTextBox.Text;

                    hmDataContext.TelTypes.InsertOnSubmit(newTelType);
                    telTypesList.Add(newTelType);
                }

                UpdateTelTypeListSorting();
                allowedAmenityOLV.SetObjects(telTypesList);
                // Clearing the text fires enteredAmenityTextBox_TextChanged, which disables the
                // add button again.
                enteredAmenityTextBox.Text = "";

            }
            catch (Exception)
            {
                return;
            }
        }

        private void enteredAmenityTextBox_TextChanged(object sender, EventArgs e)
        {
            // clearing and clean slate again
            addAmenityButton.Enabled = false;

            // Any non-empty text enables adding, including text made only of spaces.
            if ((enteredAmenityTextBox.Text != "") && (enteredAmenityTextBox.Text != null))
            {
                addAmenityButton.Enabled = true;
            }
        }

        private void amenityName_CellEditValidating(object sender, CellEditEventArgs e)
        {
            try
            {
            // Cuts an edited name to 20 characters, the same MaxLength the entry box has; a
            // 25-character edit keeps its first 20.
            if (e.Control.Text.Length > 20)
            {
                e.Control.Text = e.Control.Text.Substring(0, 20);
            }
            }
            catch (Exception)
            {
                return;
            }
        }
        private void allowedAmenityOLV_ModelDropped(object sender, ModelDropEventArgs e)
        {
            TelType modelDropped;
            Int32 previousIndex;
            Int32 droppedIndex;

            try
            {
                // if nothing is dragged then no effect
                if (allowedAmenityOLV.SelectedIndex < 0)
                {
                    return;
                }
                else
                {
                    modelDropped = (TelType)allowedAmenityOLV.SelectedObject;
                    previousIndex = telTypesList.IndexOf(modelDropped);
                    droppedIndex = e.DropTargetIndex;
                    telTypesList.RemoveAt(previousIndex);
                }

                // If the target lies past the end of the shortened list, the row is appended.
                if (droppedIndex > telTypesList.Count)
                {
                    telTypesList.Add(modelDropped);
                }
                else
                {
                    // the list has shifted after removing the dragged element
                    if (droppedIndex > previousIndex)
                    {
                        // Removing the row moved every later item up one place; for example, with
                        // A,B,C,D, dragging A from 0 to target 3 gives B,C,D, the index becomes 2,
                        // and the result is B,C,A,D.
                        droppedIndex--;
                    }
                    telTypesList.Insert(droppedIndex, modelDropped);
                }

                // update everything to reflect new sort order
                UpdateTelTypeListSorting();
                allowedAmenityOLV.SetObjects(telTypesList);
                e.Handled = true;
                modelDropped = null;
                backToReservationsScreenButton.Focus();
            }

            catch (Exception)
            {
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Releases the designer's components before the base form disposes its controls.
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

    
    }
}
