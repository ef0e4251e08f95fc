using System;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ChargeAccountSearchPopUp : Form
    {
        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((this.components != null))
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        private void InitializeComponent()
        {
            GroupBox1 = new System.Windows.Forms.GroupBox();
            Label1 = new System.Windows.Forms.Label();
            Label5 = new System.Windows.Forms.Label();
            acctIDFilterTextBox = new System.Windows.Forms.TextBox();
            Label2 = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            groupIDFilterTextBox = new System.Windows.Forms.TextBox();
            Label3 = new System.Windows.Forms.Label();
            closeButton = new System.Windows.Forms.Button();
            clearButton = new System.Windows.Forms.Button();
            nameFilterTextBox = new System.Windows.Forms.TextBox();
            Label10 = new System.Windows.Forms.Label();
            ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            LineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            GroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // nameFilterTextBox
            // 
            nameFilterTextBox.BackColor = Color.FromArgb(216, 216, 191);
            nameFilterTextBox.ForeColor = Color.FromArgb(0, 0, 0, 0);
            nameFilterTextBox.Location = new Point(149, 30);
            nameFilterTextBox.Name = "nameFilterTextBox";
            nameFilterTextBox.Size = new Size(203, 20);
            nameFilterTextBox.TabIndex = 0;
            nameFilterTextBox.Font = new Font("Lucida Sans Unicode", 11.0F, FontStyle.Regular, GraphicsUnit.Pixel);
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Font = new Font("Lucida Sans Unicode", 11.0F, FontStyle.Bold, GraphicsUnit.Pixel);
            Label10.ForeColor = Color.FromArgb(64, 64, 64);
            Label10.Location = new Point(11, 33);
            Label10.Name = "Label10";
            Label10.Size = new Size(132, 14);
            Label10.TabIndex = 70;
            Label10.Text = "Account Name";
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(Label1);
            GroupBox1.Controls.Add(Label5);
            GroupBox1.Controls.Add(acctIDFilterTextBox);
            GroupBox1.Controls.Add(Label2);
            GroupBox1.Controls.Add(Label4);
            GroupBox1.Controls.Add(groupIDFilterTextBox);
            GroupBox1.Controls.Add(Label3);
            GroupBox1.Controls.Add(closeButton);
            GroupBox1.Controls.Add(clearButton);
            GroupBox1.Controls.Add(nameFilterTextBox);
            GroupBox1.Controls.Add(Label10);
            GroupBox1.Controls.Add(ShapeContainer1);
            GroupBox1.Font = new Font("Arial", 16.0F, FontStyle.Regular, GraphicsUnit.Pixel);
            GroupBox1.ForeColor = Color.Transparent;
            GroupBox1.Location = new Point(20, 8);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(780, 113);
            GroupBox1.TabIndex = 0;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new Font("Lucida Sans Unicode", 10.0F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            Label3.ForeColor = Color.DimGray;
            Label3.Location = new Point(147, 53);
            Label3.Name = "Label3";
            Label3.Size = new Size(103, 11);
            Label3.TabIndex = 78;
            Label3.Text = "ID";
            // 
            // acctIDFilterTextBox
            // 
            acctIDFilterTextBox.BackColor = Color.FromArgb(216, 216, 191);
            acctIDFilterTextBox.ForeColor = Color.FromArgb(0, 0, 0, 0);
            acctIDFilterTextBox.Location = new Point(482, 30);
            acctIDFilterTextBox.Name = "acctIDFilterTextBox";
            acctIDFilterTextBox.Size = new Size(100, 20);
            acctIDFilterTextBox.TabIndex = 86;
            acctIDFilterTextBox.Font = new Font("Lucida Sans Unicode", 11.0F, FontStyle.Regular, GraphicsUnit.Pixel);
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new Font("Lucida Sans Unicode", 10.0F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            Label1.ForeColor = Color.DimGray;
            Label1.Location = new Point(480, 51);
            Label1.Name = "Label1";
            Label1.Size = new Size(102, 11);
            Label1.TabIndex = 88;
            Label1.Text = "Account";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Font = new Font("Lucida Sans Unicode", 10.0F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            Label2.ForeColor = Color.DimGray;
            Label2.Location = new Point(480, 87);
            Label2.Name = "Label2";
            Label2.Size = new Size(102, 11);
            Label2.TabIndex = 85;
            Label2.Text = "Group";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new Font("Lucida Sans Unicode", 11.0F, FontStyle.Bold, GraphicsUnit.Pixel);
            Label4.ForeColor = Color.FromArgb(64, 64, 64);
            Label4.Location = new Point(419, 68);
            Label4.Name = "Label4";
            Label4.Size = new Size(57, 14);
            Label4.TabIndex = 82;
            Label4.Text = "Group ID";
            // 
            // groupIDFilterTextBox
            // 
            groupIDFilterTextBox.BackColor = Color.FromArgb(216, 216, 191);
            groupIDFilterTextBox.ForeColor = Color.FromArgb(0, 0, 0, 0);
            groupIDFilterTextBox.Location = new Point(482, 66);
            groupIDFilterTextBox.Name = "groupIDFilterTextBox";
            groupIDFilterTextBox.Size = new Size(100, 20);
            groupIDFilterTextBox.TabIndex = 1;
            groupIDFilterTextBox.Font = new Font("Lucida Sans Unicode", 11.0F, FontStyle.Regular, GraphicsUnit.Pixel);
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Font = new Font("Lucida Sans Unicode", 11.0F, FontStyle.Bold, GraphicsUnit.Pixel);
            Label5.ForeColor = Color.FromArgb(64, 64, 64);
            Label5.Location = new Point(419, 32);
            Label5.Name = "Label5";
            Label5.Size = new Size(47, 14);
            Label5.TabIndex = 87;
            Label5.Text = "Account ID";
            // 
            // ShapeContainer1
            // 
            ShapeContainer1.Location = new Point(3, 22);
            ShapeContainer1.Margin = new Padding(0, 0, 0, 0);
            ShapeContainer1.Name = "ShapeContainer1";
            ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { LineShape1 });
            ShapeContainer1.Size = new Size(774, 88);
            ShapeContainer1.TabIndex = 1;
            ShapeContainer1.TabStop = false;
            // 
            // LineShape1
            // 
            LineShape1.BorderColor = Color.Gray;
            LineShape1.Name = "LineShape1";
            LineShape1.X1 = 389;
            LineShape1.X2 = 389;
            LineShape1.Y1 = 9;
            LineShape1.Y2 = 58;
            // 
            // clearButton
            // 
            clearButton.Cursor = Cursors.Hand;
            clearButton.Enabled = false;
            clearButton.Font = new Font("Lucida Sans Unicode", 10.0F, FontStyle.Regular, GraphicsUnit.Pixel);
            clearButton.ForeColor = Color.DarkSlateGray;
            clearButton.Location = new Point(652, 80);
            clearButton.Name = "clearButton";
            clearButton.Size = new Size(58, 22);
            clearButton.TabIndex = 5;
            clearButton.Text = "RESET";
            clearButton.UseVisualStyleBackColor = true;
            // 
            // closeButton
            // 
            closeButton.Cursor = Cursors.Hand;
            closeButton.Font = new Font("Lucida Sans Unicode", 10.0F, FontStyle.Bold, GraphicsUnit.Pixel);
            closeButton.ForeColor = Color.DarkSlateGray;
            closeButton.Location = new Point(716, 80);
            closeButton.Name = "closeButton";
            closeButton.Size = new Size(58, 22);
            closeButton.TabIndex = 6;
            closeButton.Text = "CLOSE";
            closeButton.UseVisualStyleBackColor = true;
            // 
            // ChargeAccountSearchPopUp
            // 
            AutoScaleDimensions = new SizeF(7.0F, 16.0F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(812, 132);
            ControlBox = false;
            Controls.Add(GroupBox1);
            DoubleBuffered = true;
            Font = new Font("Arial", 13.0F, FontStyle.Regular, GraphicsUnit.Pixel, ((Byte)(0)));
            ForeColor = Color.Black;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Margin = new Padding(4, 3, 4, 3);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ChargeAccountSearchPopUp";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Advanced Search";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ResumeLayout(false);
        }

        public TextBox acctIDFilterTextBox;
        private GroupBox GroupBox1;
        private Label Label1;
        private Label Label3;
        private Label Label2;
        private Label Label4;
        public TextBox groupIDFilterTextBox;
        public Button clearButton;
        public Button closeButton;
        private Label Label5;
        private Label Label10;
        public TextBox nameFilterTextBox;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape LineShape1;
    }
}
