using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class NewReservationGuestSelectDialog : Form
    {
        internal static int ႣႠ(SqlDataAdapter adapter, DataRow[] rows, int key1, int key2)
        {
            while ((key2 ^ key1) != 60)
            {
            }
            return adapter.Update(rows);
        }

        internal static void Ⴜ(DataTableMappingCollection mappings, DataTableMapping mapping, int key1, int key2)
        {
            while ((key2 ^ key1) != 107)
            {
            }
            mappings.Add(mapping);
        }
    }
}
