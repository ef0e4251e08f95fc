/*
 * Declares the state of a Windows Forms window: two ObjectListView grids (account contact and
 * address columns; guest, company, stay and arrival columns), in-memory guest and charge account
 * lists with filtered row lists, the selected items, a LINQ to SQL data context, and child screens
 * and search pop-ups. Its Dispose override frees the component container, then defers to Form.
 */
using System.Windows.Forms;
using System.Data.Linq;
using ExcelObj = Microsoft.Office.Interop.Excel;
using System.ComponentModel;
using System.Collections.Generic;
using BrightIdeasSoftware;

namespace HotelMaster
{
	public partial class AccountsListScreen : Form
	{
		private Button newAccountButton;
		private Button exitButton;
		private PictureBox pictureBox3;
		private GroupBox groupBox6;
		private CheckBox isTerminatedCheckBox;
		private HeaderFormatStyle headerFormatStyle1;
		private HeaderFormatStyle headerFormatStyle2;
		private HeaderFormatStyle headerFormatStyle3;
		private Label label1;
		private Button button1;
		private TabControl tabControl1;
		private TabPage tabPage2;
		private Label label3;
		private Button nntxtAppendButton;
		private Label label27;
		private Button ctaBrowse;
		private ObjectListView ctaList;
		private OLVColumn optAccountName;
		private OLVColumn optPhoneNumber;
		private OLVColumn optFaxNumber;
		private OLVColumn optEmailId;
		private OLVColumn optWebsite;
		private OLVColumn optAddressLine1;
		private OLVColumn optAddressLine2;
		private OLVColumn optAddressLine3;
		private TabPage tabPage3;
		private Label ctaEntryHeading;
		private Button ctaEntryOK;
		private Label label2;
		private ObjectListView nnlList;
		private OLVColumn gnaName;
		private OLVColumn gnaSaid;
		private OLVColumn gnaCompanyName;
		private OLVColumn gnaStayId;
		private OLVColumn gnaAddressLine2;
		private OLVColumn gnaPhoneNumber;
		private Button ctaDetailedReports;
		private OLVColumn gnaArrivalDate;
		private Label ctaCountMessage;
		private Button guestSearchButton;
		private CloseServantFormCallBackDelegate closeServantFormCallBack;
		private Form parentForm;
		private bool arrivalDatesInDescendingOrder;
		/// <summary>
		/// Full lists sit beside filtered lists of separate row types (GuestRecordRow,
		/// ChargeAccountRow), so the shown rows are distinct objects from the loaded entities.
		/// </summary>
		private List<Guest> allGuestsList;
		private List<GuestRecordRow> filteredGuestRecordsList;
		private Guest selectedGuest;
		private GuestRecordScreen logGuestCreation;
		private GuestAccountScreen guestAccountCreationScreen;
		private GuestAccountSearchPopUp ctaListSortSearch;
		private HMLinqSQLDataContext db;
		private ChargeAccountSearchPopUp ctaListSortSearchTool;
		private List<ChargeAccount> allChargeAccountsList;
		private ChargeAccountScreen chargeAccountScreen;
		private ChargeAccount selectedChargeAccount;
		private List<ChargeAccountRow> filteredChargeAccountsList;
		/// <summary>
		/// Starts null, which is why Dispose checks it before use.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			// disposing is true only for an explicit Dispose call; from the finalizer other
			// managed objects must not be touched.
			if (disposing && this.components != null)
			{
				components.Dispose();
			}
			// Runs on every path, including a null container, so the base Form always releases its
			// handle and child controls.
			base.Dispose(disposing);
		}
	}
}
