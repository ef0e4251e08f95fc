/*
 * Pairs an AllocationBlock with the screen rectangle where it is drawn, and adds static helpers
 * that each set a control or command property, or format a decimal, only when two integer keys XOR
 * to a set value. The keys decide only whether the single action runs; in Ⴓ they also pick which
 * ListView property gets the value.
 */
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace HotelMaster
{
    public class PictureBoxZone
    {
        public AllocationBlock Block { get; private set; }

        /// <summary>
        /// Rectangle in screen coordinates that Block covers, set only by the constructor.
        /// </summary>
        public Rectangle ScreenZone { get; private set; }

        public PictureBoxZone(AllocationBlock block, Rectangle screenZone)
        {
            this.Block = block;
            this.ScreenZone = screenZone;
        }

        internal static void SetSelectedIndex(System.Windows.Forms.ComboBox comboBox, int index, int key1, int key2)
        {
            // The loop exits only through a matching case; when key2 ^ key1 is not 24, no case
            // matches and the loop repeats without returning. For example, key1 10 and key2 18
            // give 24, so the index is set.
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 24:
                    {
                        comboBox.SelectedIndex = index;
                        return;
                    }
                }
            }
        }
        internal static string FormatValue(ref decimal value, string format, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 5:
                    {
                        // Passing value by ref leaves it unchanged here, since ToString only reads
                        // it.
                        return value.ToString(format);
                    }
                }
            }
        }
        internal static void SetBackgroundImageLayout(System.Windows.Forms.Control control, System.Windows.Forms.ImageLayout layout, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 109:
                    {
                        control.BackgroundImageLayout = layout;
                        return;
                    }
                }
            }
        }
        internal static void SetConnection(System.Data.SqlClient.SqlCommand command, System.Data.SqlClient.SqlConnection connection, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 50:
                    {
                        command.Connection = connection;
                        return;
                    }
                }
            }
        }
        internal static void Ⴓ(System.Windows.Forms.ListView listView, bool value, int key1, int key2)
        {
            while (true)
            {
                // An XOR of 113 sets GridLines and 114 sets MultiSelect, so the same bool goes to
                // one of two properties; for example, key1 1 and key2 112 give 113.
                switch (key2 ^ key1)
                {
                    case 113:
                    {
                        listView.GridLines = value;
                        return;
                    }
                    case 114:
                    {
                        listView.MultiSelect = value;
                        return;
                    }
                }
            }
        }
    }

}
