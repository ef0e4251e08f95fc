/*
 * Builds the group booking screen's display: Ⴓ turns tempUnitAllocations into sorted arrival rows
 * with adult and child totals, and GetPostedUnitAllocations reloads that list by ID, so calling Ⴓ
 * after it shows the reloaded set. CreateConfirmationPdf picks a Word template and output file
 * name, then mail-merges the header fields and the confirmed reservations' unit allocations into
 * that file. Ⴀ copies contact and address values into text boxes and then locks them through
 * SanitizeWidgets. EnableWidgets and SanitizeWidgets switch the same eleven boxes between beige
 * and editable and WhiteSmoke and read-only, so a box added to one method belongs in the other
 * too.
 */
using HotelMaster.HMDBDataSetTableAdapters;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class GroupBookingScreen : Form
    {



        /// <summary>
        /// Rebuilds arrivalRows from tempUnitAllocations as display rows, sorted by unit name, and refreshes the adult and
        /// child totals. wq and wx are always disabled here, even when tempUnitAllocations is empty.
        /// </summary>
        void Ⴓ()
        {
            // arrivalRows is reset first, so an empty tempUnitAllocations leaves an empty grid,
            // totals of 0 and yh hidden rather than stale rows.
            arrivalRows = new List<TempUnitAllocationRow>();
            wq.Enabled = false;
            wx.Enabled = false;
            var GroupBookingArrivalsTablesList = new List<TempUnitAllocationRow>();
            if (tempUnitAllocations.Count > 0)
            {
                for (int ctr = 0; ctr < tempUnitAllocations.Count; ctr++)//Copy each item in temporary unit allocations into the Group Bookng Arrivals
                {

                    // Each row copies the rate code and allocation ID before the unit lookup, so
                    // these two fields are set even when the lookup below fails.
                    TempUnitAllocationRow _GbarRow = new TempUnitAllocationRow();
                    _GbarRow.RateCode = tempUnitAllocations[ctr].RateCard.RateCode.Code;
                    _GbarRow.TempUnitAllocationID = tempUnitAllocations[ctr].ID;


                    // Single throws when no unit, or more than one, has this UnitID, and a null
                    // Zone or UnitType also throws; the empty catch keeps the row, with the fields
                    // assigned before the throw. For example, with a null Zone the row keeps
                    // UnitName but not Zone or UnitType.
                    try
                    {

                        var _u = un.Units.Single(u => u.ID == tempUnitAllocations[ctr].UnitID);
                        _GbarRow.UnitName = _u.Name;
                        _GbarRow.Zone = _u.Zone.Name;
                        _GbarRow.UnitType = _u.UnitType.TypeName;
                    }
                    catch (Exception)
                    {
                        ;
                    }

                    // Adults and Children are read with .Value outside the try, so a null count
                    // throws out of the whole method instead of skipping the row.
                    _GbarRow.Adults = tempUnitAllocations[ctr].Adults.Value;
                    _GbarRow.Children = tempUnitAllocations[ctr].Children.Value;
                    _GbarRow.StartDate = tempUnitAllocations[ctr].StartDate;
                    _GbarRow.EndDate = tempUnitAllocations[ctr].EndDate;
                    GroupBookingArrivalsTablesList.Add(_GbarRow);

                }
            }

            #region AdultChildCountLabels

            int _adults = 0;
            int _children = 0;

            // Worked example: rows with 2 adults and 1 child, and 3 adults and 0 children, give
            // "5" in wi and "1" in ႨႳ.
            for (int i = 0; i < GroupBookingArrivalsTablesList.Count; i++)
            {
                _adults += GroupBookingArrivalsTablesList[i].Adults;
                _children += GroupBookingArrivalsTablesList[i].Children;
            }


            wi.Text = _adults.ToString();
            ႨႳ.Text = _children.ToString();


            #endregion AdultChildCountLabels

            //Sort method below
            var _GBArrivalsListSortd =
                from _ListItem in GroupBookingArrivalsTablesList
                orderby _ListItem.UnitName
                select _ListItem;
            //Voila, a sorted table

            arrivalRows = _GBArrivalsListSortd.ToList();
            // The grid gets the sorted copy, and arrivalRows holds the same list, so row order in
            // the grid matches arrivalRows by index.
            wj.SetObjects(arrivalRows);

            // yh shows only for two or more rows; with one row or none it is hidden.
            if (arrivalRows.Count > 1)
            {
                yh.Visible = true;
            }
            else
            {
                yh.Visible = false;
            }
        }

        /// <summary>
        /// Replaces tempUnitAllocations with the allocations whose ID matches each FirstInteger. IDs with no match,
        /// or with more than one match, are skipped silently, so tempUnitAllocations can hold fewer items than _Ret.
        /// The items keep the order of _Ret.
        /// </summary>
        private void GetPostedUnitAllocations(List<ReturnObject> _Ret)
        {
            // The list is replaced before the loop, so allocations from an earlier call never
            // carry over, even if every lookup fails.
            tempUnitAllocations = new List<TemporaryUnitAllocation>();

            foreach (ReturnObject _res in _Ret)
            {
                //The first integer is the temporary unit allocation ID
                try
                {
                    TemporaryUnitAllocation _temp_alloc = new TemporaryUnitAllocation();

                    // Single throws on zero or several matches; the catch skips that ID. For
                    // example, posted IDs 4, 9, 4 with no allocation 9 give two items, both for ID
                    // 4.
                    _temp_alloc = un.TemporaryUnitAllocations.Single(t => t.ID == _res.FirstInteger);

                    tempUnitAllocations.Add(_temp_alloc);

                }
                catch (Exception)
                {
                    ;//Do nothing
                }

            }



        }



        /// <summary>
        /// Returns the output file path when the merge succeeds, or null after an error box when it
        /// throws, so callers must check for null before using the path.
        /// </summary>
        string CreateConfirmationPdf(bool PrintPreview,string TemplatePath,bool ReUseCurrentWordApplication)
        {
            int _MaxEntries = 999;
            string OMWordTemplate;
            string TempFileName;

            if (ReUseCurrentWordApplication)
            {
                OMWordTemplate = String.Format(Globals.TemplateFolderPath + WebBookingAPIsTableAdapter.DecodeString(599098627, 4));
                // Only the first template path is checked for existence; the fallback path goes to
                // the merge unchecked.
                if (!File.Exists(OMWordTemplate))
                {
                    OMWordTemplate = String.Format(Globals.TemplateFolderPath + UnitAllocationsTableAdapter.GetString(1324914090, 4));
                }

                // The output name joins TemplatePath, ui.ID and vc with fixed string pieces; the
                // pieces differ between the two branches.
                TempFileName = String.Format(TemplatePath + ManageExtrasTasksDialog.GetString(907532464, 7) + ui.ID.ToString()
                    + GenderTableAdapter.DecryptString(547912203, 2) + vc.ToString() + WebBookingAPIsTableAdapter.DecodeString(599098745, 8));
            }
            else
            {
                OMWordTemplate = String.Format(Globals.TemplateFolderPath + UnitAllocationsTableAdapter.GetString(1324914119, 5));
                if (!File.Exists(OMWordTemplate))
                {
                    OMWordTemplate = String.Format(Globals.TemplateFolderPath + WebBookingAPIsTableAdapter.DecodeString(599098751, 7));
                }

                TempFileName = String.Format(TemplatePath + ManageExtrasTasksDialog.GetString(907532469, 2) + ui.ID.ToString()
                    + SpecialDietsTableAdapter.DecodeString(969488078, 4) + vc.ToString() + WebBookingAPIsTableAdapter.DecodeString(599098736, 1));
            }

            var FIELDARRAY = MailMergeAndImport.OutputGroupBookingConfMailmergeData(ui, vc);


            // Only reservations whose Status string equals the name of ReservationStatus.Confirmed
            // go into the allocation table; any other status, or a different spelling, is left
            // out.
            var Res = new List<Reservation>();

            for (int i = 0; i < reservationList.Count; i++)
            {
                if (reservationList[i].Status == ReservationStatus.Confirmed.ToString())
                {
                    Res.Add(reservationList[i]);
                }
            }

            // The merge takes an array of tables; this one has a single element, which holds the
            // unit allocation rows of the confirmed reservations.
            var UnitAllocationArray = new List<string[]>[1];
            UnitAllocationArray[0] = MailMergeAndImport.OutputMailmergeUnitAllocationList(Res);
            string Ret;

            try
            {
                MailMergeAndImport.MailMergeSingleWordDoc(
                    OMWordTemplate, TempFileName, FIELDARRAY, PrintPreview, ReUseCurrentWordApplication, true, UnitAllocationArray, _MaxEntries, null);
                Ret = TempFileName;
            }
            catch (Exception)
            {
                MessageBox.Show(ReservationPopUp.DecryptString(96534905, 6) + TempFileName, UnitAllocationDialog.DecodeString(339819010, 4),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Ret = null;
            }

            return Ret;
        }




        void Ⴀ()
        {
            // The contact boxes are filled while still in whatever state they were in, then
            // SanitizeWidgets makes them read-only; ႷႷ is locked but not filled here.
            ႷႠ.Text = ui.AssocGuestID.ToString();
            xp.Enabled = true;

            we.Text = um.LastName;
            wb.Text = um.ContactTelNumber;
            vz.Text = um.FaxNo;
            wa.Text = um.Email;

            vt.Text = um.Address1;
            vu.Text = um.Address2;
            vv.Text = um.Address3;
            vw.Text = um.CityRegion;
            vx.Text = um.PostcodeZIP;
            vy.Text = um.Country;
            SanitizeWidgets();
            xo.Text = GenderTableAdapter.DecryptString(547912222, 4);
        }



        void EnableWidgets()
        {
            // The beige colour marks a box as editable; SanitizeWidgets uses WhiteSmoke with
            // ReadOnly true, so colour and editability always change together.
            we.BackColor = Color.FromArgb(216, 216, 191);// Beige
            we.ReadOnly = false;

            ႷႷ.BackColor = Color.FromArgb(216, 216, 191);
            ႷႷ.ReadOnly = false;

            wb.BackColor = Color.FromArgb(216, 216, 191);
            wb.ReadOnly = false;

            vz.BackColor = Color.FromArgb(216, 216, 191);
            vz.ReadOnly = false;

            wa.BackColor = Color.FromArgb(216, 216, 191);
            wa.ReadOnly = false;

            vt.BackColor = Color.FromArgb(216, 216, 191);
            vt.ReadOnly = false;

            vu.BackColor = Color.FromArgb(216, 216, 191);
            vu.ReadOnly = false;

            vv.BackColor = Color.FromArgb(216, 216, 191);
            vv.ReadOnly = false;

            vw.BackColor = Color.FromArgb(216, 216, 191);
            vw.ReadOnly = false;

            vx.BackColor = Color.FromArgb(216, 216, 191);
            vx.ReadOnly = false;

            vy.BackColor = Color.FromArgb(216, 216, 191);
            vy.ReadOnly = false;
        }



        /// <summary>
        /// Mirrors EnableWidgets box for box, so calling it after EnableWidgets returns all eleven
        /// boxes to read-only.
        /// </summary>
        void SanitizeWidgets()
        {
            we.BackColor = Color.WhiteSmoke;
            we.ReadOnly = true;

            ႷႷ.BackColor = Color.WhiteSmoke;
            ႷႷ.ReadOnly = true;

            wb.BackColor = Color.WhiteSmoke;
            wb.ReadOnly = true;

            vz.BackColor = Color.WhiteSmoke;
            vz.ReadOnly = true;

            wa.BackColor = Color.WhiteSmoke;
            wa.ReadOnly = true;

            vt.BackColor = Color.WhiteSmoke;
            vt.ReadOnly = true;

            vu.BackColor = Color.WhiteSmoke;
            vu.ReadOnly = true;

            vv.BackColor = Color.WhiteSmoke;
            vv.ReadOnly = true;

            vw.BackColor = Color.WhiteSmoke;
            vw.ReadOnly = true;

            vx.BackColor = Color.WhiteSmoke;
            vx.ReadOnly = true;

            vy.BackColor = Color.WhiteSmoke;
            vy.ReadOnly = true;
        }
        
    }
}
