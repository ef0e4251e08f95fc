/*
 * Lets the user choose the output folder and the logo file, previews the logo and saves both
 * choices. The constructor fills the text boxes from Globals and applies the wizard layout. Any
 * change to either text box rebuilds the preview through SetLogoPictureBox. SaveChanges writes the
 * folder to the application configuration and the logo name to the first GlobalConstants row, then
 * updates Globals. Every exit reports back to the owning form through masterFormCallBack before
 * disposing. The static helpers at the end each run their action only once their two key arguments
 * XOR to a fixed value.
 */
namespace HotelMaster
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Drawing;
    using System.Windows.Forms;

    using HotelMaster.HMDBDataSetTableAdapters;

    /// <summary>Class for the dialog that is the output folder setup screen.</summary>
    /// <seealso cref="System.Windows.Forms.Form" />
    public partial class OutputFolderSetupDialog : Form
    {
        /// <summary>
        /// Called on every exit with the screen type, a wizard flag and a step number: 0 for OK or
        /// Close, 1 for Next and 2 for Back.
        /// </summary>
        private CloseServantFormCallBackDelegate masterFormCallBack;

        private Form parentForm;

        /// <summary>
        /// Set once in the constructor; Resize reads it to pick the layout.
        /// </summary>
        private bool wizardMode;

        /// <summary>
        /// Holds the designer components that Dispose releases.
        /// </summary>
        private IContainer components;

        private Button folderBrowseButton;

        private TextBox logoFileTextBox;

        private Label logoFileLabel;

        private PictureBox logoPictureBox;

        private TextBox outputFolderTextBox;

        private Label outputFolderLabel;

        private Button okButton;

        private Button logoBrowseButton;

        private FolderBrowserDialog folderBrowserDialog;

        private OpenFileDialog logoOpenFileDialog;

        private Button closeButton;

        private Button wizardBackButton;

        private Button wizardNextButton;

        private Label wizardLabel;

        private Label titleLabel;

        private Label descriptionLabel;

        private PictureBox iconPictureBox;

        private Label folderHintLabel;

        private Label logoHintLabel;

        /// <summary>Initializes a new instance of the <see cref="OutputFolderSetupDialog" /> class.
        /// </summary>
        /// <param name="parentForm">The parent form.</param>
        /// <param name="masterFormCallBack">The master form call back.</param>
        /// <param name="wizard"><c>true</c> to show the window in wizard mode, <c>false</c> otherwise.
        /// </param>
        public OutputFolderSetupDialog(
            Form parentForm,
            CloseServantFormCallBackDelegate masterFormCallBack,
            bool wizard)
        {
            // Must run first, since Setup and Resize use the controls it creates.
            this.InitializeComponent();

            this.parentForm = parentForm;
            this.masterFormCallBack = masterFormCallBack;
            this.wizardMode = wizard;

            // Filling the text boxes here can already run the TextChanged handlers and so the logo
            // preview.
            this.Setup();

            this.Resize();
        }

        /// <summary>
        /// Only wizard mode changes the layout: it shows Back, Next and the wizard label and hides
        /// OK. Otherwise the designer's visibility stays as it is.
        /// </summary>
        private void Resize()
        {
            if (this.wizardMode)
            {
                ChargeAccountPaymentsTableAdapter.SetVisible(this.wizardBackButton, true, 884, 874);

                ChargeAccountPaymentsTableAdapter.SetVisible(this.wizardNextButton, true, 867, 893);

                this.wizardLabel.Visible = true;

                this.okButton.Visible = false;
            }
        }

        private void Setup()
        {
            this.outputFolderTextBox.Text = Globals.UserFolderPath;

            this.logoFileTextBox.Text = Globals.LogoFileName;
        }

        /// <summary>
        /// The preview is built only when both the folder text and the logo text pass their checks.
        /// Every other branch, including a load failure, clears BackgroundImage so an old logo is
        /// not left showing.
        /// </summary>
        private void SetLogoPictureBox()
        {
            Image image;

            if (SecurityRow.AreDifferent(
                    this.outputFolderTextBox.Text,
                    WebBookingAPIsTableAdapter.DecodeString(599101062, 8),
                    247,
                    232))
            {
                if (SecurityRow.AreDifferent(
                        this.logoFileTextBox.Text,
                        WebBookingAPIsTableAdapter.DecodeString(599101067, 5),
                        276,
                        267))
                {
                    try
                    {
                        // The full path is the folder text, a decoded string and the logo name
                        // joined in that order.
                        string filePath = UnitDialog.Concat(
                            this.outputFolderTextBox.Text,
                            WebBookingAPIsTableAdapter.DecodeString(599100885, 5),
                            this.logoFileTextBox.Text,
                            85,
                            122);

                        image = MainForm.ImageFromFile(filePath, 201, 144);

                        // Scales the loaded image to the picture box's current width and height,
                        // then shows it centred.
                        image = StaticMethods.SizeImageForContainer(
                            image,
                            GuestReservationListScreen.GetWidth(this.logoPictureBox, 751, 714),
                            this.logoPictureBox.Height);

                        this.logoPictureBox.BackgroundImage = image;

                        this.logoPictureBox.BackgroundImageLayout = ImageLayout.Center;
                    }
                    catch
                    {
                        this.logoPictureBox.BackgroundImage = null;
                    }
                }
                else
                {
                    this.logoPictureBox.BackgroundImage = null;
                }
            }
            else
            {
                this.logoPictureBox.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Returns true only when the configuration step and the database step both finish. A
        /// failed connection check returns false before anything is written.
        /// </summary>
        private bool SaveChanges()
        {
            System.Linq.IQueryable<GlobalConstant> query;

            bool returnResult;

            try
            {
                if (!StaticMethods.CheckDatabaseConnection(false))
                {
                    return false;
                }

                System.Configuration.Configuration config =
                    System.Configuration.ConfigurationManager.OpenExeConfiguration(
                        System.Configuration.ConfigurationUserLevel.None);

                StaticMethods.SetAppSetting(
                    config,
                    ReservationPopUp.DecryptString(96537361, 5),
                    this.outputFolderTextBox.Text);

                // Reloads the settings so that the changed setting is read back.
                RateCardsTableAdapter.ReloadSettings(Properties.Settings.Default, 27, 47);

                HMLinqSQLDataContext dc = new HMLinqSQLDataContext();

                try
                {
                    // Selects all GlobalConstants rows, but only the first one is updated. With no
                    // rows, nothing is written and the method still succeeds.
                    query =
                        System.Linq.Queryable.Select(
                            dc.GlobalConstants,
                            constant => constant);

                    if (System.Linq.Queryable.Count(query) > 0)
                    {
                        System.Linq.Queryable.First(query).LogoFileName = this.logoFileTextBox.Text;

                        // ContinueOnConflict tries every change before it raises
                        // ChangeConflictException, so the catch below sees all conflicts at once.
                        dc.SubmitChanges(ConflictMode.ContinueOnConflict);
                    }
                }
                catch (ChangeConflictException)
                {
                    // KeepChanges keeps this form's values and refreshes the rest from the
                    // database, so the logo name wins over a concurrent edit.
                    foreach (ObjectChangeConflict occ in dc.ChangeConflicts)
                    {
                        occ.Resolve(RefreshMode.KeepChanges);
                    }

                    // An exception from this retry comes from inside a catch block, so it reaches
                    // the outer catch and returns false with no message.
                    dc.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    // Any other database error shows a message and returns false, leaving Globals
                    // unchanged.
                    MessageBox.Show(
                        WebBookingAPIsTableAdapter.DecodeString(599104691, 4),
                        UnitAllocationDialog.DecodeString(339819014, 0),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);

                    return false;
                }

                // Globals change only after both stores succeed, so they never get ahead of the
                // saved values.
                Globals.UserFolderPath = this.outputFolderTextBox.Text;

                Globals.LogoFileName = this.logoFileTextBox.Text;

                returnResult = true;
            }
            catch
            {
                // Failures outside the database block, such as opening the configuration, return
                // false silently.
                returnResult = false;
            }

            return returnResult;
        }

        /// <summary>
        /// A new FolderBrowserDialog replaces the designer's one on each click. The choice goes
        /// into the text box only, and saving happens later.
        /// </summary>
        private void FolderBrowseButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.folderBrowserDialog = new FolderBrowserDialog();

                // The starting folder comes from the saved Globals.UserFolderPath, not from the
                // text box. The null test runs after the AreDifferent call.
                if (SecurityRow.AreDifferent(
                        Globals.UserFolderPath,
                        WebBookingAPIsTableAdapter.DecodeString(599101068, 2),
                        810,
                        821)
                    && Globals.UserFolderPath != null)
                {
                    this.folderBrowserDialog.SelectedPath =
                        Globals.UserFolderPath;
                }

                if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    this.outputFolderTextBox.Text =
                        this.folderBrowserDialog.SelectedPath;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The file dialog opens in the folder typed in the text box, so the logo is expected to be
        /// inside the output folder.
        /// </summary>
        private void LogoBrowseButtonClick(object sender, EventArgs e)
        {
            try
            {
                UnitFeaturesTableAdapter.SetInitialDirectory(
                    this.logoOpenFileDialog,
                    this.outputFolderTextBox.Text,
                    791,
                    787);

                PaymentsTableAdapter.SetDefaultExt(
                    this.logoOpenFileDialog,
                    UnitAllocationDialog.DecodeString(339817078, 8),
                    594,
                    553);

                RateCardDialog.SetFileName(
                    this.logoOpenFileDialog,
                    WebBookingAPIsTableAdapter.DecodeString(599101069, 3),
                    716,
                    765);

                if (this.logoOpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string fileFull = this.logoOpenFileDialog.FileName;

                    // When the decoded string is not found, LastIndexOf returns -1. Substring(0)
                    // then keeps the whole path.
                    int lastBackSlash =
                        fileFull.LastIndexOf(
                            WebBookingAPIsTableAdapter.DecodeString(599100881, 1));

                    string fileName =
                        fileFull.Substring(
                            lastBackSlash + 1);

                    this.logoFileTextBox.Text = fileName;

                    // Refreshes the preview right away with the new file name.
                    this.SetLogoPictureBox();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The dialog stays open when saving fails, so the user can correct the values.
        /// </summary>
        private void OkButtonClick(object sender, EventArgs e)
        {
            if (this.SaveChanges())
            {
                TitlesTableAdapter.Ⴓ(
                    Globals.AppParentForm,
                    true,
                    79,
                    82);

                this.masterFormCallBack.Invoke(
                    ServantFormTypes.AccountsPrintoutSetup,
                    false,
                    0,
                    WebBookingAPIsTableAdapter.DecodeString(599101062, 8),
                    null);

                // Processes pending messages through the helper before the form is disposed.
                WalkupUnitRow.DoEvents(790, 844);

                this.Dispose();
            }
        }

        /// <summary>
        /// Leaves without saving: the text boxes are discarded and Globals keep their values.
        /// </summary>
        private void CloseButtonClick(object sender, EventArgs e)
        {
            TitlesTableAdapter.Ⴓ(
                    Globals.AppParentForm,
                    true,
                    805,
                    824);

            this.masterFormCallBack.Invoke(
                ServantFormTypes.AccountsPrintoutSetup,
                false,
                0,
                WebBookingAPIsTableAdapter.DecodeString(599101064, 6),
                null);

            WalkupUnitRow.DoEvents(470, 396);

            this.Dispose();
        }

        /// <summary>
        /// Moves the wizard forward, step 1, only after a successful save. Unlike OK, it skips the
        /// Ⴓ call and the message pump.
        /// </summary>
        private void WizardNextButtonClick(object sender, EventArgs e)
        {
            if (this.SaveChanges())
            {
                this.masterFormCallBack.Invoke(
                    ServantFormTypes.AccountsPrintoutSetup,
                    true,
                    1,
                    WebBookingAPIsTableAdapter.DecodeString(599101069, 3),
                    null);

                this.Dispose();
            }
        }

        /// <summary>
        /// Back also saves first, and it reports step 2. A failed save keeps the user on this page.
        /// </summary>
        private void WizardBackButtonClick(object sender, EventArgs e)
        {
            if (this.SaveChanges())
            {
                this.masterFormCallBack.Invoke(
                    ServantFormTypes.AccountsPrintoutSetup,
                    true,
                    2,
                    WebBookingAPIsTableAdapter.DecodeString(599101070, 0),
                    null);

                this.Dispose();
            }
        }

        /// <summary>
        /// Runs on every keystroke, and half-typed paths are common. Any exception is therefore
        /// swallowed so typing is never interrupted.
        /// </summary>
        private void OutputFolderTextBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                this.SetLogoPictureBox();
            }
            catch
            {
            }
        }

        private void LogoFileTextBoxTextChanged(object sender, EventArgs e)
        {
            try
            {
                this.SetLogoPictureBox();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"><see langword="true"/> if managed resources should be disposed;
        /// otherwise, <see langword="false"/>.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: components are released only on an explicit dispose, not
            // from the finalizer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes static members of the <see cref="OutputFolderSetupDialog" /> class.
        /// </summary>
        static OutputFolderSetupDialog()
        {
            // Runs once, before the type is first used.
            ReservationRow.ႣႭ();
        }

        /// <summary>Multiplies or divides the specified values, as chosen by the keys.</summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <param name="firstKey">The first key.</param>
        /// <param name="secondKey">The second key.</param>
        /// <returns>A decimal.</returns>
        internal static decimal Calculate(decimal left, decimal right, int firstKey, int secondKey)
        {
            // Returns only when the keys XOR to 30, which multiplies, or 31, which divides. For
            // example, 5 and 27 give 30, so 4 and 3 return 12, while 5 and 26 give 31. Any other
            // pair keeps the loop running for ever.
            while (true)
            {
                switch (secondKey ^ firstKey)
                {
                    case 30: return left * right;

                    // A right of zero makes decimal division throw DivideByZeroException.
                    case 31: return left / right;
                }
            }
        }

        /// <summary>Gets the enumerator.</summary>
        /// <param name="collection">The collection.</param>
        /// <param name="firstKey">The first key.</param>
        /// <param name="secondKey">The second key.</param>
        /// <returns>An <see cref="System.Collections.IEnumerator" />.</returns>
        internal static System.Collections.IEnumerator GetEnumerator(
            System.Windows.Forms.Layout.ArrangedElementCollection collection,
            int firstKey,
            int secondKey)
        {
            // Returns only for keys whose XOR is 13, for example 6 and 11. Any other pair keeps
            // the loop running.
            while ((secondKey ^ firstKey) != 13)
            {
            }

            return collection.GetEnumerator();
        }

        /// <summary>Sets the file name.</summary>
        /// <param name="start">The start.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="firstKey">The first key.</param>
        /// <param name="secondKey">The second key.</param>
        internal static void SetFileName(
            System.Diagnostics.ProcessStartInfo start,
            string fileName,
            int firstKey,
            int secondKey)
        {
            // The assignment is reached only when the keys XOR to 80.
            while ((secondKey ^ firstKey) != 80)
            {
            }

            start.FileName = fileName;
        }

        /// <summary>Sets the client size of a form.</summary>
        /// <param name="form">The form.</param>
        /// <param name="size">The size.</param>
        /// <param name="firstKey">The first key.</param>
        /// <param name="secondKey">The second key.</param>
        internal static void SetClientSize(Form form, Size size, int firstKey, int secondKey)
        {
            // The keys must XOR to 85 before the client size is set.
            while ((secondKey ^ firstKey) != 85)
            {
            }

            form.ClientSize = size;
        }
    }
}
