/*
 * Builds two tabular reports by filling fields the form shares: filterText and filterText2 for
 * header text, sublist for column titles and widths, datalist with one string array per row, and
 * sublist2 for a footer whose first width spans the leading columns. SetUpList13 lists one month's
 * charge-account payments and refunds with a signed total. SetUpList12 lists guests checked in to
 * occupied units, with adult and child totals. Both copy whole tables from db into lists and
 * filter them with loops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ListReportForm : Form
    {
        private void SetUpList13()
        {
            filterText = "";
            // The MonthTypes name for month is followed directly by the year digits, with no
            // separator between them.
            filterText2 = ((MonthTypes)month).ToString() + "" + year.ToString();

            var linqlist2 = new List<ChargeAccountPayment>();
            linqlist2.AddRange(db.ChargeAccountPayments);
            var linqlist3 = new List<ChargeAccountPayment>();
            // Keeps only payments dated in the selected year and month whose payment type name
            // differs from Constants.CODType; rows and the total are built from this filtered list
            // alone.
            for (int i = 0; i < linqlist2.Count; i++)
            {
                if (linqlist2[i].PaymentDate.Year == year)
                {
                    if (linqlist2[i].PaymentDate.Month == month)
                    {
                        if (linqlist2[i].PaymentType.TypeName != Constants.CODType)
                        {
                            linqlist3.Add(linqlist2[i]);
                        }
                    }
                }
            }

            sublist = new List<ListItem>();
            sublist.Add(new ListItem { Text = "Payment ID", WidthPercentage = 110 });
            sublist.Add(new ListItem { Text = "POS Receipt", WidthPercentage = 80 });
            sublist.Add(new ListItem { Text = "", WidthPercentage = 80 });
            sublist.Add(new ListItem { Text = "", WidthPercentage = 80 });
            sublist.Add(new ListItem { Text = "(Ac) Account Name", WidthPercentage = 180 });
            sublist.Add(new ListItem { Text = "(Typ) Account Type", WidthPercentage = 140 });
            sublist.Add(new ListItem { Text = "Payment Type", WidthPercentage = 150 });
            sublist.Add(new ListItem { Text = "Amount " + Globals.CurrencySymbol, WidthPercentage = 100 });

            decimal total = 0;
            datalist = new List<string[]>();
            for (int i = 0; i < linqlist3.Count; i++)
            {
                string[] data = new string[8];
                data[0] = linqlist3[i].PaymentDate.ToString("dd/MM/yyyy");
                data[1] = linqlist3[i].ID.ToString();
                if (linqlist3[i].PaymentNotRefund)
                {
                    data[2] = "Payment";
                }
                else
                {
                    data[2] = "Refund";
                }
                data[3] = linqlist3[i].ChargeAcctID.ToString();
                data[4] = linqlist3[i].ChargeAccount.AccountName;
                data[5] = linqlist3[i].PaymentType.TypeName;
                data[6] = linqlist3[i].POSReceipt;
                // Refunds are shown as negative amounts and subtracted from the total, so a
                // payment of 50 and a refund of 20 in the month give a total of 30.
                if (linqlist3[i].PaymentNotRefund)
                {
                    data[7] = (linqlist3[i].TotalPayment).ToString();
                    total = total + linqlist3[i].TotalPayment;
                }
                else
                {
                    data[7] = (linqlist3[i].TotalPayment * -1).ToString();
                    total = total - linqlist3[i].TotalPayment;
                }
                datalist.Add(data);
            }

            sublist2 = new List<ListItem>();
            // 820 is the sum of the first seven column widths (110+80+80+80+180+140+150), so the
            // total lines up under the 100-wide amount column; "c" formats it as currency in the
            // current culture.
            sublist2.Add(new ListItem { Text = "Account Type", WidthPercentage = 820 });
            sublist2.Add(new ListItem { Text = total.ToString("c"), WidthPercentage = 100 });
        }

        private void SetUpList12()
        {
            filterText = "";
            // The header shows when the report was run: today's date as dd/MM/yyyy, then the short
            // time, with no separator.
            filterText2 = DateTime.Now.ToString("dd/MM/yyyy") + "" + DateTime.Now.ToShortTimeString();

            sublist = new List<ListItem>();
            sublist.Add(new ListItem { Text = "", WidthPercentage = 120 });
            sublist.Add(new ListItem { Text = "", WidthPercentage = 90 });
            sublist.Add(new ListItem { Text = "", WidthPercentage = 180 });
            sublist.Add(new ListItem { Text = "", WidthPercentage = 80 });
            sublist.Add(new ListItem { Text = "", WidthPercentage = 80 });
            sublist.Add(new ListItem { Text = "", WidthPercentage = 110 });
            sublist.Add(new ListItem { Text = "", WidthPercentage = 110 });
            sublist.Add(new ListItem { Text = "", WidthPercentage = 80 });
            sublist.Add(new ListItem { Text = "", WidthPercentage = 80 });

            var linqlist = new List<UnitAllocation>();
            linqlist.AddRange(db.UnitAllocations);
            var units = new List<Unit>();
            units.AddRange(db.Units);
            var finalunits = new List<Unit>();
            // Only units flagged Occupied are used; sorting them by Name makes the rows come out
            // in unit-name order.
            for (int i = 0; i < units.Count; i++)
            {
                if (units[i].Occupied == true)
                {
                    finalunits.Add(units[i]);
                }

            }
            var orderedfinalunits = finalunits.OrderBy(p => p.Name);
            List<Unit> finalunitorderedfinalunits = orderedfinalunits.ToList();

            int adults = 0;
            int children = 0;
            for (int i = 0; i < finalunitorderedfinalunits.Count; i++)
            {
                for (int x = 0; x < linqlist.Count; x++)
                {
                    // Every occupied unit is checked against every allocation by reference, so a
                    // unit with several checked-in allocations gives one row for each, and a unit
                    // with none gives no row.
                    if (linqlist[x].Unit == finalunitorderedfinalunits[i])
                    {
                        // Status is held as text, so it is compared with the enum name of
                        // ReservationStatus.CheckedIn.
                        if (linqlist[x].Reservation.Status == ReservationStatus.CheckedIn.ToString())
                        {
                            string[] data = new string[9];
                            data[0] = finalunitorderedfinalunits[i].Name;
                            data[1] = finalunitorderedfinalunits[i].UnitType.TypeName;
                            data[2] = linqlist[x].Reservation.Guest.LastName;
                            data[3] = linqlist[x].Reservation.Adults.ToString();
                            data[4] = linqlist[x].Reservation.Children.ToString();
                            data[5] = linqlist[x].StartDate.ToString("dd/MM/yyyy");
                            data[6] = linqlist[x].EndDate.ToString("dd/MM/yyyy");
                            data[7] = linqlist[x].ReservationID.ToString();
                            data[8] = finalunitorderedfinalunits[i].TelXtn;
                            datalist.Add(data);
                            // Totals add the guests of every listed row, so a reservation that
                            // appears on two units is counted twice.
                            adults = adults + (int)linqlist[x].Reservation.Adults;
                            children = children + (int)linqlist[x].Reservation.Children;
                        }
                    }

                }
            }

            sublist2 = new List<ListItem>();
            // 390 equals the first three column widths (120+90+180), which places the adult and
            // child totals under the fourth and fifth columns, each 80 wide.
            sublist2.Add(new ListItem { Text = "Reservations", WidthPercentage = 390 });
            sublist2.Add(new ListItem { Text = adults.ToString(), WidthPercentage = 80 });
            sublist2.Add(new ListItem { Text = children.ToString(), WidthPercentage = 80 });
        }
    }
}
