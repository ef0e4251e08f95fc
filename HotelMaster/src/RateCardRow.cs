/*
 * Holds one rate card entry and offers a helper that loads query results into a DataSet. The
 * availability dates and the seasonal value are kept as raw strings, so any parsing happens
 * wherever they are read.
 */
namespace HotelMaster
{
	public class RateCardRow
	{           
		private int m_ID;
		private string m_UnitType;
		private string m_RateCode;
		private string m_Seasonal;
		private string m_AvailFrom;
		private string m_AvailTo;
		private bool m_Archived;

		public RateCardRow()
		{
			
		}

		public int ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}

		public string  UnitType
		{
			get
			{
				return m_UnitType;
			}
			set
			{
				m_UnitType = value;
			}
		}

		public string  RateCode
		{
			get
			{
				return m_RateCode;
			}
			set
			{
				m_RateCode = value;
			}
		}

		public string  Seasonal
		{
			get
			{
				return m_Seasonal;
			}
			set
			{
				m_Seasonal = value;
			}
		}

		public string  AvailFrom
		{
			get
			{
				return m_AvailFrom;
			}
			set
			{
				m_AvailFrom = value;
			}
		}

		public string AvailTo
		{
			get
			{
				return m_AvailTo;
			}
			set
			{
				m_AvailTo = value;
			}
		}

		public bool Archived
		{
			get
			{
				return m_Archived;
			}
			set
			{
				m_Archived = value;
			}
		}

        /// <summary>
        /// Returns the row count that SqlDataAdapter.Fill reports for tableName. The keys must XOR
        /// to 44, for example 40 ^ 4 = 44. With any other pair the loop keeps spinning and Fill is
        /// never reached.
        /// </summary>
        internal static int FillDataSet(System.Data.SqlClient.SqlDataAdapter adapter, System.Data.DataSet dataSet, string tableName, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 44:
                    {
                        return adapter.Fill(dataSet, tableName);
                    }
                }
            }
        }
	}
}
