namespace HotelMaster {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    
    
    public partial class ListReportForm : Form {
        
        private void CurrentStatus() {
            this._reportTitle = UnitAllocationDialog.DecodeString(339815533, 4);
            DateTime now = HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(361, 282);
            DateTime today = SetupWizard.GetDate(ref now, 219, 145);
            this._reportSubheading = UnitTypeDialog.ToShortDateString(ref today, 237, 145);
            this._dataColumns = new List<Ⴀ.Ⴓ>();
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = ManageExtrasTasksDialog.GetString(907527037, 7), aup = 100 });
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599098062, 7), aup = 200 });
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = UnitAllocationDialog.DecodeString(339815503, 6), aup = 130 });
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = ReservationPopUp.DecryptString(96542214, 5), aup = 130 });
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = StaticMethods.DecodeString(1276595376, 4), aup = 170 });
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = FeatureRow.Ⴓ(HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906149, 3), Globals.CurrencySymbol, 432, 435), aup = 120 });
            List<string[]> rows = new List<string[]>();
            List<Reservation> reservations = new List<Reservation>();
            reservations.AddRange(this._dataContext.Reservations);
            List<Reservation> currentstatus = new List<Reservation>();
            for (int j = 0; (j < reservations.Count); j = (j + 1)) {
                if ((WalkupUnitRow.CompareStrings(reservations[j].Status, AccountsListScreen.ObjectToString((object)ReservationStatus.CheckedOut, 61, 54), 49, 34) 
                            || WalkupUnitRow.CompareStrings(reservations[j].Status, AccountsListScreen.ObjectToString((object)ReservationStatus.CheckedIn, 638, 629), 345, 330))) {
                    currentstatus.Add(reservations[j]);
                }
            }
            List<Guest> guests = new List<Guest>();
            guests.AddRange(this._dataContext.Guests);
            for (int k = 0; (k < guests.Count); k = (k + 1)) {
                int c = 0;
                int charges = 0;
                decimal a = 0;
                DateTime start = HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(63, 76);
                DateTime startdate = SetupWizard.GetDate(ref start, 273, 347);
                DateTime indate = GuestSearchPopUp.AddDays(ref startdate, -10, 603, 552);
                for (int l = 0; (l < currentstatus.Count); l = (l + 1)) {
                    if ((currentstatus[l].Guest == guests[k])) {
                        c = (c + 1);
                        DateTime checkout = currentstatus[l].CheckOutDate;
                        DateTime checkin = currentstatus[l].CheckInDate;
                        TimeSpan stay = HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.Subtract(SetupWizard.GetDate(ref checkout, 434, 504), SetupWizard.GetDate(ref checkin, 711, 653), 676, 726);
                        charges = (charges + RateCardDialog.GetDays(ref stay, 327, 322));
                        checkin = currentstatus[l].CheckInDate;
                        if (ReservationSearchPopUp.IsAfter(SetupWizard.GetDate(ref checkin, 520, 578), indate, 193, 220)) {
                            checkin = currentstatus[l].CheckInDate;
                            indate = SetupWizard.GetDate(ref checkin, 304, 378);
                        }
                        if (currentstatus[l].InvoiceDate.HasValue) {
                            a = UnitAllocationWalkupDialog.AddDecimals(a, currentstatus[l].GrossTotal.Value, 284, 339);
                        }
                    }
                }
                if ((c > 0)) {
                    string[] columns = new string[6];
                    columns[0] = guests[k].ID.ToString();
                    columns[1] = guests[k].LastName;
                    columns[2] = c.ToString();
                    columns[3] = charges.ToString();
                    columns[4] = indate.ToShortDateString();
                    columns[5] = a.ToString();
                    rows.Add(columns);
                }
            }
            this._dataRows = rows.OrderByDescending<string[], int>(delegate (string[] str) {
                        return int.Parse(str[3]);
                    }).Take(50).ToList<string[]>();
        }
        
        private void AccountsInformation() {
            this._reportTitle = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324909039, 1);
            DateTime now = HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(712, 699);
            DateTime today = SetupWizard.GetDate(ref now, 159, 213);
            this._reportSubheading = UnitTypeDialog.ToShortDateString(ref today, 535, 619);
            this._dataColumns = new List<Ⴀ.Ⴓ>();
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599104165, 7), aup = 85 });
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482198, 5), aup = 175 });
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324908546, 3), aup = 200 });
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = FeatureRow.Ⴓ(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488409, 4), Globals.CurrencySymbol, 188, 191), aup = 160 });
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = ManageExtrasTasksDialog.GetString(907526969, 7), aup = 150 });
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = FeatureRow.Ⴓ(RateCodeRow.DecodeString(828702634, 1), Globals.CurrencySymbol, 239, 236), aup = 160 });
            List<string[]> rows = new List<string[]>();
            List<Reservation> reservations = StaticMethods.FillDueReservationList(this._dataContext);
            List<Payment> payments = new List<Payment>();
            payments.AddRange(this._dataContext.Payments);
            List<GuestAccountPayment> extractamounts = new List<GuestAccountPayment>();
            extractamounts.AddRange(this._dataContext.GuestAccountPayments);
            List<Guest> guests = new List<Guest>();
            guests.AddRange(this._dataContext.Guests);
            for (int i = 0; (i < guests.Count); i = (i + 1)) {
                decimal? balance = guests[i].AccountBalance;
                if ((HMDBDataSetTableAdapters.TasksTableAdapter.AreEqual(balance.GetValueOrDefault(), 0M, 315, 353) 
                            || (balance.HasValue == false))) {
                    int c = 0;
                    for (int j = 0; (j < reservations.Count); j = (j + 1)) {
                        if ((reservations[j].Guest == guests[i])) {
                            c = (c + 1);
                        }
                    }
                    DateTime start = HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(273, 354);
                    DateTime startdate = SetupWizard.GetDate(ref start, 724, 670);
                    DateTime pdate = GuestSearchPopUp.AddDays(ref startdate, -10, 1011, 896);
                    decimal pamount = 0;
                    for (int k = 0; (k < payments.Count); k = (k + 1)) {
                        if ((payments[k].Reservation.Guest == guests[i])) {
                            DateTime paid = payments[k].PaymentDate;
                            if (ReservationSearchPopUp.IsAfter(SetupWizard.GetDate(ref paid, 123, 49), pdate, 536, 517)) {
                                pamount = payments[k].TotalPayment;
                                paid = payments[k].PaymentDate;
                                pdate = SetupWizard.GetDate(ref paid, 796, 854);
                            }
                        }
                    }
                    for (int h = 0; (h < extractamounts.Count); h = (h + 1)) {
                        if ((extractamounts[h].Guest == guests[i])) {
                            DateTime paid = extractamounts[h].PaymentDate;
                            if (ReservationSearchPopUp.IsAfter(SetupWizard.GetDate(ref paid, 723, 665), pdate, 181, 168)) {
                                pamount = extractamounts[h].TotalPayment;
                                paid = extractamounts[h].PaymentDate;
                                pdate = SetupWizard.GetDate(ref paid, 62, 116);
                            }
                        }
                    }
                    string[] columns = new string[6];
                    columns[0] = guests[i].ID.ToString();
                    columns[1] = guests[i].LastName;
                    columns[2] = c.ToString();
                    columns[3] = guests[i].AccountBalance.ToString();
                    columns[4] = pdate.ToShortDateString();
                    columns[5] = pamount.ToString();
                    rows.Add(columns);
                }
            }
            this._dataRows = rows.OrderBy<string[], decimal>(delegate (string[] str) {
                        return string.IsNullOrEmpty(str[3]) ? 0M : decimal.Parse(str[3]);
                    }).ToList<string[]>();
        }
        
        private void ChargeAccountsInformation() {
            this._reportTitle = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547906166, 2);
            DateTime now = HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(12, 127);
            DateTime today = SetupWizard.GetDate(ref now, 977, 923);
            this._reportSubheading = UnitTypeDialog.ToShortDateString(ref today, 343, 299);
            this._dataColumns = new List<Ⴀ.Ⴓ>();
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969485622, 7), aup = 85 });
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = StaticMethods.DecodeString(1276595329, 8), aup = 250 });
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = FeatureRow.Ⴓ(HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372488411, 6), Globals.CurrencySymbol, 942, 941), aup = 160 });
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = ManageExtrasTasksDialog.GetString(907526972, 2), aup = 150 });
            this._dataColumns.Add(new Ⴀ.Ⴓ { Ⴐ = FeatureRow.Ⴓ(RateCodeRow.DecodeString(828702627, 8), Globals.CurrencySymbol, 975, 972), aup = 160 });
            List<string[]> rows = new List<string[]>();
            List<ChargeAccountPayment> payments = new List<ChargeAccountPayment>();
            payments.AddRange(this._dataContext.ChargeAccountPayments);
            List<ChargeAccount> chargeaccounts = new List<ChargeAccount>();
            chargeaccounts.AddRange(this._dataContext.ChargeAccounts);
            for (int i = 0; (i < chargeaccounts.Count); i = (i + 1)) {
                if ((HMDBDataSetTableAdapters.TasksTableAdapter.AreEqual(chargeaccounts[i].AccountBalance, 0M, 141, 215) 
                            && (chargeaccounts[i].Archived == false))) {
                    DateTime start = HMDBDataSetTableAdapters.PaymentsTableAdapter.GetNow(370, 257);
                    DateTime startdate = SetupWizard.GetDate(ref start, 885, 831);
                    DateTime pdate = GuestSearchPopUp.AddDays(ref startdate, -10, 578, 561);
                    decimal pamount = 0;
                    for (int p = 0; (p < payments.Count); p = (p + 1)) {
                        if ((payments[p].ChargeAccount == chargeaccounts[i])) {
                            DateTime paid = payments[p].PaymentDate;
                            if (ReservationSearchPopUp.IsAfter(SetupWizard.GetDate(ref paid, 761, 691), pdate, 68, 89)) {
                                pamount = payments[p].TotalPayment;
                                paid = payments[p].PaymentDate;
                                pdate = SetupWizard.GetDate(ref paid, 759, 701);
                            }
                        }
                    }
                    string[] columns = new string[5];
                    columns[0] = chargeaccounts[i].ID.ToString();
                    columns[1] = chargeaccounts[i].AccountName;
                    columns[2] = chargeaccounts[i].AccountBalance.ToString();
                    columns[3] = pdate.ToShortDateString();
                    columns[4] = pamount.ToString();
                    rows.Add(columns);
                }
            }
            this._dataRows = rows.OrderBy<string[], decimal>(delegate (string[] str) {
                        return decimal.Parse(str[2]);
                    }).ToList<string[]>();
        }
    }
}
