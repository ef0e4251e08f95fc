using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ListReportForm : Form
    {
        private void ႨႳ()
        {
            this.components = new System.ComponentModel.Container();
            this._titleLabel = new Label();
            this._logoPictureBox = new PictureBox();
            this._printButton = new Button();
            this._closeButton = new Button();
            this._filterLabel = new Label();
            this._filterComboBox = new ComboBox();
            this._secondaryLabel = new Label();
            this._secondaryComboBox = new ComboBox();
            this._periodLabel = new Label();
            this._forwardButton = new Button();
            this._backButton = new Button();
            this.canvasPanel = new PictureBox();
            this.scrollBar = new VScrollBar();
            this._headerPictureBox = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this._logoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.canvasPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._headerPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // _titleLabel
            // 
            this._titleLabel.AutoSize = true;
            this._titleLabel.Font = new Font(Globals.FONT_FAMILY, 14F, FontStyle.Bold);
            this._titleLabel.Location = new Point(12, 12);
            this._titleLabel.Name = "_titleLabel";
            this._titleLabel.Size = new Size(0, 24);
            // 
            // _logoPictureBox
            // 
            this._logoPictureBox.Location = new Point(700, 8);
            this._logoPictureBox.Name = "_logoPictureBox";
            this._logoPictureBox.Size = new Size(100, 40);
            this._logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // _printButton
            // 
            this._printButton.Location = new Point(820, 12);
            this._printButton.Name = "_printButton";
            this._printButton.Size = new Size(85, 28);
            this._printButton.Text = "Print";
            this._printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // _closeButton
            // 
            this._closeButton.Location = new Point(915, 12);
            this._closeButton.Name = "_closeButton";
            this._closeButton.Size = new Size(85, 28);
            this._closeButton.Text = "Close";
            this._closeButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // _filterLabel
            // 
            this._filterLabel.AutoSize = true;
            this._filterLabel.Location = new Point(12, 55);
            this._filterLabel.Name = "_filterLabel";
            this._filterLabel.Visible = false;
            // 
            // _filterComboBox
            // 
            this._filterComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this._filterComboBox.Location = new Point(120, 52);
            this._filterComboBox.Name = "_filterComboBox";
            this._filterComboBox.Size = new Size(220, 21);
            this._filterComboBox.Visible = false;
            this._filterComboBox.SelectedIndexChanged += new System.EventHandler(this.reportSelector_SelectedIndexChanged);
            // 
            // _secondaryLabel
            // 
            this._secondaryLabel.AutoSize = true;
            this._secondaryLabel.Location = new Point(360, 55);
            this._secondaryLabel.Name = "_secondaryLabel";
            this._secondaryLabel.Visible = false;
            // 
            // _secondaryComboBox
            // 
            this._secondaryComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this._secondaryComboBox.Location = new Point(470, 52);
            this._secondaryComboBox.Name = "_secondaryComboBox";
            this._secondaryComboBox.Size = new Size(220, 21);
            this._secondaryComboBox.Visible = false;
            this._secondaryComboBox.SelectedIndexChanged += new System.EventHandler(this.LoadData);
            // 
            // _periodLabel
            // 
            this._periodLabel.AutoSize = true;
            this._periodLabel.Location = new Point(12, 88);
            this._periodLabel.Name = "_periodLabel";
            this._periodLabel.Visible = false;
            // 
            // _forwardButton
            // 
            this._forwardButton.Location = new Point(120, 82);
            this._forwardButton.Name = "_forwardButton";
            this._forwardButton.Size = new Size(85, 25);
            this._forwardButton.Text = "Export";
            this._forwardButton.Visible = false;
            this._forwardButton.Click += new System.EventHandler(this.cmbFilter_SelectedIndexChanged);
            // 
            // _backButton
            // 
            this._backButton.Location = new Point(710, 50);
            this._backButton.Name = "_backButton";
            this._backButton.Size = new Size(85, 25);
            this._backButton.Text = "Report";
            this._backButton.Click += new System.EventHandler(this.reportButton_Click);
            // 
            // canvasPanel
            // 
            this.canvasPanel.BackColor = Color.White;
            this.canvasPanel.Location = new Point(32, 170);
            this.canvasPanel.Name = "canvasPanel";
            this.canvasPanel.Size = new Size(950, 450);
            this.canvasPanel.Paint += new PaintEventHandler(this.drawCubes);
            // 
            // scrollBar
            // 
            this.scrollBar.LargeChange = 10;
            this.scrollBar.Location = new Point(982, 170);
            this.scrollBar.Maximum = 80;
            this.scrollBar.Name = "scrollBar";
            this.scrollBar.Size = new Size(17, 450);
            this.scrollBar.Visible = false;
            this.scrollBar.Scroll += new ScrollEventHandler(this.onScroll);
            // 
            // _headerPictureBox
            // 
            this._headerPictureBox.BackColor = Color.White;
            this._headerPictureBox.Location = new Point(12, 115);
            this._headerPictureBox.Name = "_headerPictureBox";
            this._headerPictureBox.Size = new Size(1000, 565);
            this._headerPictureBox.Paint += new PaintEventHandler(this.DrwPanels);
            // 
            // ListReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1024, 692);
            this.Controls.Add(this.scrollBar);
            this.Controls.Add(this.canvasPanel);
            this.Controls.Add(this._headerPictureBox);
            this.Controls.Add(this._backButton);
            this.Controls.Add(this._forwardButton);
            this.Controls.Add(this._periodLabel);
            this.Controls.Add(this._secondaryComboBox);
            this.Controls.Add(this._secondaryLabel);
            this.Controls.Add(this._filterComboBox);
            this.Controls.Add(this._filterLabel);
            this.Controls.Add(this._closeButton);
            this.Controls.Add(this._printButton);
            this.Controls.Add(this._logoPictureBox);
            this.Controls.Add(this._titleLabel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ListReportForm";
            this.StartPosition = FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.FormLoad);
            ((System.ComponentModel.ISupportInitialize)(this._logoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.canvasPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._headerPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
