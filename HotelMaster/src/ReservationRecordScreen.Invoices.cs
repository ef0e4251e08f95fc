/*
 * Mail-merges a reservation's invoice and per-room folios into Word documents, and fills the room
 * list with its unit allocations. ProduceInvoice can first call ProduceRoomFolios, which runs
 * ProduceRoomFolio once for each entry of crj, and then passes the resulting file names to the
 * same MailMergeSingleWordDoc call that builds the invoice. Each producer picks a template by
 * layout, falls back to a second template when the first file is missing, and gathers merge fields
 * and row tables from MailMergeAndImport. Any merge exception becomes a message box and a null
 * result. LoadUnallocatedReservation rebuilds rooms, the pax and children boxes and lvwRooms from
 * cri, crj and db.
 */
namespace HotelMaster
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// Screen to perform functions relating to an individual reservation
    /// </summary>
    public partial class ReservationRecordScreen : Form
    {
        /// <summary>
        /// Mail-merge the invoice for the reservation into a Word document
        /// </summary>
        /// <returns>The output file name, or null if the merge failed</returns>
        private string ProduceInvoice(bool printDocument, string outputFolder, bool alternateLayout, bool includeRoomFolios)
        {
            // Starts empty so the merge receives an empty list rather than null when folios are
            // not wanted.
            var roomFolios = new List<string>();
            if (includeRoomFolios)
            {
                // Folios are produced with printDocument false, so they are not printed separately
                // here, and a failed folio shows up as a null entry.
                roomFolios = this.ProduceRoomFolios(false, outputFolder, alternateLayout);
            }

            string templatePath;
            string outputPath;
            // Both branches build paths by the same pattern but with different literal parts, so
            // each layout has its own template and output names.
            if (alternateLayout)
            {
                templatePath = string.Format(Globals.TemplateFolderPath + "");
                // Only the first template is checked. The fallback is used as is, and if it is
                // also missing, the failure is left to the merge call inside the try.
                if (!File.Exists(templatePath))
                {
                    templatePath = string.Format(Globals.TemplateFolderPath + "");
                }

                // The name is appended directly to outputFolder and carries both alloc.ID and
                // chargeAccountID, so each charge account of a reservation gets its own invoice
                // file.
                outputPath = string.Format(outputFolder + "" + this.alloc.ID.ToString() + "" + this.chargeAccountID.ToString() + "");
            }
            else
            {
                templatePath = string.Format(Globals.TemplateFolderPath + "");
                if (!File.Exists(templatePath))
                {
                    templatePath = string.Format(Globals.TemplateFolderPath + "");
                }

                outputPath = string.Format(outputFolder + "" + this.alloc.ID.ToString() + "" + this.chargeAccountID.ToString() + "");
            }

            var mergeData = MailMergeAndImport.OutputInvoiceMailmergeData(this.alloc, this.chargeAccountID, this.totals);
            // tables[0] holds rows built from crj and tables[1] the account charges from totals.
            // The tableCount of 2 matches the two slots.
            var tables = new List<string[]>[2];
            tables[0] = MailMergeAndImport.OutputMailmergeUnitAllocationList(this.crj);
            var tableCount = 2;
            tables[1] = MailMergeAndImport.OutputMailmergeAccountCharges(this.totals);

            try
            {
                MailMergeAndImport.MailMergeSingleWordDoc(templatePath, outputPath, mergeData, printDocument, alternateLayout, true, tables, tableCount, roomFolios);
                return outputPath;
            }
            catch (Exception)
            {
                // The message shows the output path. Callers get null and must cope with it, as
                // ProduceRoomFolios does by storing it.
                MessageBox.Show("" + outputPath, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
        }

        /// <summary>
        /// Mail-merge the folio for one room allocation into a Word document
        /// </summary>
        /// <returns>The output file name, or null if the merge failed</returns>
        private string ProduceRoomFolio(bool printDocument, string outputFolder, bool alternateLayout, UnitAllocation allocation)
        {
            var tableCount = 999;
            string templatePath;
            string outputPath;
            if (alternateLayout)
            {
                templatePath = string.Format(Globals.TemplateFolderPath + "");
                if (!File.Exists(templatePath))
                {
                    templatePath = string.Format(Globals.TemplateFolderPath + "");
                }

                // The name combines the reservation's alloc.ID with this allocation's Unit.ID, so
                // folios for different units get different files.
                outputPath = string.Format(outputFolder + "" + this.alloc.ID.ToString() + "" + allocation.Unit.ID.ToString() + "");
            }
            else
            {
                templatePath = string.Format(Globals.TemplateFolderPath + "");
                if (!File.Exists(templatePath))
                {
                    templatePath = string.Format(Globals.TemplateFolderPath + "");
                }

                outputPath = string.Format(outputFolder + "" + this.alloc.ID.ToString() + "" + allocation.Unit.ID.ToString() + "");
            }

            var mergeData = MailMergeAndImport.OutputMailmergeUnitAllocationDetails(this.alloc, allocation);
            // The total is computed from the same alcCharges, lstExtraItems and lstTasks that
            // supply the folio rows below, and it is stored as a formatted string among the merge
            // fields.
            var folioTotal = MailMergeAndImport.OutputMailmergeUnitAllocationFolioTotal(allocation, this.alcCharges, this.lstExtraItems, this.lstTasks);
            mergeData.Add("", folioTotal.ToString(""));

            var tables = new List<string[]>[1];
            tables[0] = MailMergeAndImport.OutputMailmergeUnitAllocationFolio(allocation, this.alcCharges, this.lstExtraItems, this.lstTasks);

            try
            {
                // Null is passed for the folio list because a folio never embeds other folios.
                MailMergeAndImport.MailMergeSingleWordDoc(templatePath, outputPath, mergeData, printDocument, alternateLayout, false, tables, tableCount, null);
                return outputPath;
            }
            catch (Exception)
            {
                MessageBox.Show("" + outputPath, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return null;
            }
        }

        /// <summary>
        /// Mail-merge the folios for every room allocation of the reservation
        /// </summary>
        /// <returns>The output file names</returns>
        private List<string> ProduceRoomFolios(bool printDocument, string outputFolder, bool alternateLayout)
        {
            var files = new List<string>();
            // Makes one call per allocation, in crj order, so the list has exactly crj.Count
            // entries. For example, three rooms where the second merge fails give [path, null,
            // path].
            for (var i = 0; i < this.crj.Count; i++)
            {
                var file = this.ProduceRoomFolio(printDocument, outputFolder, alternateLayout, this.crj[i]);
                files.Add(file);
            }

            return files;
        }

        /// <summary>
        /// Fill the room list with the reservation's temporary and confirmed unit allocations
        /// </summary>
        private void LoadUnallocatedReservation()
        {
            // Rows are rebuilt from scratch on each call, so repeated loads never duplicate rows.
            this.rooms = new List<UnitAllocationRow>();

            // Temporary allocations from cri are marked Temp and added before the confirmed ones.
            if (this.cri.Count > 0)
            {
                foreach (var i in this.cri)
                {
                    var n = new UnitAllocationRow();
                    n.Temp = true;
                    n.ID = i.ID;

                    // Main is "No Room Assigned" only when intUserLevel is nonzero and equals the
                    // allocation's UnitID. Every other case, including intUserLevel 0, gets
                    // "Hidden for security".
                    if (this.intUserLevel != 0 && i.UnitID == this.intUserLevel)
                    {
                        n.Main = "No Room Assigned";
                    }
                    else
                    {
                        n.Main = "Hidden for security";
                    }

                    var thisUnit = new Unit();
                    try
                    {
                        // Single throws when no unit or more than one unit matches. The empty
                        // catch then keeps the row with Name, Xtn, Zone and Type unset. If Zone or
                        // UnitType is null, the fields assigned before that point keep their
                        // values.
                        thisUnit = this.db.Units.Single(u => u.ID == i.UnitID);
                        n.thisUnit = thisUnit;
                        n.Name = thisUnit.Name;
                        n.Xtn = thisUnit.TelXtn;
                        n.Zone = thisUnit.Zone.Name;
                        n.Type = thisUnit.UnitType.TypeName;
                    }
                    catch (Exception)
                    {
                    }

                    n.Adults = (int)i.Adults;
                    n.Children = (int)i.Children;

                    n.StartDate = i.StartDate;
                    n.EndDate = i.EndDate;
                    this.rooms.Add(n);
                }
            }

            // Confirmed allocations from crj follow with Temp false and go through the same rules
            // as the temporary ones.
            if (this.crj.Count > 0)
            {
                foreach (var i in this.crj)
                {
                    var n = new UnitAllocationRow();
                    n.Temp = false;
                    n.ID = i.ID;

                    if (this.intUserLevel != 0 && i.UnitID == this.intUserLevel)
                    {
                        n.Main = "No Room Assigned";
                    }
                    else
                    {
                        n.Main = "Hidden for security";
                    }

                    var thisUnit = new Unit();
                    try
                    {
                        thisUnit = this.db.Units.Single(l => l.ID == i.UnitID);
                        n.thisUnit = thisUnit;
                        n.Name = thisUnit.Name;
                        n.Xtn = thisUnit.TelXtn;
                        n.Zone = thisUnit.Zone.Name;
                        n.Type = thisUnit.UnitType.TypeName;
                    }
                    catch (Exception)
                    {
                    }

                    n.Adults = (int)i.Adults;
                    n.Children = (int)i.Children;

                    n.StartDate = i.StartDate;
                    n.EndDate = i.EndDate;
                    this.rooms.Add(n);
                }
            }

            // Sums over both temporary and confirmed rows. For example, rows of 2 adults with 1
            // child and 1 adult with 0 children give pax 3 and children 1.
            var pax = 0;
            var children = 0;
            for (var i = 0; i < this.rooms.Count; i++)
            {
                pax += this.rooms[i].Adults;
                children += this.rooms[i].Children;
            }

            this.tbxPax.Text = pax.ToString();
            this.tbxChildren.Text = children.ToString();

            // OrderBy is a stable sort, so rows with the same Main text keep
            // temporary-before-confirmed order.
            var ordered = this.rooms.OrderBy(r => r.Main);
            var lst = ordered.ToList();

            this.lvwRooms.SetObjects(lst);
            // Both buttons are disabled after every reload, whatever was selected before.
            this.btnPrint.Enabled = false;
            this.btnDelete.Enabled = false;
        }
    }
}
