/*
 * Builds the hotel checks report for month m_Mth of year m_Yr. It loads every reservation, keeps
 * those invoiced in that month, sorts them newest first and turns each one into two parallel
 * string rows. The 12-field row goes to m_DatB2 and matches the m_colsB columns. The 15-field row
 * goes to m_DatH and adds net charges and a pre-tax amount. Running sums of the three taxes, the
 * surcharge, the gross total and the balance become the header texts of m_colsH.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Common;
using Microsoft.VisualBasic;
using Microsoft.Office.Interop.Outlook;


namespace HotelMaster
{
    public partial class ListReportForm : Form
    {
        private void RunHotelChecksReport()
        {
            m_strCompanyCNPJ = HotelMaster.Custom.Resources.HotelChecksReportTitle;
            // The month number is cast to MonthTypes for its name, then a space and the year are
            // appended.
            m_strCompanyName = ((MonthTypes)m_Mth).ToString() + " " + m_Yr.ToString();

            // The whole Reservations table is materialised with ToList, so the month filter below
            // runs in memory, not in the database query.
            IQueryable<Reservation> reservationQuery = from o in m_dataContext.Reservations select o;
            List<Reservation> lstReservations = reservationQuery.ToList();
            List<Reservation> lstReservationsForMonth = new List<Reservation>();

            int i;
            for (i = 0; i < lstReservations.Count; i++)
            {
                // Reservations with no invoice date are never reported, so the `??
                // DateTime.MinValue` fallbacks further down cannot take effect.
                if (lstReservations[i].InvoiceDate == null)
                    continue;

                if (lstReservations[i].InvoiceDate.Value.Year != m_Yr)
                    continue;

                if (lstReservations[i].InvoiceDate.Value.Month != m_Mth)
                    continue;

                lstReservationsForMonth.Add(lstReservations[i]);
            }

            List<Reservation> lstAllRes = new List<Reservation>();


            // Descending order puts the latest invoice date first; reservations with the same date
            // keep their load order because OrderByDescending is a stable sort.
            var lstOrderedReservations = lstReservationsForMonth.OrderByDescending(r => r.InvoiceDate);
            lstAllRes = lstOrderedReservations.ToList();



            // There are six fixed columns, then three tax columns and four more, which gives 12.
            // This matches the 12 entries of each batchLine.
            m_colsB = new List<Column>();
            m_colsB.Add(new Column { Text = HotelMaster.Custom.Resources.SpecialDiets, Width = 80 });
            m_colsB.Add(new Column { Text = HotelMaster.Custom.Resources.Lastname, Width = 55 });
            m_colsB.Add(new Column { Text = HotelMaster.Custom.Resources.ExtrasColon, Width = 55 });
            m_colsB.Add(new Column { Text = HotelMaster.Custom.Resources.DescriptionLabel, Width = 130 });
            m_colsB.Add(new Column { Text = HotelMaster.Custom.Resources.ExtrasTaskStatusLabel, Width = 60 });
            m_colsB.Add(new Column { Text = HotelMaster.Custom.Resources.ExtrasTaskTimeWhenColon, Width = 110 });
            // A tax column takes its configured name only when that name is non-null and
            // non-empty; otherwise it falls back to a resource label.
            if (Globals.SalesTax1Name != null && Globals.SalesTax1Name.Length > 0)
                m_colsB.Add(new Column { Text = Globals.SalesTax1Name, Width = 60 });
            else
                m_colsB.Add(new Column { Text = UITextRes.CommissionText, Width = 60 });
            if (Globals.SalesTax2Name != null && Globals.SalesTax2Name.Length > 0)
                m_colsB.Add(new Column { Text = Globals.SalesTax2Name, Width = 60 });
            else
                m_colsB.Add(new Column { Text = HotelMaster.Custom.Resources.UnitAllocationsTaxLabel, Width = 60 });
            if (Globals.SalesTax3Name != null && Globals.SalesTax3Name.Length > 0)
                m_colsB.Add(new Column { Text = Globals.SalesTax3Name, Width = 60 });
            else
                m_colsB.Add(new Column { Text = HotelMaster.Custom.Resources.ExtrasTotalParenthesized, Width = 60 });
            m_colsB.Add(new Column { Text = HotelMaster.Custom.Resources.Commission, Width = 60 });

            // The currency symbol is appended to the last two headers only, so their texts vary
            // with the Globals setting.
            m_colsB.Add(new Column { Text = HotelMaster.Custom.Resources.SettingsLabel + Globals.CurrencySymbol, Width = 85 });
            m_colsB.Add(new Column { Text = HotelMaster.Custom.Resources.UnitAllocationsTaxLabel + Globals.CurrencySymbol, Width = 80 });


            // These sums only receive tax values that are non-null; a missing tax adds nothing.
            decimal decTotalTax1 = 0;
            decimal decTotalTax2 = 0;
            decimal decTotalTax3 = 0;
            decimal decTotalCommisions = 0;
            decimal decTotalSettings = 0;
            decimal decTotalBalance = 0;

            m_DatB2 = new List<string[]>();
            m_DatH = new List<string[]>();
            for (int resIndex = 0; resIndex < lstAllRes.Count; resIndex++)
            {
                // Host indexes 0–5 equal batch indexes 0–5. Host indexes 6–8 hold net
                // accommodation, net non-accommodation and gross less taxes. Host indexes 9–14
                // then mirror batch indexes 6–11, shifted by three.
                string[] batchLine = new string[12];
                string[] hostLine = new string[15];

                batchLine[0] = (lstAllRes[resIndex].InvoiceDate ?? DateTime.MinValue).ToShortDateString();
                hostLine[0] = (lstAllRes[resIndex].InvoiceDate ?? DateTime.MinValue).ToShortDateString();

                batchLine[1] = lstAllRes[resIndex].InvoiceNumber.ToString();
                hostLine[1] = lstAllRes[resIndex].InvoiceNumber.ToString();

                batchLine[2] = lstAllRes[resIndex].GuestID.ToString();
                hostLine[2] = lstAllRes[resIndex].GuestID.ToString();

                batchLine[3] = lstAllRes[resIndex].Guest.LastName;
                hostLine[3] = lstAllRes[resIndex].Guest.LastName;

                batchLine[4] = lstAllRes[resIndex].ID.ToString();
                hostLine[4] = lstAllRes[resIndex].ID.ToString();

                // FullAccountDiscTypePerc must not be null, because `.Value` throws
                // InvalidOperationException otherwise. When it is true, a stored percentage of 10
                // is shown as "10" followed by the percent symbol; when it is false, the amount is
                // shown with "N2", e.g. 10 becomes "10.00".
                if (lstAllRes[resIndex].FullAccountDiscTypePerc.Value)
                {
                    batchLine[5] = lstAllRes[resIndex].FullAccountDiscountPerc.ToString() + RateCodeRow.Globals.PercentSymbol;
                    hostLine[5] = lstAllRes[resIndex].FullAccountDiscountPerc.ToString() + RateCodeRow.Globals.PercentSymbol;
                }
                else
                {
                    batchLine[5] = lstAllRes[resIndex].FullAccountDiscountAmount.Value.ToString("N2");
                    hostLine[5] = lstAllRes[resIndex].FullAccountDiscountAmount.Value.ToString("N2");
                }

                // Net charges appear only in the host row; when they are null a resource
                // placeholder text is shown instead.
                if (lstAllRes[resIndex].NetAccommCharges != null)
                    hostLine[6] = lstAllRes[resIndex].NetAccommCharges.ToString();
                else
                    hostLine[6] = HotelMaster.Custom.Resources.HotelChecksNoNetAccommCharges;

                if (lstAllRes[resIndex].NetNonAccommCharges != null)
                    hostLine[7] = lstAllRes[resIndex].NetNonAccommCharges.ToString();
                else
                    hostLine[7] = HotelMaster.Custom.Resources.HotelChecksNoNonAccommCharges;

                // Collects this reservation's non-null taxes so that the host row can show the
                // gross total minus taxes.
                decimal decTotTemp = 0;


                // A null tax writes the placeholder text to both rows and is left out of both the
                // row sum and the report total.
                if (lstAllRes[resIndex].SalesTax1Total != null)
                {
                    batchLine[6] = lstAllRes[resIndex].SalesTax1Total.ToString();
                    hostLine[9] = lstAllRes[resIndex].SalesTax1Total.ToString();
                    decTotTemp += lstAllRes[resIndex].SalesTax1Total.Value;
                    decTotalTax1 += lstAllRes[resIndex].SalesTax1Total.Value;
                }
                else
                {
                    batchLine[6] = HotelMaster.Custom.Resources.HotelChecksNoSalesTax;
                    hostLine[9] = HotelMaster.Custom.Resources.HotelChecksNoSalesTax;
                }

                if (lstAllRes[resIndex].SalesTax2Total != null)
                {
                    batchLine[7] = lstAllRes[resIndex].SalesTax2Total.ToString();
                    hostLine[10] = lstAllRes[resIndex].SalesTax2Total.ToString();
                    decTotTemp += lstAllRes[resIndex].SalesTax2Total.Value;
                    decTotalTax2 += lstAllRes[resIndex].SalesTax2Total.Value;
                }
                else
                {
                    batchLine[7] = HotelMaster.Custom.Resources.HotelChecksNoSalesTax;
                    hostLine[10] = HotelMaster.Custom.Resources.HotelChecksNoSalesTax;
                }

                if (lstAllRes[resIndex].Salestax3Total != null)
                {
                    batchLine[8] = lstAllRes[resIndex].Salestax3Total.ToString();
                    hostLine[11] = lstAllRes[resIndex].Salestax3Total.ToString();
                    decTotTemp += lstAllRes[resIndex].Salestax3Total.Value;
                    decTotalTax3 += lstAllRes[resIndex].Salestax3Total.Value;
                }
                else
                {
                    batchLine[8] = HotelMaster.Custom.Resources.HotelChecksNoSalesTax;
                    hostLine[11] = HotelMaster.Custom.Resources.HotelChecksNoSalesTax;
                }

                // PayMethSurcharge, GrossTotal and Balance are read with `.Value` and must be
                // non-null for every reported reservation.
                batchLine[9] = lstAllRes[resIndex].PayMethSurcharge.ToString();
                hostLine[12] = lstAllRes[resIndex].PayMethSurcharge.ToString();
                decTotalCommisions += lstAllRes[resIndex].PayMethSurcharge.Value;

                // Row values use the default decimal ToString, whereas the totals row below is
                // formatted with "N2".
                decTotalSettings += lstAllRes[resIndex].GrossTotal.Value;
                batchLine[10] = lstAllRes[resIndex].GrossTotal.Value.ToString();
                hostLine[13] = lstAllRes[resIndex].GrossTotal.Value.ToString();

                // For example, a gross total of 110 with tax1 = 10, tax2 = null and tax3 = 0 gives
                // decTotTemp = 10 and a pre-tax figure of 100.
                hostLine[8] = (lstAllRes[resIndex].GrossTotal - decTotTemp).ToString();

                batchLine[11] = lstAllRes[resIndex].Balance.ToString();
                hostLine[14] = lstAllRes[resIndex].Balance.ToString();
                decTotalBalance += lstAllRes[resIndex].Balance.Value;

                m_DatB2.Add(batchLine);
                m_DatH.Add(hostLine);
            }

            m_colsH = new List<Column>();
            // The width of 490 equals 80+55+55+130+60+110, the first six m_colsB widths. This
            // lines up the following six totals under the tax, commission and last two columns.
            m_colsH.Add(new Column { Text = HotelMaster.Custom.Resources.ReservationPopUpRequiredByDateLabel, Width = 490 });
            m_colsH.Add(new Column { Text = decTotalTax1.ToString("N2"), Width = 60 });
            m_colsH.Add(new Column { Text = decTotalTax2.ToString("N2"), Width = 60 });
            m_colsH.Add(new Column { Text = decTotalTax3.ToString("N2"), Width = 60 });
            m_colsH.Add(new Column { Text = decTotalCommisions.ToString("N2"), Width = 60 });
            m_colsH.Add(new Column { Text = decTotalSettings.ToString("N2"), Width = 85 });
            m_colsH.Add(new Column { Text = decTotalBalance.ToString("N2"), Width = 80 });
        }
    }
}
