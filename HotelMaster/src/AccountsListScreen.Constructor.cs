/*
 * Shows the accounts list form and keeps it current. The constructor hooks handlers onto the
 * application's parent form, stores the parent and the close callback, adds the currency symbol to
 * amount column headers and loads the lists. When a child form closes, ServantFormClosedCallBack
 * either reloads the lists and reselects the previous guest and charge account by ID, or hands
 * control back through the stored callback, unhooks the parent-form handlers and disposes itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

#pragma warning disable 1591

namespace HotelMaster
{
	public partial class AccountsListScreen : System.Windows.Forms.Form
	{

		public AccountsListScreen (Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
		{

			try {
				
				arrivalDatesInDescendingOrder = true;

				InitializeComponent ();

				// These handlers on the parent form are removed again in ServantFormClosedCallBack
				// before disposal.
				Globals.AppParentForm.Resize += new System.EventHandler (MainForm_Resize);
				Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new System.EventHandler (Home_returnToMainScreenToolStripMenuItem_Click);

				this.parentForm = parentForm;
				closeServantFormCallBack = masterFormCallBack;

				isTerminatedCheckBox.Checked = Globals.ShowArchivedData;

				// Called only here, because every call appends another currency suffix to the same
				// headers.
				SetCurrencyColumnHeaders ();
				LoadListViews ();

			} catch (Exception) {
				throw;
				
			}
		}

		void RefreshScreen ()
		{
			int localRefreshGuestID;
			int localChargeAccountID;
			
			arrivalDatesInDescendingOrder = true;				
			// The form is moved off-screen while reloading and put back at the parent's child
			// coordinates at the end.
			Location = new Point (-1500, 0);

			isTerminatedCheckBox.Checked = Globals.ShowArchivedData;

			// IDs are taken before LoadListViews rebuilds the lists; 0 stands for no selection.
			if (selectedGuest != null) {
				localRefreshGuestID = selectedGuest.ID;
			} else {
				localRefreshGuestID = 0;
			}

			if (selectedChargeAccount != null) {
				localChargeAccountID = selectedChargeAccount.ID;
			} else {
				localChargeAccountID = 0;
			}

			LoadListViews ();
			
			AccountDisplayListView_SelectedIndexChanged (this, new EventArgs ());
			
			try {
				// If no row has the ID, Find gives null and IndexOf gives -1; any exception here
				// is ignored, so the loaded selection stays.
				ctaList.SelectedIndex = filteredGuestRecordsList.IndexOf (filteredGuestRecordsList.Find (delegate(GuestRecordRow guestAccountRow) {return guestAccountRow.ID == localRefreshGuestID;}));
			} catch {}
			
			try {
				nnlList.SelectedIndex = allChargeAccountsList.IndexOf (allChargeAccountsList.Find (delegate(ChargeAccount chargeAccountRow) {return chargeAccountRow.ID == localChargeAccountID;}));
			} catch {}

			this.Enabled = true;

			this.Visible = true;
			Location = new Point (Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);

		}

		void ServantFormClosedCallBack (ServantFormTypes thisFormCallingThis, bool retainSelectedRow, int rowIndexSelected, string captionText, List<ReturnObject> retObjCollectionData)
		{
			
			// A failed connection check is reported upward as a home-button press.
			if (thisFormCallingThis == ServantFormTypes.HomeButton || !StaticMethods.CheckDatabaseConnection (false)) {

				closeServantFormCallBack.Invoke (ServantFormTypes.HomeButton, false, 0, string.Empty, null);

				Globals.AppParentForm.Resize -= new System.EventHandler (MainForm_Resize);
				Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new System.EventHandler (Home_returnToMainScreenToolStripMenuItem_Click);

				base.Dispose ();
				return;

			}

			try {

				// Other form types do nothing, and refresh errors are ignored.
				switch (thisFormCallingThis) {
						
					case ServantFormTypes.GuestRecordScreen:

						RefreshScreen ();
						break;
						
					case ServantFormTypes.GuestAccountScreen :

						RefreshScreen ();
                        break;

					case ServantFormTypes.ChargeAccountScreen :

						RefreshScreen ();
                        break;

				}

			} catch (Exception) {
			}
		}

		void SetCurrencyColumnHeaders ()
		{
			ctaList.Columns[6].Text += " (" + Globals.CurrencySymbol + ")";
			ctaList.Columns[7].Text += " (" + Globals.CurrencySymbol + ")";

			nnlList.Columns[5].Text += " (" + Globals.CurrencySymbol + ")";
			nnlList.Columns[6].Text += " (" + Globals.CurrencySymbol + ")";
		}
	}
}
