#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using System.Collections;
using System.Collections.Generic;

#endregion

namespace HotelMaster
{
	public partial class UnitAllocationDialog : Form
	{
		// The string table behind this class's hidden strings is not in the source, so each call fails.
		internal static string DecodeString(int key1, int key2)
		{
		    throw new global::System.InvalidOperationException();
		}

		// A hidden message like the ones above; it has no text in the source either.
		internal static string USER_MESSAGE_INVALID_DATES1 => throw new global::System.InvalidOperationException();
		internal static string UnitChangeError() => throw new global::System.InvalidOperationException();

		internal static int SelectedIndex(ObjectListView listView, int key1, int key2)
		{
			while ((key2 ^ key1) != 39)
			{
			}
			return listView.SelectedIndex;
		}

		internal static void AddItem(global::System.Xml.Schema.XmlSchemaObjectCollection items, global::System.Xml.Schema.XmlSchemaObject item, int key1, int key2)
		{
			while ((key2 ^ key1) != 122)
			{
			}
			items.Add(item);
		}
		#region Event Handlers

		/// <summary>
		/// Updates the buttons when the selection in the list changes.
		/// </summary>
		/// <param name="sender">Object sending this event</param>
		/// <param name="e">EventArgs</param>
		private void onSelect(Object sender, EventArgs e)
		{
			/// Enables the button when at least one unit is selected.
			if (unitsListView.SelectedIndices.Count > 0)
			{
				allocateButton.Enabled = true;
			}
			else
			{
				allocateButton.Enabled = false;
				editButton.Enabled = false;
			}
			/// Enables the button only when exactly one unit is selected.
			if (unitsListView.SelectedIndices.Count == 1)
			{
				editButton.Enabled = true;
			}
			else
			{
				editButton.Enabled = false;
			}
		}		
		
		/// <summary>
		/// This Method is called after the list has been sorted.
		/// </summary>
		/// <param name="sender">Object passing this Event</param>
		/// <param name="e">Event Arguments</param>
		private void onList_AfterSorting(Object sender, AfterSortingEventArgs e)
		{
			ckg.Focus();
		}		

        /// <summary>
        /// This Method is called when the user clicks on the Export button. It passes the IDs
        /// of the selected units back to the calling form and closes this dialog.
        /// </summary>
        /// <param name="sender">Object passing this Event</param>
        /// <param name="e">Event Arguments</param>
		private void onExport_Click(Object sender, EventArgs e)
		{
			// Export does nothing unless at least one row is selected; only the IDs of the
			// selected units are sent.
			if (unitsListView.SelectedIndices.Count > 0)
			{
				Unit itm;
				ArrayList stuff;
				List<ReturnObject> toSend = new List<ReturnObject>();

				try
				{
					// Any selected object that is not a Unit makes the cast throw; the message box
					// is shown and nothing is sent.
					stuff = new ArrayList((ICollection)unitsListView.SelectedObjects);
					for (int i = 0; i < stuff.Count; i++)
					{
						itm = (Unit)stuff[i];
						ReturnObject returnObject = new ReturnObject();
						returnObject.FirstInteger = itm.ID;
						ReturnObject o = returnObject;
						toSend.Add(o);
					}
				}
				catch(Exception)
				{
					StaticMethods.ShowMessageBox(HotelEnglish.rs("JsonObjectExceptionMessageBox_Text"), HotelEnglish.rs("WorkInProgressMessageBox_Caption"),
												   MessageBoxButtons.OK,
												   MessageBoxIcon.Error);
					return;
				}

                // The callback runs before Dispose so the caller receives the list while this
                // dialog still exists.
                closeServantFormCallBack(ServantFormTypes.UnitAllocationDialog, true, 0, null, toSend);
				Dispose();
			}
		}

		private void onEdit_Click(System.Object sender, System.EventArgs e)
		{
			// Editing is allowed only with exactly one selection, matching the rule onSelect
			// applies to the edit button.
			if (unitsListView.SelectedIndices.Count == 1)
			{
				try
				{
					Unit itm = (Unit)unitsListView.SelectedObject;

					if (itm != null)
					{
						// If the database check fails, the editor is not opened and this dialog
						// stays visible.
						if (StaticMethods.CheckDatabaseConnection(false) == false)
						{
							return;
						}
                        unitDialog = new UnitDialog(this, new CloseServantFormCallBackDelegate(ServantFormClosing), itm.ID);
                        unitDialog.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                        // The editor is offset 180 px right and 50 px down from the parent's
                        // child-form origin.
                        unitDialog.Location = new Point((Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 180), (Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 50));
                        unitDialog.Show(Globals.AppParentForm);
                        // This dialog is hidden only after the editor has been shown.
                        this.Visible = false;
					}
				}
				catch (Exception)
				{
					// If any step throws, this dialog is made visible again so the user is not
					// left without a window.
					this.Visible = true;
				}
			}
		}
		#endregion
    }
}
