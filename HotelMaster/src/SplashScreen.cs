using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    /// <summary>
    /// The window ParentForm shows while the program starts.
    /// </summary>
    public class SplashScreen : Form
    {
        private Label titleLabel;

        public SplashScreen()
        {
            titleLabel = new Label();
            titleLabel.Dock = DockStyle.Fill;
            titleLabel.Font = new Font("Segoe UI", 20F, FontStyle.Bold);
            titleLabel.Text = "HotelMaster";
            titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            BackColor = Color.White;
            ClientSize = new Size(400, 200);
            Controls.Add(titleLabel);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        internal static void CloseForm(Form form, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 68:
                    {
                        form.Close();
                        return;
                    }
                }
            }
        }

        internal static void SetTextAlign(ColumnHeader column, HorizontalAlignment alignment, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 84:
                    {
                        column.TextAlign = alignment;
                        return;
                    }
                }
            }
        }
    }
}
