/*
 * A Windows Forms dialog that lets the user choose between a guests list and an errands list, then
 * print or email, and reports the outcome to its owner through a callback delegate. Print checks
 * the database connection and the output folder, then passes the two checkbox states and the
 * constructor's version to the callback and disposes itself. Email disables this form and opens an
 * OutputFolderSetupDialog, whose callback either re-enables this form or passes a HomeButton close
 * on to the owner. Cancel reports failure with no data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Linq.Mapping;
using System.IO;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public class PrintvsEmailDialog : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Button buPrint;
        private Button buImagesCancel;
        private Label headingLabel;
        private CheckBox xPortraitButton;
        private CheckBox xTasksButton;
        private FolderBrowserDialog userFolderBrowserDialog;
        private Label subHeadingLabel;
        private Label label1;
        private Button buEmail;
        private Label label4;
        private Label label2;

        /// <summary>
        /// Owner's callback; each close path calls it before this form disposes itself.
        /// </summary>
        private CloseServantFormCallBackDelegate masterFormCallBack;
        private Form callBackOwnerForm;
        private List<ReturnObject> ReturnObjects;
        /// <summary>
        /// Set from the constructor and passed back as the version argument when printing.
        /// </summary>
        private int Version;
        private OutputFolderSetupDialog MyOutputFolderSetupDialog;
        private HMLinqSQLDataContext TheDatabaseDataContext = new HMLinqSQLDataContext();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buPrint = new System.Windows.Forms.Button();
            this.buImagesCancel = new System.Windows.Forms.Button();
            this.headingLabel = new System.Windows.Forms.Label();
            this.xPortraitButton = new System.Windows.Forms.CheckBox();
            this.xTasksButton = new System.Windows.Forms.CheckBox();
            this.userFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.subHeadingLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buEmail = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buPrint
            // 
            this.buPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buPrint.ForeColor = System.Drawing.Color.Black;
            this.buPrint.Location = new System.Drawing.Point(366, 286);
            this.buPrint.Name = "buPrint";
            this.buPrint.Size = new System.Drawing.Size(150, 26);
            this.buPrint.TabIndex = 3;
            this.buPrint.Text = "PRINT";
            this.buPrint.UseVisualStyleBackColor = true;
            this.buPrint.Click += new System.EventHandler(this.Print_Button_Click);
            // 
            // buImagesCancel
            // 
            this.buImagesCancel.BackColor = System.Drawing.Color.White;
            this.buImagesCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buImagesCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buImagesCancel.ForeColor = System.Drawing.Color.Black;
            this.buImagesCancel.Location = new System.Drawing.Point(522, 286);
            this.buImagesCancel.Name = "buImagesCancel";
            this.buImagesCancel.Size = new System.Drawing.Size(120, 26);
            this.buImagesCancel.TabIndex = 4;
            this.buImagesCancel.Text = "CANCEL";
            this.buImagesCancel.UseVisualStyleBackColor = false;
            this.buImagesCancel.Click += new System.EventHandler(this.Cancel_Button_Clicked);
            // 
            // headingLabel
            // 
            this.headingLabel.AutoSize = true;
            this.headingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.headingLabel.ForeColor = System.Drawing.Color.Black;
            this.headingLabel.Location = new System.Drawing.Point(21, 71);
            this.headingLabel.Name = "headingLabel";
            this.headingLabel.Size = new System.Drawing.Size(148, 16);
            this.headingLabel.TabIndex = 90;
            this.headingLabel.Text = "PRINT OR EMAIL";
            // 
            // xPortraitButton
            // 
            this.xPortraitButton.AutoSize = true;
            this.xPortraitButton.Checked = true;
            this.xPortraitButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.xPortraitButton.Location = new System.Drawing.Point(40, 100);
            this.xPortraitButton.Name = "xPortraitButton";
            this.xPortraitButton.Size = new System.Drawing.Size(88, 20);
            this.xPortraitButton.TabIndex = 0;
            this.xPortraitButton.Text = "Print Guests List";
            this.xPortraitButton.UseVisualStyleBackColor = true;
            // 
            // xTasksButton
            // 
            this.xTasksButton.AutoSize = true;
            this.xTasksButton.Location = new System.Drawing.Point(40, 161);
            this.xTasksButton.Name = "xTasksButton";
            this.xTasksButton.Size = new System.Drawing.Size(94, 20);
            this.xTasksButton.TabIndex = 1;
            this.xTasksButton.Text = "Print Errands List";
            this.xTasksButton.UseVisualStyleBackColor = true;
            // 
            // subHeadingLabel
            // 
            this.subHeadingLabel.AutoSize = true;
            this.subHeadingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.subHeadingLabel.ForeColor = System.Drawing.Color.Black;
            this.subHeadingLabel.Location = new System.Drawing.Point(21, 18);
            this.subHeadingLabel.Name = "subHeadingLabel";
            this.subHeadingLabel.Size = new System.Drawing.Size(586, 16);
            this.subHeadingLabel.TabIndex = 0;
            this.subHeadingLabel.Text = "Choose the lists to output";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(75, 187);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 16);
            this.label1.TabIndex = 94;
            this.label1.Text = "Select an output option";
            // 
            // buEmail
            // 
            this.buEmail.AutoSize = true;
            this.buEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buEmail.ForeColor = System.Drawing.Color.Black;
            this.buEmail.Location = new System.Drawing.Point(393, 237);
            this.buEmail.Name = "buEmail";
            this.buEmail.Size = new System.Drawing.Size(158, 27);
            this.buEmail.TabIndex = 2;
            this.buEmail.Text = "EMAIL";
            this.buEmail.UseVisualStyleBackColor = true;
            this.buEmail.Click += new System.EventHandler(this.buEmail_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(75, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(286, 16);
            this.label4.TabIndex = 96;
            this.label4.Text = "==>";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(21, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(308, 16);
            this.label2.TabIndex = 97;
            this.label2.Text = "FOR:";
            // 
            // PrintvsEmailDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(654, 344);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buEmail);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.xTasksButton);
            this.Controls.Add(this.xPortraitButton);
            this.Controls.Add(this.subHeadingLabel);
            this.Controls.Add(this.headingLabel);
            this.Controls.Add(this.buImagesCancel);
            this.Controls.Add(this.buPrint);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintvsEmailDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "OPTIONS";
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #region Event Handlers

        /// <summary>
        /// The header becomes the window title. Versions 2 and 3 show "Email:" as the sub-heading
        /// and any other value shows "PRINT"; for example, version 3 gives "Email:".
        /// </summary>
        public PrintvsEmailDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, int version, string header)
        {
            InitializeComponent();

            callBackOwnerForm = parentForm;
            this.masterFormCallBack = masterFormCallBack;
            this.Text = header;
            Version = version;

            switch (version)
            {
                case 2:
                    subHeadingLabel.Text = "Email:";
                    break;
                case 3:
                    subHeadingLabel.Text = "Email:";
                    break;
                default:
                    subHeadingLabel.Text = "PRINT";
                    break;
            }
        }

        private void Cancel_Button_Clicked(Object sender, System.EventArgs e)
        {
            // Success false, version 0, an empty message and a null list tell the owner nothing is
            // to be output.
            masterFormCallBack(ServantFormTypes.PrintvsEmailDialog, false, 0, "", null);
            // Lets pending window messages, such as the owner's repaint after the callback, run
            // before this form is disposed.
            Application.DoEvents();
            this.Dispose();
        }

        private void Print_Button_Click(Object sender, System.EventArgs e)
        {
            try
            {
                if (!StaticMethods.CheckDatabaseConnection(false))
                    return;

                // A null or empty path stops here, before any lists are requested.
                if (Globals.UserFolderPath == null || Globals.UserFolderPath == "")
                {
                    MessageBox.Show("No output folder has been set up.", "NOTIFICATION", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (!Directory.Exists(Globals.UserFolderPath))
                {
                    MessageBox.Show("The output folder could not be found.", "NOTIFICATION", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            catch (Exception)
            {
            }

            buPrint.Text = "PRINTING...";
            ReturnObjects = new List<ReturnObject>();
            // Key 1 carries the guests-list checkbox and key 2 the errands-list checkbox; the
            // owner reads Boolean to decide which to output. With only the first box ticked, the
            // list holds {1, true} and {2, false}.
            ReturnObjects.Add(new ReturnObject { FirstInteger = 1, Boolean = xPortraitButton.Checked });
            ReturnObjects.Add(new ReturnObject { FirstInteger = 2, Boolean = xTasksButton.Checked });

            // The message is null on this path, unlike the empty string sent on cancel.
            masterFormCallBack(ServantFormTypes.PrintvsEmailDialog, true, Version, null, ReturnObjects);
            Application.DoEvents();
            this.Dispose();
        }

        private void buEmail_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                // Disabled while the folder dialog is open; it is re-enabled by
                // OutputFolderSetupCallBack or if opening the dialog throws.
                Enabled = false;

                MyOutputFolderSetupDialog = new OutputFolderSetupDialog(this, new CloseServantFormCallBackDelegate(OutputFolderSetupCallBack), false);

                MyOutputFolderSetupDialog.Scale(new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                // Places the sub-dialog 40 pixels right of and below the parent form's child-form
                // origin.
                MyOutputFolderSetupDialog.Location = new System.Drawing.Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 40, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
                MyOutputFolderSetupDialog.Show(Globals.AppParentForm);
            }
            catch (Exception)
            {
                Enabled = true;
            }
        }

        private void OutputFolderSetupCallBack(ServantFormTypes pageType, bool success, int version, string message, List<ReturnObject> returnObjects)
        {
            // If the sub-dialog closed with anything other than HomeButton and the database is
            // still reachable, this dialog stays open and usable. Otherwise, whether HomeButton or
            // a lost connection, the owner is told HomeButton and this form is disposed.
            if (pageType != ServantFormTypes.HomeButton && StaticMethods.CheckDatabaseConnection(false))
            {
                Enabled = true;
                return;
            }

            masterFormCallBack(ServantFormTypes.HomeButton, false, 0, "", null);
            this.Dispose();
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Returns the edited cell's new value; key and salt do not affect the result.
        /// </summary>
        internal static object GetNewValue(CellEditEventArgs e, int key, int salt)
        {
            return e.NewValue;
        }

        /// <summary>
        /// Closes the given form; key and salt are not read.
        /// </summary>
        internal static void CloseForm(Form form, int key, int salt)
        {
            form.Close();
        }
        #endregion

    }
}
