/*
 * Shows a dialog for sending a cold dates notification by post or by email, and hands the user's
 * choice back to the form that opened it through a callback. The radio-button handlers switch
 * which group box is enabled and show or hide the custom file controls. The Browse handlers record
 * a chosen PDF path in a field and in a text box. Continue builds a one-item list holding the
 * inactive-units flag and calls the callback with a mode number and a path, then disposes the
 * form; Cancel reports back in the same way without a selection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using HM2;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using com.eldanor.Shared;
using com.HotelMaster.DAL;
using com.softwarekey.ClientLib.InstantPLUS;
using System.Drawing.Printing;
using System.Drawing;

namespace HotelMaster
{
#region "MailoutWizard.cs"


/// <summary>
/// Mailout Wizard.
/// </summary>
public class MailoutWizard : System.Windows.Forms.Form
{
    /// <summary>
    /// Dispose checks this for null before releasing it, because InitializeComponent here never
    /// assigns it.
    /// </summary>
    private System.ComponentModel.IContainer components;

    #region "Windows Form Designer generated code"

    /// <summary>
    /// The component container is released only when disposing is true; the base class is disposed
    /// in both cases.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    # region "Control Declarations"

    private System.Windows.Forms.RadioButton radEmail;
    private System.Windows.Forms.RadioButton radPost;

    private System.Windows.Forms.GroupBox grpPatternWiz1;
    private System.Windows.Forms.GroupBox grpPatternWiz2;

    private System.Windows.Forms.Label lblPatternWiz1;
    private System.Windows.Forms.CheckBox chkInactive;
    private System.Windows.Forms.Label lblPatWiz3;

    private System.Windows.Forms.Label lblPatWiz4;
    private System.Windows.Forms.Button cmdPatWiz2File;
    private System.Windows.Forms.TextBox txtPatWiz2File;
    private System.Windows.Forms.Label lblPatWizSubject;

    private System.Windows.Forms.RadioButton radMonthlyPattern;
    private System.Windows.Forms.RadioButton radWeeklyPattern;
    private System.Windows.Forms.Label lblPatWiz1;
    private System.Windows.Forms.Button cmdPatWiz1File;

    private System.Windows.Forms.TextBox txtPatWiz1File;
    private System.Windows.Forms.Button cmdCancel;
    private System.Windows.Forms.Button cmdContinue;
    private System.Windows.Forms.SaveFileDialog SaveFileDialog;



    /// <summary>
    /// Every close path calls this without a null check, so the constructor must be given a
    /// non-null delegate.
    /// </summary>
    private CloseServantFormCallBackDelegate CloseServantCallBack;
    private Form CheckInParentForm;
    /// <summary>
    /// Path chosen for the post mode, set by the first Browse handler and again from the text box
    /// on Continue.
    /// </summary>
    private string sPatWiz1FileName;
    /// <summary>
    /// Path chosen for the email mode. Only the OPEN FILE handler sets it, so text typed into
    /// txtPatWiz2File never reaches it.
    /// </summary>
    private string sPatWiz2FileName;

    void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailoutWizard));
        this.radPost = new System.Windows.Forms.RadioButton();
        this.radEmail = new System.Windows.Forms.RadioButton();
        this.grpPatternWiz1 = new System.Windows.Forms.GroupBox();
        this.lblPatWiz4 = new System.Windows.Forms.Label();
        this.cmdPatWiz1File = new System.Windows.Forms.Button();
        this.txtPatWiz1File = new System.Windows.Forms.TextBox();
        this.lblPatternWiz1 = new System.Windows.Forms.Label();
        this.grpPatternWiz2 = new System.Windows.Forms.GroupBox();
        this.radMonthlyPattern = new System.Windows.Forms.RadioButton();
        this.radWeeklyPattern = new System.Windows.Forms.RadioButton();
        this.lblPatWiz3 = new System.Windows.Forms.Label();
        this.cmdPatWiz2File = new System.Windows.Forms.Button();
        this.txtPatWiz2File = new System.Windows.Forms.TextBox();
        this.lblPatWiz1 = new System.Windows.Forms.Label();
        this.lblPatWizSubject = new System.Windows.Forms.Label();
        this.chkInactive = new System.Windows.Forms.CheckBox();
        this.cmdCancel = new System.Windows.Forms.Button();
        this.cmdContinue = new System.Windows.Forms.Button();
        this.SaveFileDialog = new System.Windows.Forms.SaveFileDialog();
        this.grpPatternWiz1.SuspendLayout();
        this.grpPatternWiz2.SuspendLayout();
        this.SuspendLayout();
        // 
        // radPost
        // 
        this.radPost.AutoSize = true;
        this.radPost.Checked = true;
        this.radPost.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.radPost.Location = new System.Drawing.Point(29, 51);
        this.radPost.Name = "radPost";
        this.radPost.Size = new System.Drawing.Size(199, 20);
        this.radPost.TabIndex = 0;
        this.radPost.TabStop = true;
        this.radPost.Text = "Post Cold Dates Notification";
        this.radPost.UseVisualStyleBackColor = true;
        this.radPost.CheckedChanged += new System.EventHandler(this.radPost_CheckedChanged);
        // 
        // radEmail
        // 
        this.radEmail.AutoSize = true;
        this.radEmail.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.radEmail.Location = new System.Drawing.Point(29, 79);
        this.radEmail.Name = "radEmail";
        this.radEmail.Size = new System.Drawing.Size(143, 20);
        this.radEmail.TabIndex = 1;
        this.radEmail.TabStop = true;
        this.radEmail.Text = "Email Cold Dates Notification";
        this.radEmail.UseVisualStyleBackColor = true;
        this.radEmail.CheckedChanged += new System.EventHandler(this.radEmail_CheckedChanged);
        // 
        // grpPatternWiz1
        // 
        this.grpPatternWiz1.AutoSize = true;
        this.grpPatternWiz1.Controls.Add(this.lblPatWiz4);
        this.grpPatternWiz1.Controls.Add(this.cmdPatWiz1File);
        this.grpPatternWiz1.Controls.Add(this.txtPatWiz1File);
        this.grpPatternWiz1.Controls.Add(this.lblPatternWiz1);
        this.grpPatternWiz1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.grpPatternWiz1.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.grpPatternWiz1.Location = new System.Drawing.Point(64, 139);
        this.grpPatternWiz1.Name = "grpPatternWiz1";
        this.grpPatternWiz1.Size = new System.Drawing.Size(347, 295);
        this.grpPatternWiz1.TabIndex = 2;
        this.grpPatternWiz1.TabStop = false;
        this.grpPatternWiz1.Text = "FILE PATH : ";
        // 
        // lblPatWiz4
        // 
        this.lblPatWiz4.AutoSize = true;
        this.lblPatWiz4.ForeColor = System.Drawing.Color.DimGray;
        this.lblPatWiz4.Location = new System.Drawing.Point(17, 191);
        this.lblPatWiz4.Name = "lblPatWiz4";
        this.lblPatWiz4.Size = new System.Drawing.Size(177, 16);
        this.lblPatWiz4.TabIndex = 3;
        this.lblPatWiz4.Text = "Email Cold Dates Notification File";
        // 
        // cmdPatWiz1File
        // 
        this.cmdPatWiz1File.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.cmdPatWiz1File.Location = new System.Drawing.Point(198, 239);
        this.cmdPatWiz1File.Name = "cmdPatWiz1File";
        this.cmdPatWiz1File.Size = new System.Drawing.Size(67, 27);
        this.cmdPatWiz1File.TabIndex = 1;
        this.cmdPatWiz1File.Text = "Browse";
        this.cmdPatWiz1File.UseVisualStyleBackColor = true;
        this.cmdPatWiz1File.Click += new System.EventHandler(this.cmdPatWiz1File_Click);
        // 
        // txtPatWiz1File
        // 
        this.txtPatWiz1File.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
        this.txtPatWiz1File.ForeColor = System.Drawing.Color.DimGray;
        this.txtPatWiz1File.Location = new System.Drawing.Point(17, 211);
        this.txtPatWiz1File.Name = "txtPatWiz1File";
        this.txtPatWiz1File.Size = new System.Drawing.Size(248, 22);
        this.txtPatWiz1File.TabIndex = 0;
        // 
        // lblPatternWiz1
        // 
        this.lblPatternWiz1.AutoSize = true;
        this.lblPatternWiz1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.lblPatternWiz1.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.lblPatternWiz1.Location = new System.Drawing.Point(14, 29);
        this.lblPatternWiz1.Name = "lblPatternWiz1";
        this.lblPatternWiz1.Size = new System.Drawing.Size(281, 105);
        this.lblPatternWiz1.TabIndex = 0;
        this.lblPatternWiz1.Text = resources.GetString("lblPatternWiz1.Text");
        // 
        // grpPatternWiz2
        // 
        this.grpPatternWiz2.Controls.Add(this.radMonthlyPattern);
        this.grpPatternWiz2.Controls.Add(this.radWeeklyPattern);
        this.grpPatternWiz2.Controls.Add(this.lblPatWiz3);
        this.grpPatternWiz2.Controls.Add(this.cmdPatWiz2File);
        this.grpPatternWiz2.Controls.Add(this.txtPatWiz2File);
        this.grpPatternWiz2.Controls.Add(this.lblPatWiz1);
        this.grpPatternWiz2.Enabled = false;
        this.grpPatternWiz2.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.grpPatternWiz2.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.grpPatternWiz2.Location = new System.Drawing.Point(464, 139);
        this.grpPatternWiz2.Name = "grpPatternWiz2";
        this.grpPatternWiz2.Size = new System.Drawing.Size(327, 295);
        this.grpPatternWiz2.TabIndex = 3;
        this.grpPatternWiz2.TabStop = false;
        this.grpPatternWiz2.Text = "PATTERN SELECT :";
        // 
        // radMonthlyPattern
        // 
        this.radMonthlyPattern.AutoSize = true;
        this.radMonthlyPattern.Checked = true;
        this.radMonthlyPattern.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.radMonthlyPattern.Location = new System.Drawing.Point(56, 131);
        this.radMonthlyPattern.Name = "radMonthlyPattern";
        this.radMonthlyPattern.Size = new System.Drawing.Size(165, 20);
        this.radMonthlyPattern.TabIndex = 0;
        this.radMonthlyPattern.TabStop = true;
        this.radMonthlyPattern.Text = "Default File Location";
        this.radMonthlyPattern.UseVisualStyleBackColor = true;
        this.radMonthlyPattern.CheckedChanged += new System.EventHandler(this.radMonthlyPattern_CheckedChanged);
        // 
        // radWeeklyPattern
        // 
        this.radWeeklyPattern.AutoSize = true;
        this.radWeeklyPattern.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.radWeeklyPattern.Location = new System.Drawing.Point(56, 153);
        this.radWeeklyPattern.Name = "radWeeklyPattern";
        this.radWeeklyPattern.Size = new System.Drawing.Size(213, 20);
        this.radWeeklyPattern.TabIndex = 1;
        this.radWeeklyPattern.TabStop = true;
        this.radWeeklyPattern.Text = "Select File Location";
        this.radWeeklyPattern.UseVisualStyleBackColor = true;
        this.radWeeklyPattern.CheckedChanged += new System.EventHandler(this.radWeeklyPattern_CheckedChanged);
        // 
        // lblPatWiz3
        // 
        this.lblPatWiz3.AutoSize = true;
        this.lblPatWiz3.ForeColor = System.Drawing.Color.DimGray;
        this.lblPatWiz3.Location = new System.Drawing.Point(34, 191);
        this.lblPatWiz3.Name = "lblPatWiz3";
        this.lblPatWiz3.Size = new System.Drawing.Size(177, 16);
        this.lblPatWiz3.TabIndex = 6;
        this.lblPatWiz3.Text = "FILENAME";
        this.lblPatWiz3.Visible = false;
        // 
        // cmdPatWiz2File
        // 
        this.cmdPatWiz2File.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.cmdPatWiz2File.Location = new System.Drawing.Point(213, 240);
        this.cmdPatWiz2File.Name = "cmdPatWiz2File";
        this.cmdPatWiz2File.Size = new System.Drawing.Size(67, 27);
        this.cmdPatWiz2File.TabIndex = 3;
        this.cmdPatWiz2File.Text = "OPEN FILE";
        this.cmdPatWiz2File.UseVisualStyleBackColor = true;
        this.cmdPatWiz2File.Visible = false;
        this.cmdPatWiz2File.Click += new System.EventHandler(this.cmdPatWiz2File_Click);
        // 
        // txtPatWiz2File
        // 
        this.txtPatWiz2File.BackColor = System.Drawing.Color.FromArgb(216, 216, 191);
        this.txtPatWiz2File.ForeColor = System.Drawing.Color.DimGray;
        this.txtPatWiz2File.Location = new System.Drawing.Point(34, 211);
        this.txtPatWiz2File.Name = "txtPatWiz2File";
        this.txtPatWiz2File.Size = new System.Drawing.Size(248, 22);
        this.txtPatWiz2File.TabIndex = 2;
        this.txtPatWiz2File.Visible = false;
        // 
        // lblPatWiz1
        // 
        this.lblPatWiz1.AutoSize = true;
        this.lblPatWiz1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.lblPatWiz1.ForeColor = System.Drawing.Color.DimGray;
        this.lblPatWiz1.Location = new System.Drawing.Point(28, 29);
        this.lblPatWiz1.Name = "lblPatWiz1";
        this.lblPatWiz1.Size = new System.Drawing.Size(256, 90);
        this.lblPatWiz1.TabIndex = 1;
        this.lblPatWiz1.Text = resources.GetString("lblPatWiz1.Text");
        // 
        // lblPatWizSubject
        // 
        this.lblPatWizSubject.AutoSize = true;
        this.lblPatWizSubject.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
        this.lblPatWizSubject.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.lblPatWizSubject.Location = new System.Drawing.Point(27, 24);
        this.lblPatWizSubject.Name = "lblPatWizSubject";
        this.lblPatWizSubject.Size = new System.Drawing.Size(104, 16);
        this.lblPatWizSubject.TabIndex = 91;
        this.lblPatWizSubject.Text = "Delete existing Links";
        // 
        // chkInactive
        // 
        this.chkInactive.AutoSize = true;
        this.chkInactive.Checked = true;
        this.chkInactive.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkInactive.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.chkInactive.Location = new System.Drawing.Point(242, 477);
        this.chkInactive.Name = "chkInactive";
        this.chkInactive.Size = new System.Drawing.Size(374, 20);
        this.chkInactive.TabIndex = 4;
        this.chkInactive.Text = "Include Inactive Units";
        this.chkInactive.UseVisualStyleBackColor = true;
        // 
        // cmdCancel
        // 
        this.cmdCancel.BackColor = System.Drawing.Color.DarkSlateGray;
        this.cmdCancel.Cursor = System.Windows.Forms.Cursors.Hand;
        this.cmdCancel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.cmdCancel.ForeColor = System.Drawing.Color.White;
        this.cmdCancel.Location = new System.Drawing.Point(737, 521);
        this.cmdCancel.Name = "cmdCancel";
        this.cmdCancel.Size = new System.Drawing.Size(120, 26);
        this.cmdCancel.TabIndex = 6;
        this.cmdCancel.Text = "Cancel";
        this.cmdCancel.UseVisualStyleBackColor = false;
        this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
        // 
        // cmdContinue
        // 
        this.cmdContinue.Cursor = System.Windows.Forms.Cursors.Hand;
        this.cmdContinue.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.cmdContinue.ForeColor = System.Drawing.Color.DarkSlateGray;
        this.cmdContinue.Location = new System.Drawing.Point(581, 521);
        this.cmdContinue.Name = "cmdContinue";
        this.cmdContinue.Size = new System.Drawing.Size(150, 26);
        this.cmdContinue.TabIndex = 5;
        this.cmdContinue.Text = "Continue";
        this.cmdContinue.UseVisualStyleBackColor = true;
        this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
        // 
        // MailoutWizard
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.ClientSize = new System.Drawing.Size(869, 591);
        this.ControlBox = false;
        this.Controls.Add(this.cmdCancel);
        this.Controls.Add(this.cmdContinue);
        this.Controls.Add(this.chkInactive);
        this.Controls.Add(this.lblPatWizSubject);
        this.Controls.Add(this.grpPatternWiz2);
        this.Controls.Add(this.grpPatternWiz1);
        this.Controls.Add(this.radEmail);
        this.Controls.Add(this.radPost);
        this.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "MailoutWizard";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "Cold Dates Mailout";
        this.grpPatternWiz1.ResumeLayout(false);
        this.grpPatternWiz1.PerformLayout();
        this.grpPatternWiz2.ResumeLayout(false);
        this.grpPatternWiz2.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }


    #endregion

    #endregion "Control Declarations"
    #region Constructor, Dispose

    /// <summary>
    /// Stores the parent form and the callback; neither argument is checked here.
    /// </summary>
    public MailoutWizard(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
    {
        //This call is required by the Windows Form Designer.
        InitializeComponent();
        //Add any initialization after the InitializeComponent() call
        CheckInParentForm = parentForm;
        CloseServantCallBack = masterFormCallBack;
    }

    #endregion

    /// <summary>
    /// The handler does not read radPost.Checked, so it applies the same settings whether the
    /// button was just checked or just unchecked.
    /// </summary>
    private void radPost_CheckedChanged(object sender, EventArgs e)
    {
        grpPatternWiz1.Enabled = true;
        grpPatternWiz2.Enabled = false;
        radEmail.TabStop = true;
        radPost.TabStop = true;
    }

    private void radEmail_CheckedChanged(object sender, EventArgs e)
    {
        grpPatternWiz2.Enabled = true;
        grpPatternWiz1.Enabled = false;
        radEmail.TabStop = true;
        radPost.TabStop = true;
    }

    /// <summary>
    /// Hides the custom path controls. With this option, Continue sends
    /// CheckInImageHandler.OldDescValue as the path.
    /// </summary>
    private void radMonthlyPattern_CheckedChanged(object sender, EventArgs e)
    {
        txtPatWiz2File.Visible = false;
        lblPatWiz3.Visible = false;
        cmdPatWiz2File.Visible = false;
        radMonthlyPattern.TabStop = true;
        radWeeklyPattern.TabStop = true;
    }

    /// <summary>
    /// Reveals the path box, its label and the OPEN FILE button. Continue reads the field that
    /// button sets, not the box's text.
    /// </summary>
    private void radWeeklyPattern_CheckedChanged(object sender, EventArgs e)
    {
        txtPatWiz2File.Visible = true;
        lblPatWiz3.Visible = true;
        cmdPatWiz2File.Visible = true;
        radMonthlyPattern.TabStop = true;
        radWeeklyPattern.TabStop = true;
    }


    private void cmdCancel_Click(object sender, EventArgs e)
    {
        // Reports the HomeButton type with false, mode 0 and no list, so the parent receives no
        // mailout request.
        CloseServantCallBack(ServantFormTypes.HomeButton, false, 0, CheckInImageHandler.OldDescValue, null);

        // Handles pending window messages raised by the callback before the form is torn down.
        Application.DoEvents();
        this.Dispose();
    }

    private void cmdContinue_Click(object sender, EventArgs e)
    {
        // Any exception is caught and discarded, and the form stays open.
        try
        {
            List<ReturnObject> returnObject = new List<ReturnObject>();
            // If the connection check fails, nothing else happens and the dialog remains open.
            if (StaticMethods.CheckDatabaseConnection(false))
            {

                if (chkInactive.Checked)
                    returnObject.Add(new ReturnObject { Boolean = true });
                else
                    returnObject.Add(new ReturnObject { Boolean = false });

                if (radPost.Checked)
                {
                    if (txtPatWiz1File.Text != "")
                    {
                        // Mode 1 means post. The list always holds exactly one item, the
                        // inactive-units flag, added just above. The path sent on is the text in
                        // the box, whether typed or filled by the Browse handler.
                        sPatWiz1FileName = txtPatWiz1File.Text;
                        CloseServantCallBack(ServantFormTypes.MailoutWizard, true, 1, sPatWiz1FileName, returnObject);
                        Application.DoEvents();
                        this.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("Please select a file destination for the mailout.", "Cold Dates Mailout", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (radEmail.Checked && radMonthlyPattern.Checked)
                {
                    // Mode 2 means email; this branch passes OldDescValue as the path and needs no
                    // file choice.
                    CloseServantCallBack(ServantFormTypes.MailoutWizard, true, 2, CheckInImageHandler.OldDescValue, returnObject);
                    Application.DoEvents();
                    this.Dispose();
                }
                else if (radEmail.Checked && radWeeklyPattern.Checked)
                {
                    // Both null and empty count as "no file"; for example, pressing OPEN FILE and
                    // then cancelling the save dialog leaves the field null.
                    if (sPatWiz2FileName != "" && sPatWiz2FileName != null)
                    {
                        CloseServantCallBack(ServantFormTypes.MailoutWizard, true, 2, sPatWiz2FileName, returnObject);
                        Application.DoEvents();
                        this.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("Please select a file destination for the mailout.", "Cold Dates Mailout", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // Reached only when neither post nor a checked email pattern applies. It
                    // reports false with mode 0 and an empty path.
                    CloseServantCallBack(ServantFormTypes.MailoutWizard, false, 0, "", null);
                    Application.DoEvents();
                    this.Dispose();
                }
            }
        }
        catch (Exception)
        {
        }
    }

    private void cmdPatWiz1File_Click(object sender, EventArgs e)
    {
        try
        {
            // A new dialog replaces the designer instance on each click, so settings from an
            // earlier use do not carry over.
            SaveFileDialog = new SaveFileDialog();

            // Picking an existing file gives no overwrite confirmation.
            SaveFileDialog.OverwritePrompt = false;
            this.SaveFileDialog.Filter = "PDF-FILE (*.pdf) |*.pdf";
            SaveFileDialog.Title = "Select a File Destination for the Mailout";

            DialogResult result = SaveFileDialog.ShowDialog();
            // If the user cancels, the earlier path in the field and the text box stays unchanged.
            if (result == DialogResult.OK)
            {
                string sWizPatFileName = "";
                sWizPatFileName = SaveFileDialog.FileName;
                sPatWiz1FileName = sWizPatFileName;
                txtPatWiz1File.Text = sPatWiz1FileName;
            }
        }
        catch (Exception)
        {
        }
    }

    private void cmdPatWiz2File_Click(object sender, EventArgs e)
    {
        DialogResult result;

        try
        {
            // Unlike the post Browse handler, this one leaves OverwritePrompt at its default of
            // true, so picking an existing file asks for confirmation.
            SaveFileDialog = new SaveFileDialog();

            this.SaveFileDialog.Filter = "PDF-FILE (*.pdf) |*.pdf";
            SaveFileDialog.Title = "Select a File Destination for Image File";

            result = SaveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string sWizPatFileName = "";
                sWizPatFileName = SaveFileDialog.FileName;
                // This assignment is the only way the email-mode path reaches Continue.
                sPatWiz2FileName = sWizPatFileName;
                txtPatWiz2File.Text = sPatWiz2FileName;
            }
        }
        catch (Exception)
        {
        }
    }
}
#endregion
}
