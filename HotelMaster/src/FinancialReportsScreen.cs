/*
 * Runs a Windows Forms screen of financial reports; the code shown here builds and sends
 * overdue-payment letters for a guest or a charge account. The constructor attaches the screen to
 * the application's parent form, opens a LINQ to SQL data context and fills the report controls.
 * Results from other forms, identified by a ServantFormTypes value, come back through
 * MasterFormCallBackDelegate. A print-or-e-mail result builds Word and HTML letters for
 * selectedGuest or selectedAccount and may e-mail them; any other non-home result rebuilds the
 * screen through RefreshScreen. The db context and the multipleLetters flag are shared by these
 * paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
	public partial class FinancialReportsScreen : Form
	{

		private Form								parentForm;
		/// <summary>
		/// Callback to the form that opened this screen; it is called with HomeButton when this
		/// screen closes itself, so that form can take over again.
		/// </summary>
		private CloseServantFormCallBackDelegate	masterFormCallBack;

		private GraphForm							reportsGraphForm;
		private ListReportForm						reportsListForm;

		private List<Guest>							overdueGuests;
		private List<ChargeAccount>					overdueChargeAccounts;
		/// <summary>
		/// Target of the charge-account letter path (result2 of 2); it must be non-null when such a
		/// result arrives, because its ID is read directly.
		/// </summary>
		private ChargeAccount						selectedAccount;
		/// <summary>
		/// Target of the guest letter path (result2 of 1); its ID and Email are read directly, so
		/// it must be set before a print-or-e-mail result arrives.
		/// </summary>
		private Guest								selectedGuest;

		private PrintvsEmailDialog					printvsEmailDialog;
		/// <summary>
		/// Data context used for queries; RefreshScreen swaps in a new instance, so later queries
		/// don't get objects cached by the old one.
		/// </summary>
		private HMLinqSQLDataContext				db;
		/// <summary>
		/// Passed to each Word letter call and set back to false right after it, so a true value
		/// affects only the next letter built.
		/// </summary>
		private bool								multipleLetters;

		private IContainer							components;
		private Label								label1;
		private Label								label2;
		private Label								label3;
		private Label								label4;
		private Label								label5;
		private Label								label6;
		private Label								label7;
		private Label								label8;
		private Label								label9;
		private Button								button1;
		private Label								label10;
		private DateTimePicker						dateTimePicker1;
		private DateTimePicker						dateTimePicker2;
		private Label								label11;
		private Label								label12;
		private DateTimePicker						dateTimePicker3;
		private DateTimePicker						dateTimePicker4;
		private Label								label13;
		private PictureBox							pictureBox1;
		private Label								label14;
		private Label								label15;
		private Label								label16;
		private Label								label17;
		private Label								label18;
		private Label								label19;
		private Label								label20;
		private Label								label21;
		private Label								label22;
		private Label								label23;
		private Label								label24;
		private Label								label25;
		private Button								button2;
		private Button								button3;
		private Button								button4;
		private Button								button5;
		private Label								label26;
		private Button								button6;
		private Label								label27;
		private Label								label28;
		private Label								label29;
		private Label								label30;
		private Label								label31;
		private Label								label32;
		private Label								label33;
		private Button								button7;
		private Label								label34;
		private Button								button8;
		private Label								label35;
		private Label								label36;
		private Label								label37;
		private Label								label38;
		private Button								button9;
		private Button								button10;
		private ComboBox							comboBox1;
		private Label								label39;
		private Label								label40;
		private Label								label41;
		private Button								button11;
		private Label								label42;
		private Button								button12;
		private Label								label43;
		private Button								button13;
		private Label								label44;
		private Label								label45;
		private Label								label46;
		private Button								button14;
		private Label								label47;
		private Button								button15;
		private ComboBox							comboBox2;
		private Label								label48;
		private Button								button16;
		private Label								label49;
		private Label								label50;
		private Button								button17;
		private TabControl							tabControl1;
		private TabPage								tabPage1;
		private TabPage								tabPage2;
		private Label								label51;
		private Label								label52;
		private Label								label53;
		private Label								label54;
		private Label								label55;
		private DateTimePicker						dateTimePicker5;
		private DateTimePicker						dateTimePicker6;
		private Label								label56;
		private Label								label57;
		private Label								label58;
		private Label								label59;
		private Label								label60;
		private Label								label61;
		private Label								label62;
		private Label								label63;
		private Label								label64;
		private Button								button18;
		private Button								button19;
		private Label								label65;
		private Label								label66;
		private Label								label67;
		private TabPage								tabPage3;
		private Label								label68;
		private Label								label69;
		private Button								button20;
		private Label								label70;
		private Label								label71;
		private GroupBox							groupBox1;
		private GroupBox							groupBox2;
		private Button								button21;
		private Label								label72;
		private Label								label73;
		private Label								label74;
		private Label								label75;
		private Button								button22;
		private Label								label76;
		private Label								label77;
		private Label								label78;
		private Label								label79;
		private Label								label80;
		private Label								label81;
		private Label								label82;
		private Label								label83;
		private Label								label84;
		private Button								button23;
		private Button								button24;
		private Button								button25;
		private Label								label85;
		private Button								button26;
		private Label								label86;
		private Label								label87;
		private Label								label88;
		private Label								label89;
		private Label								label90;
		private Label								label91;
		private Label								label92;
		private Label								label93;
		private DateTimePicker						dateTimePicker7;
		private Label								label94;
		private DateTimePicker						dateTimePicker8;
		private Label								label95;
		private Label								label96;
		private Label								label97;
		private Label								label98;
		private Label								label99;
		private Label								label100;
		private Button								button27;
		private Label								label101;
		private Label								label102;
		private Label								label103;
		private Button								button28;
		private Label								label104;
		private Label								label105;
		private Button								button29;
		private Button								button30;
		private Label								label106;
		private Label								label107;
		private Label								label108;
		private Button								button31;
		private Label								label109;
		private Label								label110;
		private Button								button32;
		private Label								label111;
		private Button								button33;
		private Label								label112;
		private Button								button34;

		#region Public Methods

		/// <summary>
		/// The handlers attached to the shared parent form here stay attached until the home path
		/// of MasterFormCallBackDelegate removes them. InitializeScreenData runs before the
		/// controls are populated.
		/// </summary>
		public FinancialReportsScreen( Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack )
		{
			InitializeComponent();
			this.db = new HMLinqSQLDataContext();
			Globals.AppParentForm.Resize += new EventHandler( ResizeParentForm );
			Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler( returnToMainScreenToolStripMenuItem_Click );
			this.parentForm					= parentForm;
			this.masterFormCallBack			= masterFormCallBack;
			this.InitializeScreenData();
			// Processes pending window messages so the initialised screen can paint before the
			// population queries run.
			Application.DoEvents();
			this.PopulateOverduePaymentControls();
			this.PopulateTotalRevenuesControls();
			
		}
		#endregion
		#region Private Methods
		#region MasterFormCallBack Delegate Methods
		/// <summary>
		/// servantType names the form that replied, result says whether it was accepted, result2
		/// picks the guest letter (1) or the account letter (2), and returnObjects carries the
		/// print and e-mail choices.
		/// </summary>
		private void MasterFormCallBackDelegate( 
			ServantFormTypes servantType, 
				bool	result, 
					int	result2, 
						string	resultString, 
							List<ReturnObject> returnObjects )
		{
			// Checked before any report work: a home request or a failed connection check ends the
			// screen.
			if ( servantType == ServantFormTypes.HomeButton
				|| !StaticMethods.CheckDatabaseConnection( false ) )
			{
				// Removing with a new EventHandler works because delegate equality compares target
				// and method; without this the parent form would keep calling into the disposed
				// screen.
				Globals.AppParentForm.Resize -= new EventHandler( ResizeParentForm );
				Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler( returnToMainScreenToolStripMenuItem_Click );
				masterFormCallBack( ServantFormTypes.HomeButton, 
					false, 0, 
					HMConstants.strings.HMMasterForm_dev_request_failed_ok_button_flag, 
					null );
				// Return at once after Dispose so no later line touches disposed controls.
				this.Dispose();
				return;
			}
			try
			{
				if ( servantType == ServantFormTypes.PrintvsEmailDialog )
				{
					if ( result )
					{
						// Guest path. Worked case: print and e-mail both chosen with Letterhead
						// false builds one printed Word letter, skips the second Word letter, then
						// sends the HTML letter.
						if ( result2 == 1 )
						{
							string printString	= HMConstants.strings.NULL_STRING;
							bool printed		= false;

							// The first return object is the print choice and the second is the
							// e-mail choice. Both must be present, or the indexer throws and the
							// outer catch reports it.
							if ( returnObjects[ 0 ].Boolean )
							{
								//Print this report
								printString = MailMergeAndImport.CreateWordGuestOverdueLetter( true
									, Globals.UserFolderPath
										, Globals.Letterhead, selectedGuest.ID, multipleLetters );
								// Cleared before the null check, so a failed letter still resets
								// the flag.
								multipleLetters = false;
								// A null result ends the handling here, so the e-mail step is
								// skipped; the form is re-enabled by hand because this return
								// bypasses the later Enabled line.
								if ( printString == null )
								{
									//Missing Letter folio
									this.Enabled = true;
									return;
								}
								printed = true;
								// Lets the UI process messages after printing and before any
								// e-mail work begins.
								Application.DoEvents();
							}

							if ( returnObjects[ 1 ].Boolean )
							{
								//Email this report
								if ( Globals.Letterhead || !printed )
								{
									// A separate unprinted, letterhead-free Word letter is built
									// for e-mail when Letterhead is on, or when nothing was
									// printed first.
									printString = MailMergeAndImport.CreateWordGuestOverdueLetter( false
										, Globals.UserFolderPath
											, false, selectedGuest.ID, multipleLetters );
									multipleLetters = false;
									if ( printString == null )
									{
										//Missing Letter folio
										this.Enabled = true;
										return;
									}
								}

								// Unlike the account version, the guest HTML letter also takes the
								// data context.
								string HTMLDocument = MailMergeAndImport.CreateHTMLGuestOverdueLetter(
												this.selectedGuest,
												db );

								StaticMethods.SendEmail( selectedGuest.Email, 
									HMConstants.strings.cfolIndividual, 
									HTMLDocument, 
									HMConstants.strings.dev_invoice_email_body_string );
							}

							// With neither option chosen, a letter is still created with printing
							// off.
							if ( !returnObjects[ 0 ].Boolean && !returnObjects[ 1 ].Boolean )
							{
								printString = MailMergeAndImport.CreateWordGuestOverdueLetter( false
									, Globals.UserFolderPath
										, false, selectedGuest.ID, multipleLetters );
								multipleLetters = false;
								if ( printString == null )
								{
									//Missing Letter folio
									this.Enabled = true;
									return;
								}
							}
						} else if ( result2 == 2 )
						{
							// Account path: the same print, e-mail and neither steps as the guest
							// path, except that the e-mail recipient is worked out from the
							// account's group booking.
							string printString	= HMConstants.strings.NULL_STRING;
							bool printed		= false;

							if ( returnObjects[ 0 ].Boolean )
							{
								//Print this report
								printString = MailMergeAndImport.CreateWordAccountOverdueLetter( true
										, Globals.UserFolderPath
											, Globals.Letterhead
												, selectedAccount.ID, multipleLetters );
								multipleLetters = false;
								if ( printString == null )
								{
									//Missing Letter folio 
									this.Enabled = true;
									return;
								}
								printed = true;
								Application.DoEvents();
							}

							if ( returnObjects[ 1 ].Boolean )
							{
								//Email this report
								string strMailTo		= HMConstants.strings.NULL_STRING;

								// Recipient rules: for GroupID 7 whose booking has AssocGuestID
								// 12, mail goes to guest 12's Email; with AssocGuestID null or 0
								// it goes to the booking's ContactEmail; with GroupID null or 0 it
								// goes to the account's own ContactEmail.
								if ( selectedAccount.GroupID != null && selectedAccount.GroupID > 0 )
								{
									try
									{
										// Single throws when there is no match or more than one.
										// Both lookups sit inside this try, so a failure in either
										// makes the catch set the CA_missing_booking string as the
										// recipient.
										GroupBooking selectedGroupBooking = db.GroupBookings.Single( groupBooking => groupBooking.ID ==
											selectedAccount.GroupID );
										Guest billingGuest = null;

										if (selectedGroupBooking.AssocGuestID != null
											&& selectedGroupBooking.AssocGuestID > 0)
										{
											billingGuest = db.Guests.Single( guest => guest.ID == selectedGroupBooking.AssocGuestID );
										}
										
										if (billingGuest != null )
										{
											// send email to contact
											strMailTo = billingGuest.Email;
										}
										else
										{
											strMailTo = selectedGroupBooking.ContactEmail;
										}
									} catch ( Exception) 
									{
										strMailTo = HMConstants.strings.CA_missing_booking;
									}
								} else
								{
									strMailTo = selectedAccount.ContactEmail;
								}

								// Same rule as the guest path: a second, unprinted Word letter is
								// built unless a plain (non-letterhead) copy was already printed.
								if ( Globals.Letterhead || !printed )
								{
									printString = MailMergeAndImport.CreateWordAccountOverdueLetter( false
										, Globals.UserFolderPath
											, false, selectedAccount.ID, multipleLetters );
									multipleLetters = false;

									if ( printString == null )
									{
										//missing Letter folio 
										this.Enabled = true;
										return;
									}
								}

								// Built from the account alone; it is sent to the recipient
								// resolved above.
								string HTMLDocument = MailMergeAndImport.CreateHTMLChargeAccountOverdueLetter( 
									this.selectedAccount );

								StaticMethods.SendEmail( strMailTo, 
									HMConstants.strings.cfolIndividual, 
									HTMLDocument, HMConstants.strings.dev_invoice_email_body_string );
							}

							// With neither option chosen, an account letter is still created with
							// printing off.
							if ( !returnObjects[ 0 ].Boolean && !returnObjects[ 1 ].Boolean )
							{
								printString = MailMergeAndImport.CreateWordAccountOverdueLetter( false
									, Globals.UserFolderPath
										, false, selectedAccount.ID, multipleLetters );
								multipleLetters = false;

								if ( printString == null )
								{
									//missing Letter folio 
									this.Enabled = true;
									return;
								}
							}
						}
					}
					// The form is re-enabled once handling ends, whatever the dialog result. An
					// exception in the try jumps past this line to the catch, which re-enables it.
					this.Enabled = true;
				} else
				{
					// Any other form result (not home, not the print-or-e-mail dialog) rebuilds
					// the screen from fresh data.
					RefreshScreen();
				}
			}
			catch ( Exception ex )
			{
				// Any exception from letter building, e-mail sending or a missing return object
				// lands here. The form is re-enabled so the user isn't left with a locked screen.
				this.Enabled = true;
				MessageBox.Show( ex.Message );
			}
		}
		#endregion
		#region  Current Life Cycle Methods
		/// <summary>
		/// Rebuilds the screen in order: move it aside, open a fresh data context, reload the
		/// screen data, refill the overdue-payment controls, then show it and move it back. Unlike
		/// the constructor, it does not refill the total-revenue controls.
		/// </summary>
		private void RefreshScreen()
		{
			// An x of -1500 places the form outside the visible area while it is being rebuilt.
			this.Location	= new Point( -1500, 0 );
			this.db			= new HMLinqSQLDataContext();
			InitializeScreenData();
			PopulateOverduePaymentControls();
			this.Enabled	= true;
			this.Visible	= true;
			Application.DoEvents();
			// After pending paints are processed, the form returns to the child position published
			// by the parent form.
			Location		= new Point( Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord );
		}
        #endregion
		#endregion

    }
}
