/*
 * Handles the return from each child ("servant") form that this group booking screen opens,
 * branching on which form closed and what it reported. If the home button was used or the database
 * check fails, it passes the home request up through its own close callback, detaches its handlers
 * and disposes itself. A closed print/email dialog makes confirmation PDFs, may email one and then
 * finishes. A closed guest-select dialog opens a guest list or guest record screen that is given
 * this same method as its close callback, so control comes back here when it closes. Most other
 * branches just reload the group booking, and any exception re-enables the form.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace HotelMaster
{
	//*****************************CLASS*********************************************
	public partial class GroupBookingScreen : Form
	{
		#region FIELDS

		/// <summary>
		/// Callback to the form that opened this screen; invoked only on the home or offline path
		/// so that form can return to the main screen.
		/// </summary>
		private CloseServantFormCallBackDelegate closeServantFormCallBack;
		private BrightIdeasSoftware.OLVColumn
			contactCompanyNameColumn;

		/// <summary>
		/// Group booking being edited; its ID, AssocGuestID and ContactEmail drive the child
		/// screens and the email address.
		/// </summary>
		private GroupBooking groupBooking;

		/// <summary>
		/// Associated guest record; its email is preferred over the booking's contact email when
		/// both it and AssocGuestID are set.
		/// </summary>
		private Guest guest;
		private Label labelContactEmail;
		private Label labelExtraGuest;

		private HMLinqSQLDataContext linqDB;

		/// <summary>
		/// Child screens opened from the guest-select branch, each constructed with
		/// ReloadReservations as its close callback.
		/// </summary>
		private GuestRecordsListScreen
			loopBackScreenGuestRecordsList;

		private GuestRecordScreen
			loopBackScreenGuestRecordScreen;

		/// <summary>
		/// Set once a confirmation PDF exists, so the email step can reuse the saved file instead
		/// of making another.
		/// </summary>
		private bool confirmationPdfCreated;
		/// <summary>
		/// Passed unchanged to the guest list and guest record screens.
		/// </summary>
		private bool reservationMadeOK;
		/// <summary>
		/// Set to the value from UpdateLastConfNumber plus one, e.g. 41 gives 42.
		/// </summary>
		private int confirmationNumber;
		private CheckBox setAsSecondaryCheck;

		private TextBox textBoxContactEmail;

		private Button
			textBoxContactLastName_ButtonDropDown;

		/// <summary>
		/// Receives the selected guest ID as text when a contact is picked from the guest list.
		/// </summary>
		private TextBox
			textBoxContactLastName_EXTRANew;
		/// <summary>
		/// Its ID is used to recalculate the account balance after the reservations list closes.
		/// </summary>
		private ChargeAccount thisChargeAccount;

		#endregion

		#region METHODS

		//**************************FORM CLOSING PROCESSES******************
		private void ReloadReservations(ServantFormTypes formType,
			bool dataEntered, int dialogResult,
			string enteredText, List<ReturnObject> customData)
		{
			//****HOME BUTTON OR SQL OFFLINE*****    
			if (formType == ServantFormTypes.HomeButton ||
			    !StaticMethods.CheckDatabaseConnection(false))
			{
				// Forward the home request first, then remove handlers, then dispose; the early
				// return keeps the disposed form from running any later branch.
				closeServantFormCallBack(ServantFormTypes.HomeButton,
					false, 0, "", null);

				ManageExtrasTasksDialog.RemoveResizeHandler(
					Globals.AppParentForm,
					new EventHandler(AppParentForm_Resize), 752, 651);

				MainForm.RemoveClickHandler(
					Globals.AppParentForm.returnToMainScreenToolStripMenuItem,
					new EventHandler(ReturnToMainScreen_Click), 432, 395);

				base.Dispose();
				return;
			}

			try
			{
				//****PRINT OR EMAIL CONFIRMATION*****    
				if (formType ==
				    ServantFormTypes.PrintvsEmailDialog)
				{
					// A cancelled print/email dialog only re-enables this form; nothing is created
					// or sent.
					if (!dataEntered)
					{
						Enabled = true;
						return;
					}

					var confirmationFilePath = "";

					//***EMAIL CONFIRMATION
					if (dialogResult == 1)
					{
						confirmationPdfCreated = false;

						confirmationNumber =
							StaticMethods.
								UpdateLastConfNumber() + 1;

						// Assumes the dialog returned at least two entries: index 0 means save,
						// index 1 means email.
						var savePdf
							= customData[0].Boolean;

						var sendEmail
							= customData[1].Boolean;

						if (savePdf)
						{
							confirmationFilePath =
								CreateConfirmationPdf(true,
									Globals.UserFolderPath,
									Globals.Letterhead);

							// The returned path is compared with an empty string; on a match the
							// method calls ႥႤ and returns before the email step.
							if (WalkupUnitRow.CompareStrings(
								    confirmationFilePath, "", 200, 219))
							{
								UnitAllocationWalkupDialog.ႥႤ(
									this, true, 843, 889);
								return;
							}

							confirmationPdfCreated = true;
							WalkupUnitRow.DoEvents(157, 199);
						}

						if (sendEmail)
						{
							// Guest email wins only when AssocGuestID is positive and a guest is
							// loaded; otherwise the booking's contact email is used.
							var contactEmail =
								groupBooking.AssocGuestID > 0 &&
								guest != null
									? guest.Email
									: groupBooking.ContactEmail;

							//***EMAIL COPY IS SENT WITHOUT LETTERHEAD
							if (Globals.Letterhead ||
							    !confirmationPdfCreated)
							{
								// With letterhead on, a second copy without letterhead is made for
								// email; with letterhead off and a saved PDF, the saved file is
								// sent as is.
								confirmationFilePath =
									CreateConfirmationPdf(false,
										Globals.UserFolderPath, false);

								if (WalkupUnitRow.CompareStrings(
									    confirmationFilePath, "", 920, 907))
								{
									UnitAllocationWalkupDialog.ႥႤ(
										this, true, 63, 13);
									return;
								}
							}

							StaticMethods.SendEmail(contactEmail,
								"", "", confirmationFilePath);

							confirmationPdfCreated = true;
						}
						else if (!savePdf)
						{
							// Neither save nor email was chosen, yet a plain PDF is still
							// produced.
							confirmationFilePath =
								CreateConfirmationPdf(false,
									Globals.UserFolderPath, false);

							if (WalkupUnitRow.CompareStrings(
								    confirmationFilePath, "", 82, 65))
							{
								UnitAllocationWalkupDialog.ႥႤ(
									this, true, 629, 583);
								return;
							}

							confirmationPdfCreated = true;
						}
					}

					// Reached for any dialogResult other than 1 too, so Finish runs even when no
					// PDF was made.
					Finish();

					UnitAllocationWalkupDialog.ႥႤ(
						this, true, 722, 736);
				}


				//****RESERVATION RECORD SCREEN***
				else if (formType ==
				         ServantFormTypes.ReservationRecordScreen)
				{
					RefreshGroupBooking();
				}


				//****RESERVATIONS LIST SCREEN***
				else if (formType ==
				         ServantFormTypes.ReservationsListScreen)
				{
					// Balance and charge totals are recalculated before the reload so the
					// refreshed screen shows them.
					StaticMethods.
						UpdateChargeAccountBalanceAndChargesTotal(
							linqDB, thisChargeAccount.ID);

					RefreshGroupBooking();
				}


				//****CHARGE ACCOUNT SCREEN***
				else if (formType ==
				         ServantFormTypes.ChargeAccountScreen)
				{
					RefreshGroupBooking();
				}


				//****NEW RESERVATION GUEST SELECT***
				else if (
					formType ==
					ServantFormTypes
						.NewResGuestSelectDialog)
				{
					// Cancelling guest selection just reloads the booking.
					if (!dataEntered)
					{
						RefreshGroupBooking();
						return;
					}

					//***1** - LOAD GUEST RECORDS LIST SCREEN
					if (dialogResult == 1)
					{
						try
						{
							if (
								!StaticMethods.
									CheckDatabaseConnection(false))
							{
								return;
							}

							HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.
								SetVisible(this, false, 1010, 1005);

							WalkupUnitRow.DoEvents(661, 719);


							// The new screen is sent customData, reservationMadeOK and the booking
							// ID, and its close callback leads back into this method.
							loopBackScreenGuestRecordsList =
								new GuestRecordsListScreen(this,
									new CloseServantFormCallBackDelegate(ReloadReservations),
									customData,
									reservationMadeOK,
									groupBooking.ID);


							StayCheckerDialog.SetMdiParent(
								loopBackScreenGuestRecordsList,
								Globals.AppParentForm, 109, 23);

							// It is placed off-screen at y = -1000, scaled, then moved to the
							// standard child position.
							RateCodeDialog.SetFormLocation(
								loopBackScreenGuestRecordsList,
								new Point(0, -1000), 658, 722);

							HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.
								ScaleControl(loopBackScreenGuestRecordsList,
									new SizeF(Globals.AppParentForm.ChildScaleFactor,
										Globals.AppParentForm.ChildScaleFactor),
									762, 667);

							RateCodeDialog.SetFormLocation(
								loopBackScreenGuestRecordsList,
								new Point(Globals.AppParentForm.ChildFormXCoord,
									Globals.AppParentForm.ChildFormYCoord),
								969, 905);

							ImagePopUp.ShowForm(
								loopBackScreenGuestRecordsList, 157, 181);

							// Runs the list's filter at once so it opens already populated.
							loopBackScreenGuestRecordsList.
								filterButton_Click(this, new EventArgs());
						}
						catch (Exception)
						{
							RefreshGroupBooking();
						}
					}

					//***2*** - LOAD GUEST RECORD SCREEN
					else if (
						dialogResult == 2)
					{
						try
						{
							HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.
								SetVisible(this, false, 245, 234);

							WalkupUnitRow.DoEvents(220, 134);


							loopBackScreenGuestRecordScreen =
								new GuestRecordScreen(this,
									new CloseServantFormCallBackDelegate(ReloadReservations),
									customData,
									reservationMadeOK,
									groupBooking.ID);

							StayCheckerDialog.SetMdiParent(
								loopBackScreenGuestRecordScreen,
								Globals.AppParentForm, 97, 27);

							RateCodeDialog.SetFormLocation(
								loopBackScreenGuestRecordScreen,
								new Point(0, -1000), 989, 925);

							HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter
								.ScaleControl(loopBackScreenGuestRecordScreen,
									new SizeF(Globals.AppParentForm.ChildScaleFactor,
										Globals.AppParentForm.ChildScaleFactor), 196, 165);

							ImagePopUp.ShowForm(
								loopBackScreenGuestRecordScreen, 103, 79);

							RateCodeDialog.SetFormLocation(
								loopBackScreenGuestRecordScreen,
								new Point(Globals.AppParentForm.ChildFormXCoord,
									Globals.AppParentForm.ChildFormYCoord),
								1003, 939);
						}
						catch (Exception)
						{
							// Any failure while opening the screen falls back to reloading the
							// booking.
							RefreshGroupBooking();
						}
					}
				}


				//****STAY CHECKER***
				else if (formType ==
				         ServantFormTypes.StayChecker)
				{
					// Stay checker results are applied only when data came back; the form is
					// re-enabled either way.
					if (dataEntered)
					{
						ApplyStayCheckerResults(customData);
						Ⴓ();
					}

					Enabled = true;
				}


				//****GUEST RECORD SCREEN***
				else if (formType ==
				         ServantFormTypes.GuestRecordScreen)
				{
					RefreshGroupBooking();
				}


				//****GUEST RECORDS LIST SCREEN - CONTACT PERSONNEL***
				else if (formType ==
				         ServantFormTypes.GuestRecordsListScreen)
				{
					RefreshGroupBooking();

					if (dataEntered)
					{
						// The selected guest ID is stored both as text and as AssocGuestID, and
						// the drop-down button is enabled and focused.
						textBoxContactLastName_EXTRANew.Text =
							dialogResult.ToString();
						groupBooking.AssocGuestID = dialogResult;

						textBoxContactLastName_ButtonDropDown.Enabled = true;
						textBoxContactLastName_ButtonDropDown.Focus();

						Ⴍ(
							groupBooking.AssocGuestID.Value);

						Ⴀ();
					}
					else
					{
						// With no selection the secondary checkbox is cleared, its text emptied
						// and focus moved to it.
						setAsSecondaryCheck.Checked = false;
						setAsSecondaryCheck.Text = "";
						setAsSecondaryCheck.Focus();
					}
				}
			}
			catch (Exception)
			{
				// Any exception leaves the form enabled so the user is not locked out.
				Enabled = true;
			}
		}

		#endregion
	}
}
