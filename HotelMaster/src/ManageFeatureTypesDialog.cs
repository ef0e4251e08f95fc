namespace HotelMaster
{
    using BrightIdeasSoftware;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class ManageFeatureTypesDialog : Form
    {
        private CloseServantFormCallBackDelegate closeCallBack;
        private Form parentForm;
        private HMLinqSQLDataContext dataContext;
        private List<Feature> features;
        private IContainer components;
        private GroupBox generalGroupBox;
        private TextBox nameTextBox;
        private Button deleteButton;
        private Button addButton;
        private Button okButton;
        private Label existingLabel;
        private Label addNewLabel;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle;
        private BrightIdeasSoftware.ObjectListView featuresListView;
        private BrightIdeasSoftware.OLVColumn featureNameColumn;
        private Button cancelButton;
        private Label dragLabel;

        public ManageFeatureTypesDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
        {
            this.InitializeComponent();
            // With a drag source and a rearranging drop sink, rows can be dragged within the list.
            // ModelDropped applies the move to features.
            this.featuresListView.DragSource = new SimpleDragSource();
            this.featuresListView.DropSink = new RearrangingDropSink(false);
            this.parentForm = parentForm;
            this.closeCallBack = masterFormCallBack;
            // Only a ParentForm owner keeps the "OK" caption. Any other owner sees "Accept".
            if (!(parentForm is ParentForm))
            {
                this.okButton.Text = "Accept";
            }
            this.LoadFeatures();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void LoadFeatures()
        {
            // A new context tracks every insert and delete made in this dialog. Nothing reaches
            // the database until OK calls SubmitChanges, so Cancel discards everything by closing
            // without submitting.
            this.dataContext = new HMLinqSQLDataContext();
            this.features = new List<Feature>();
            var enumerable = from f in this.dataContext.Features
                             orderby f.SortOrder
                             select f;
            this.features = enumerable.ToList<Feature>();
            this.featuresListView.SetObjects(this.features);
            this.okButton.Focus();
        }

        /// <summary>
        /// Rewrites SortOrder as 0..n-1 in list order, so the saved order always matches what is on
        /// screen. Call it after every add, delete or move.
        /// </summary>
        private void RenumberSortOrder()
        {
            for (int i = 0; i < this.features.Count; i++)
            {
                this.features[i].SortOrder = new int?(i);
            }
        }

        /// <summary>
        /// Checks unsaved additions too, because they are already in features. The comparison is
        /// exact and case-sensitive, so "Balcony" and "balcony" both pass.
        /// </summary>
        private bool IsNewFeatureName()
        {
            for (int i = 0; i < this.features.Count; i++)
            {
                if (this.nameTextBox.Text == this.features[i].FeatureName)
                {
                    MessageBox.Show("This Feature type already exists", "Sorry but:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            return true;
        }

        private void DeleteSelectedFeatures()
        {
            if (this.featuresListView.SelectedObjects.Count <= 0)
            {
                return;
            }
            // Copy the selection first, because removing rows from the list and calling SetObjects
            // changes SelectedObjects while it is being walked.
            ArrayList list = new ArrayList(this.featuresListView.SelectedObjects);
            for (int i = 0; i < list.Count; i++)
            {
                Feature row = (Feature)list[i];
                if (row != null)
                {
                    // This only marks the row for deletion. The row stays in the database until
                    // SubmitChanges runs.
                    this.dataContext.Features.DeleteOnSubmit(row);
                    this.features.Remove(row);
                }
            }
            this.RenumberSortOrder();
            this.featuresListView.SetObjects(this.features);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            try
            {
                // ContinueOnConflict tries every change and collects all conflicts. KeepChanges
                // then keeps this dialog's values over the database values. The retry stops at the
                // first conflict that is left.
                this.dataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                foreach (ObjectChangeConflict conflict in this.dataContext.ChangeConflicts)
                {
                    try
                    {
                        conflict.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        MessageBox.Show("Sorry, but you are not allowed to perform this cation!", "Warning:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Returning here leaves the dialog open and the pending changes unsaved.
                        return;
                    }
                }
                try
                {
                    this.dataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("Sorry, but there was a system malfunction in saving the data", "Attention:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Sorry, but there was a system malfunction in saving the data", "Attention:", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // The dialog closes even after the general error message, so changes that failed to
            // save are lost with it.
            this.closeCallBack(ServantFormTypes.FeatureListDialog, false, 0, "", null);
            base.Dispose();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            DialogResult result;
            try
            {
                result = MessageBox.Show("Are you sure you want to do this?", "Attention:", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    this.DeleteSelectedFeatures();
                }
                // The button is disabled whether or not the user confirmed, and is enabled again
                // only when the selection changes.
                this.deleteButton.Enabled = false;
            }
            catch (Exception)
            {
            }
        }

        private void FeaturesListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.featuresListView.SelectedObjects.Count > 0)
            {
                this.deleteButton.Enabled = true;
            }
            else
            {
                this.deleteButton.Enabled = false;
            }
        }

        private void FeaturesListView_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            this.addButton.Enabled = false;
        }

        private void NameTextBox_TextChanged(object sender, EventArgs e)
        {
            // An empty box leaves Add disabled, so blank names are never added.
            if ((this.nameTextBox.Text == "") || (this.nameTextBox.Text == null))
            {
                this.addButton.Enabled = false;
            }
            else
            {
                this.addButton.Enabled = true;
            }
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.IsNewFeatureName())
                {
                    Feature entity = new Feature {
                        FeatureName = this.nameTextBox.Text
                    };
                    this.dataContext.Features.InsertOnSubmit(entity);
                    this.features.Add(entity);
                    this.RenumberSortOrder();
                    this.featuresListView.SetObjects(this.features);
                    this.nameTextBox.Text = "";
                }
            }
            catch (Exception)
            {
            }
        }

        private void FeaturesListView_CellEditStarting(object sender, CellEditEventArgs e)
        {
            try
            {
                // Cuts edited names to 35 characters, the same limit the name text box sets with
                // MaxLength.
                if (e.Control.Text.Length > 0x23)
                {
                    e.Control.Text = e.Control.Text.Substring(0, 0x23);
                }
            }
            catch (Exception)
            {
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.closeCallBack(ServantFormTypes.FeatureListDialog, false, 0, "", null);
            base.Dispose();
        }

        private void FeaturesListView_ModelDropped(object sender, ModelDropEventArgs e)
        {
            try
            {
                if (this.featuresListView.SelectedIndex >= 0)
                {
                    Feature entity = (Feature)this.featuresListView.SelectedObject;
                    int item = this.features.IndexOf(entity);
                    int targetIndex = e.DropTargetIndex;
                    this.features.RemoveAt(item);
                    // A target past the end of the shortened list means the row was dropped after
                    // the last one, so it is appended.
                    if (targetIndex > this.features.Count)
                    {
                        this.features.Add(entity);
                    }
                    else
                    {
                        // The drop index counts the dragged row, which has just been removed. Rows
                        // after it shift down by one. Dragging B (index 1) onto D (index 3) in
                        // A,B,C,D,E leaves A,C,D,E, so B goes in at 2 and the result is A,C,B,D,E.
                        if (targetIndex > item)
                        {
                            targetIndex--;
                        }
                        this.features.Insert(targetIndex, entity);
                    }
                    this.RenumberSortOrder();
                    this.featuresListView.SetObjects(this.features);
                    e.Handled = true;
                    // Setting focus back to OK lets Enter confirm right after a drag.
                    entity = null;
                    this.okButton.Focus();
                }
            }
            catch (Exception)
            {
            }
        }

        private void InitializeComponent()
        {
            BrightIdeasSoftware.HeaderStateStyle hotStyle = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle normalStyle = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle pressedStyle = new BrightIdeasSoftware.HeaderStateStyle();
            this.generalGroupBox = new GroupBox();
            this.dragLabel = new Label();
            this.featuresListView = new BrightIdeasSoftware.ObjectListView();
            this.featureNameColumn = new BrightIdeasSoftware.OLVColumn();
            this.headerFormatStyle = new BrightIdeasSoftware.HeaderFormatStyle();
            this.existingLabel = new Label();
            this.addNewLabel = new Label();
            this.deleteButton = new Button();
            this.addButton = new Button();
            this.nameTextBox = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.generalGroupBox.SuspendLayout();
            ((ISupportInitialize)this.featuresListView).BeginInit();
            base.SuspendLayout();
            this.generalGroupBox.Controls.Add(this.dragLabel);
            this.generalGroupBox.Controls.Add(this.featuresListView);
            this.generalGroupBox.Controls.Add(this.existingLabel);
            this.generalGroupBox.Controls.Add(this.addNewLabel);
            this.generalGroupBox.Controls.Add(this.deleteButton);
            this.generalGroupBox.Controls.Add(this.addButton);
            this.generalGroupBox.Controls.Add(this.nameTextBox);
            this.generalGroupBox.Font = new System.Drawing.Font("Segoe UI", 24f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.generalGroupBox.ForeColor = Color.SaddleBrown;
            this.generalGroupBox.Location = new Point(0x17, 13);
            this.generalGroupBox.Name = "GeneralGRP";
            this.generalGroupBox.Size = new Size(0x1ab, 0x237);
            this.generalGroupBox.TabIndex = 0;
            this.generalGroupBox.TabStop = false;
            this.generalGroupBox.Text = "Manage Feature Types";
            this.dragLabel.AutoSize = true;
            this.dragLabel.Font = new System.Drawing.Font("Segoe UI", 11f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            this.dragLabel.ForeColor = Color.SaddleBrown;
            this.dragLabel.Location = new Point(0x20, 0x2c);
            this.dragLabel.Name = "DragBehindLBL";
            this.dragLabel.Size = new Size(0xf5, 0x1a);
            this.dragLabel.TabIndex = 0x4c;
            this.dragLabel.Text = "·";
            this.featuresListView.AllColumns.Add(this.featureNameColumn);
            this.featuresListView.BackColor = Color.FloralWhite;
            this.featuresListView.CellEditActivation = ObjectListView.CellEditActivateMode.DoubleClick;
            this.featuresListView.Columns.AddRange(new ColumnHeader[] { this.featureNameColumn });
            this.featuresListView.Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.featuresListView.ForeColor = Color.FromArgb(0x35, 0x43, 0x1d);
            this.featuresListView.FullRowSelect = true;
            this.featuresListView.HeaderFormatStyle = this.headerFormatStyle;
            this.featuresListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.featuresListView.HideSelection = false;
            this.featuresListView.Location = new Point(0x23, 0x5c);
            this.featuresListView.Name = "FeaturesOLV";
            this.featuresListView.ShowGroups = false;
            this.featuresListView.Size = new Size(260, 0x166);
            this.featuresListView.TabIndex = 0;
            this.featuresListView.UseCompatibleStateImageBehavior = false;
            this.featuresListView.View = View.Details;
            this.featuresListView.AfterSorting += new EventHandler<AfterSortingEventArgs>(this.FeaturesListView_AfterSorting);
            this.featuresListView.CellEditValidating += new CellEditEventHandler(this.FeaturesListView_CellEditStarting);
            this.featuresListView.SelectedIndexChanged += new EventHandler(this.FeaturesListView_SelectedIndexChanged);
            this.featuresListView.ModelDropped += new EventHandler<ModelDropEventArgs>(this.FeaturesListView_ModelDropped);
            this.featureNameColumn.AspectName = "FeatureName";
            this.featureNameColumn.FillsFreeSpace = true;
            this.featureNameColumn.HeaderFont = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.featureNameColumn.HeaderForeColor = Color.Black;
            this.featureNameColumn.HeaderFormatStyle = this.headerFormatStyle;
            this.featureNameColumn.Text = "Feature Type";
            this.featureNameColumn.Width = 250;
            hotStyle.Font = new System.Drawing.Font("Segoe UI", 13f, FontStyle.Bold, GraphicsUnit.Pixel);
            hotStyle.ForeColor = Color.Black;
            this.headerFormatStyle.Hot = hotStyle;
            normalStyle.Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            normalStyle.ForeColor = Color.Black;
            this.headerFormatStyle.Normal = normalStyle;
            pressedStyle.Font = new System.Drawing.Font("Segoe UI", 13f, FontStyle.Bold, GraphicsUnit.Pixel);
            pressedStyle.ForeColor = Color.Black;
            this.headerFormatStyle.Pressed = pressedStyle;
            this.existingLabel.AutoSize = true;
            this.existingLabel.Font = new System.Drawing.Font("Segoe UI", 13f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            this.existingLabel.ForeColor = Color.SaddleBrown;
            this.existingLabel.Location = new Point(0x13c, 0x52);
            this.existingLabel.Name = "headerLBL";
            this.existingLabel.Size = new Size(0x5c, 0x20);
            this.existingLabel.TabIndex = 0x16;
            this.existingLabel.Text = "Existing Feature Types";
            this.existingLabel.TextAlign = ContentAlignment.TopCenter;
            this.addNewLabel.AutoSize = true;
            this.addNewLabel.Font = new System.Drawing.Font("Segoe UI", 13f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.addNewLabel.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.addNewLabel.Location = new Point(0x20, 0x1d2);
            this.addNewLabel.Name = "headerLBL";
            this.addNewLabel.Size = new Size(0x5c, 0x10);
            this.addNewLabel.TabIndex = 0x15;
            this.addNewLabel.Text = "Add New Feature Types";
            this.deleteButton.Enabled = false;
            this.deleteButton.Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.deleteButton.ForeColor = Color.SaddleBrown;
            this.deleteButton.Location = new Point(320, 0xcd);
            this.deleteButton.Name = "AcceptBTN";
            this.deleteButton.Size = new Size(0x55, 0x2b);
            this.deleteButton.TabIndex = 1;
            this.deleteButton.Text = "&Delete";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new EventHandler(this.DeleteButton_Click);
            this.addButton.Enabled = false;
            this.addButton.Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.addButton.ForeColor = Color.SaddleBrown;
            this.addButton.Location = new Point(320, 0x1db);
            this.addButton.Name = "AcceptSBTN";
            this.addButton.Size = new Size(0x55, 0x2b);
            this.addButton.TabIndex = 3;
            this.addButton.Text = "&Add Item";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new EventHandler(this.AddButton_Click);
            this.nameTextBox.BackColor = Color.FromArgb(0xd8, 0xd8, 0xbf);
            this.nameTextBox.Font = new System.Drawing.Font("Segoe UI", 13f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.nameTextBox.ForeColor = Color.Black;
            this.nameTextBox.Location = new Point(0x23, 0x1e5);
            this.nameTextBox.MaxLength = 0x23;
            this.nameTextBox.Name = "NameTBX";
            this.nameTextBox.Size = new Size(0x106, 0x16);
            this.nameTextBox.TabIndex = 2;
            this.nameTextBox.TextChanged += new EventHandler(this.NameTextBox_TextChanged);
            this.okButton.AutoSize = true;
            this.okButton.BackColor = Color.DarkSlateGray;
            this.okButton.Cursor = Cursors.Hand;
            this.okButton.Font = new System.Drawing.Font("Segoe UI", 12f, FontStyle.Bold, GraphicsUnit.Pixel);
            this.okButton.ForeColor = Color.White;
            this.okButton.Location = new Point(0x13e, 0x255);
            this.okButton.Name = "RequestTBTN";
            this.okButton.Size = new Size(140, 0x1a);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "O&K";
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.cancelButton.AutoSize = true;
            this.cancelButton.BackColor = Color.DarkSlateGray;
            this.cancelButton.Cursor = Cursors.Hand;
            this.cancelButton.Font = new System.Drawing.Font("Segoe UI", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.cancelButton.ForeColor = Color.White;
            this.cancelButton.Location = new Point(0xed, 0x255);
            this.cancelButton.Name = "CancelSBTN";
            this.cancelButton.Size = new Size(0x4b, 0x1a);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new EventHandler(this.CancelButton_Click);
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(470, 0x29b);
            base.ControlBox = false;
            base.Controls.Add(this.cancelButton);
            base.Controls.Add(this.okButton);
            base.Controls.Add(this.generalGroupBox);
            this.Font = new System.Drawing.Font("Segoe UI", 13f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            this.ForeColor = Color.Black;
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Margin = new Padding(4, 3, 4, 3);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = "ManageRateListingForm";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Manage Feature Types";
            this.generalGroupBox.ResumeLayout(false);
            this.generalGroupBox.PerformLayout();
            ((ISupportInitialize)this.featuresListView).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        internal static bool IsLessOrEqual(decimal left, decimal right, int key1, int key2)
        {
            while ((key2 ^ key1) != 34)
            {
            }
            return left <= right;
        }

        internal static string GetDefaultFile(Microsoft.SqlServer.Management.Smo.Server server, int key1, int key2)
        {
            while ((key2 ^ key1) != 111)
            {
            }
            return server.Settings.DefaultFile;
        }

        internal static void SuspendControlLayout(Control control, int key1, int key2)
        {
            while ((key2 ^ key1) != 72)
            {
            }
            control.SuspendLayout();
        }

        internal static void ႷႷ(Control control, EventHandler handler, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 105:
                        control.Click += handler;
                        return;
                    case 106:
                        control.Resize += handler;
                        return;
                }
            }
        }
    }
}
