/*
 * Builds two payment-list reports for ListReportForm, one for the selected guest and one for the
 * selected charge account, by writing the shared fields _reportTitle, _reportSubheading,
 * _dataColumns, _dataRows and _totalsColumns. Both methods take the same path: set the title, stop
 * if nothing is selected, copy the matching payments out of _dataContext, drop one payment type,
 * and sort newest first. They then emit seven column headers, one seven-cell string row per
 * payment and a two-cell footer holding a running total. Neither method clears the fields first,
 * so they hold fresh values only after a build that had a selection.
 */
using HotelMaster.HMDBDataSetTableAdapters;
using ListReports;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace HotelMaster
{
    public partial class ListReportForm : Form
    {
        /// <summary>
        /// Fills the report fields for the selected guest: _reportTitle is the title, _reportSubheading the subtitle, _dataColumns
        /// the headers, _dataRows one row per payment and _totalsColumns the footer. It returns early, with only the
        /// title set, when no guest is selected.
        /// </summary>
        private void BuildGuestAccountPaymentList()
        {
            _reportTitle = "Guest Account Payment List";
            // With no guest, _reportSubheading, _dataColumns, _dataRows and _totalsColumns keep whatever an earlier build left in them.
            if (_selectedGuest == null)
            {
                return;
            }
            // Only the ID and LastName go into the subheading; a guest with ID 42 and last name
            // Smith gives "Guest ID: 42 - Guest Name: Smith".
            _reportSubheading = "Guest ID: " + _selectedGuest.ID + " - Guest Name: " + _selectedGuest.LastName;
            List<GuestAccountPayment> list = new List<GuestAccountPayment>();
            // The rows are filtered from a copy, so _dataContext.GuestAccountPayments itself is never
            // changed.
            list.AddRange(_dataContext.GuestAccountPayments);
            List<GuestAccountPayment> list2 = new List<GuestAccountPayment>();
            // A payment is kept only if its GuestID matches the selected guest and its type name
            // is not exactly the card-payment name below; == on strings is ordinal and
            // case-sensitive, so a name differing only in case or spacing is kept.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].GuestID == _selectedGuest.ID)
                {
                    if (!(list[i].PaymentType.TypeName == "MC/VISA/DISC / Net CC Payment (EBT)"))
                        list2.Add(list[i]);
                }
            }
            // Sorts newest first: payments dated 1, 5 and 3 March come out as 5, 3, 1 March.
            // OrderByDescending is stable, so payments with the same date keep their order from
            // the copy.
            List<GuestAccountPayment> list3 = (from m in list2.AsEnumerable()
                                               orderby m.PaymentDate descending
                                               select m).ToList();
            // The seven headers must stay in the same order as the cell indexes filled below. The
            // fourth and fifth captions pass a decoded text together with Globals.CurrencySymbol
            // to FeatureRow.Ⴓ.
            _dataColumns = new List<Features>();
            _dataColumns.Add(new Features
            {
                Caption = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969486349, 8),
                Width = 110
            });
            _dataColumns.Add(new Features
            {
                Caption = UnitAllocationDialog.DecodeString(339820221, 3),
                Width = 80
            });
            _dataColumns.Add(new Features
            {
                Caption = UnitAllocationDialog.DecodeString(339815677, 0),
                Width = 100
            });
            _dataColumns.Add(new Features
            {
                Caption = FeatureRow.Ⴓ(HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906963, 4), Globals.CurrencySymbol, 330, 329),
                Width = 120
            });
            _dataColumns.Add(new Features
            {
                Caption = FeatureRow.Ⴓ(RateCodeRow.DecodeString(828702514, 3), Globals.CurrencySymbol, 767, 764),
                Width = 120
            });
            _dataColumns.Add(new Features
            {
                Caption = ManageExtrasTasksDialog.GetString(907532514, 4),
                Width = 140
            });
            _dataColumns.Add(new Features
            {
                Caption = StaticMethods.DecodeString(1276595274, 4),
                Width = 140
            });

            // The total starts at zero, so a guest with no matching payments gets an empty
            // _dataRows and a footer showing zero in the footer's format.
            decimal num = default(decimal);
            _dataRows = new List<string[]>();
            for (int j = 0; j < list3.Count; j++)
            {
                // One cell per header, in the same order as _dataColumns.
                string[] array = new string[7];
                DateTime paymentDate = list3[j].PaymentDate;
                // FormatShortDate takes its date by ref, so the struct is copied into a local
                // first; the call can only touch that copy, never the payment's own PaymentDate.
                array[0] = ReservationPopUp.FormatShortDate(ref paymentDate, 852, 776);
                array[1] = list3[j].ID.ToString();
                // Both branches pass the running total and this payment's TotalPayment to an
                // AddDecimals helper and keep the result. They differ only in the helper class and
                // the label written to the third cell.
                if (list3[j].PaymentNotRefund)
                {
                    array[2] = ManageExtrasTasksDialog.GetString(907527146, 4);
                    num = UnitAllocationWalkupDialog.AddDecimals(num, list3[j].TotalPayment, 414, 465);
                }
                else
                {
                    array[2] = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547907042, 2);
                    num = HMDBDataSetTableAdapters.GuestAccountPaymentsTableAdapter.AddDecimals(num, list3[j].TotalPayment, 793, 801);
                }
                // The surcharge uses decimal.ToString with the current culture and no currency
                // format, unlike the footer total.
                array[3] = list3[j].PayMethSurAmount.ToString();
                // Payments print TotalPayment as it is, while refunds pass through
                // RoundToTwoPlaces first, so the two kinds of row can show a different number of
                // decimal places.
                if (list3[j].PaymentNotRefund)
                {
                    array[4] = list3[j].TotalPayment.ToString();
                }
                else
                {
                    array[4] = HMDBDataSetTableAdapters.AccomFolioChargeItemsTableAdapter.RoundToTwoPlaces(list3[j].TotalPayment, 963, 942).ToString();
                }
                array[5] = list3[j].PaymentType.TypeName;
                // POSReceipt is copied unchanged; if it is null, that cell stays null.
                array[6] = list3[j].POSReceipt;
                _dataRows.Add(array);
            }

            // The footer has two cells: a decoded label 430 wide and the running total, formatted
            // with a format string from GetString, 100 wide.
            _totalsColumns = new List<Features> {
                new Features {
                    Caption = RateCodeRow.DecodeString(828702520, 3),
                    Width = 430
                },
                new Features {
                    Caption = num.ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915364, 4)),
                    Width = 100
                }
            };
        }
        /// <summary>
        /// Charge-account version of the guest list. It reads _selectedChargeAccount and
        /// _dataContext.ChargeAccountPayments, matches on ChargeAcctID, and fills the same five
        /// report fields in the same layout.
        /// </summary>
        private void BuildChargeAccountPaymentList()
        {
            // The title is set before the null check, so even when no account is selected the
            // report still has a title.
            _reportTitle = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488323, 6);
            // With no account, _reportSubheading, _dataColumns, _dataRows and _totalsColumns keep whatever an earlier build left in them.
            if (_selectedChargeAccount == null)
            {
                return;
            }
            // The subheading joins two decoded labels with the account's ID and AccountName, in
            // that order.
            _reportSubheading = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488358, 8) + _selectedChargeAccount.ID + ReservationPopUp.DecryptString(96542408, 6) + _selectedChargeAccount.AccountName;
            List<ChargeAccountPayment> list = new List<ChargeAccountPayment>();
            // The rows are filtered from a copy, so _dataContext.ChargeAccountPayments itself is never
            // changed.
            list.AddRange(_dataContext.ChargeAccountPayments);
            List<ChargeAccountPayment> list2 = new List<ChargeAccountPayment>();
            for (int i = 0; i < list.Count; i++)
            {
                // A payment is kept only if its ChargeAcctID matches the selected account and its
                // type name differs, by an exact ordinal comparison, from the excluded name
                // returned by GetString.
                if (list[i].ChargeAcctID == _selectedChargeAccount.ID)
                {
                    if (!(list[i].PaymentType.TypeName == ManageExtrasTasksDialog.GetString(907531632, 0)))
                        list2.Add(list[i]);
                }
            }
            // Sorted newest first in the same stable way as the guest list, so payments with the
            // same date keep their order from the copy.
            List<ChargeAccountPayment> list3 = (from m in list2.AsEnumerable()
                                                orderby m.PaymentDate descending
                                                select m).ToList();
            // The header widths match the guest list column for column (110, 80, 100, 120, 120,
            // 140, 140); only the decoding arguments differ.
            _dataColumns = new List<Features>();
            _dataColumns.Add(new Features
            {
                Caption = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969486338, 7),
                Width = 110
            });
            _dataColumns.Add(new Features
            {
                Caption = UnitAllocationDialog.DecodeString(339820218, 4),
                Width = 80
            });
            _dataColumns.Add(new Features
            {
                Caption = UnitAllocationDialog.DecodeString(339815673, 4),
                Width = 100
            });
            _dataColumns.Add(new Features
            {
                Caption = FeatureRow.Ⴓ(HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906963, 4), Globals.CurrencySymbol, 487, 484),
                Width = 120
            });
            _dataColumns.Add(new Features
            {
                Caption = FeatureRow.Ⴓ(RateCodeRow.DecodeString(828702514, 3), Globals.CurrencySymbol, 838, 837),
                Width = 120
            });
            _dataColumns.Add(new Features
            {
                Caption = ManageExtrasTasksDialog.GetString(907532513, 7),
                Width = 140
            });
            _dataColumns.Add(new Features
            {
                Caption = StaticMethods.DecodeString(1276595276, 2),
                Width = 140
            });

            // The total starts at zero, so an account with no matching payments gives an empty
            // _dataRows and a footer showing zero in the footer's format.
            decimal num = default(decimal);
            _dataRows = new List<string[]>();
            for (int j = 0; j < list3.Count; j++)
            {
                string[] array = new string[7];
                DateTime paymentDate = list3[j].PaymentDate;
                // The date is copied into a local because FormatShortDate takes it by ref; the
                // payment record's own date is not passed.
                array[0] = ReservationPopUp.FormatShortDate(ref paymentDate, 863, 771);
                array[1] = list3[j].ID.ToString();
                // Each row adds TotalPayment to the running total through an AddDecimals helper in
                // both branches; only the label and helper class depend on PaymentNotRefund.
                if (list3[j].PaymentNotRefund)
                {
                    array[2] = ManageExtrasTasksDialog.GetString(907527149, 3);
                    num = UnitAllocationWalkupDialog.AddDecimals(num, list3[j].TotalPayment, 169, 230);
                }
                else
                {
                    array[2] = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547907042, 2);
                    num = HMDBDataSetTableAdapters.GuestAccountPaymentsTableAdapter.AddDecimals(num, list3[j].TotalPayment, 974, 1014);
                }
                array[3] = list3[j].PayMethSurAmount.ToString();
                // As in the guest list, refund amounts go through RoundToTwoPlaces before ToString
                // and payments do not, so their decimal places may differ.
                if (list3[j].PaymentNotRefund)
                {
                    array[4] = list3[j].TotalPayment.ToString();
                }
                else
                {
                    array[4] = HMDBDataSetTableAdapters.AccomFolioChargeItemsTableAdapter.RoundToTwoPlaces(list3[j].TotalPayment, 386, 495).ToString();
                }
                array[5] = list3[j].PaymentType.TypeName;
                array[6] = list3[j].POSReceipt;
                _dataRows.Add(array);
            }

            // The two-cell footer, 430 and 100 wide, uses the same layout as the guest list and
            // shows this account's running total.
            _totalsColumns = new List<Features> {
                new Features {
                    Caption = RateCodeRow.DecodeString(828702521, 2),
                    Width = 430
                },
                new Features {
                    Caption = num.ToString(HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915362, 2)),
                    Width = 100
                }
            };
        }
    }
}
