/*
 * Rebuilds the form's UAArray from the incoming rows, gives each row the Unit of a matching
 * temporary or stored allocation, and then shows the full incoming list in ObjectListView2.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using HotelMaster.Properties;
using HotelMaster.Reports;
using BrightIdeasSoftware;

namespace HotelMaster
{
	public partial class ReservationRecordScreen : Form
	{
		public List<UnitAllocationRow> UAInfo
		{
			set {
			    UAArray.Clear ();
			    
			    foreach (UnitAllocationRow CURRREC in value) {
			        foreach (var tmpAlloc in TempUA.Where(t => t.ID == CURRREC.ID)) {
			            CURRREC.thisUnit = tmpAlloc.Unit;
			            UAArray.Add (CURRREC);
			            break;
			        }
			        
				    // A match here overwrites any Unit taken from TempUA. The reference check
				    // stops a row found in both lists from being added twice: ID 5 matched in both
				    // lists is added once and keeps the stored unit.
				    foreach (var alloc in UnitAllocations.Where(u => u.ID == CURRREC.ID)) {
				        CURRREC.thisUnit = alloc.Unit;
				        if (UAArray.Count == 0 || !ReferenceEquals (UAArray[UAArray.Count - 1], CURRREC))
				            UAArray.Add (CURRREC);
				        break;
				    }
				}
									
				// Rows with no match are still displayed, because the list view gets value and not
				// UAArray.
				ObjectListView2.SetObjects (value); 		
			}
		}
	}
}
