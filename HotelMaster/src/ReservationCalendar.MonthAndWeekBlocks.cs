using System;

namespace HotelMaster
{
    public partial class ReservationCalendar : System.Windows.Forms.Form
    {
        private void BuildMonthBlocks()
        {
            this.mm = new System.Collections.Generic.List<AllocationBlock>();
            foreach (Unit unit in this.md)
            {
                foreach (UnitAllocation allocation in this.mi)
                {
                    if (allocation.UnitID != unit.ID)
                    {
                        continue;
                    }
                    int blockEnd;
                    int blockStart;
                    int blockHeight;
                    int blockGrid;
                    blockEnd = 0;
                    blockHeight = 14;
                    blockStart = 0;
                    blockGrid = 0;
                    DateTime endDate = allocation.EndDate;
                    DateTime startDate = allocation.StartDate;
                    HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.Subtract(SetupWizard.GetDate(ref endDate, 146, 216), SetupWizard.GetDate(ref startDate, 728, 658), 692, 710);
                    if (ReservationPopUp.CompareDates(SetupWizard.GetDate(ref startDate, 542, 596), this.mb, 533, 604))
                    {
                        blockStart = ((int)((this.ng * 135)));
                    }
                    else
                    {
                        blockStart = ((int)((this.ng * (148 + ((WalkupUnitRow.GetDay(ref startDate, 786, 806) - 1) * 24)))));
                    }

                    if (ReservationSearchPopUp.IsAfter(SetupWizard.GetDate(ref endDate, 636, 566), this.mc, 246, 235))
                    {
                        blockEnd = ((int)((this.ng * (134 + (this.ma * 24)))));
                    }
                    else
                    {
                        blockEnd = ((int)((this.ng * (147 + ((WalkupUnitRow.GetDay(ref endDate, 606, 618) - 1) * 24)))));
                    }

                    string customerName;
                    customerName = HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101065, 7);
                    try
                    {
                        customerName = allocation.Reservation.Guest.LastName;
                    }
                    catch (Exception)
                    {
                    }

                    AllocationBlock allocationBlock = new AllocationBlock(allocation, null, SetupWizard.GetDate(ref startDate, 115, 57), SetupWizard.GetDate(ref endDate, 344, 274), blockStart, blockEnd, blockGrid, blockHeight, unit, customerName);
                    this.mm.Add(allocationBlock);
                }

                int inactiveStart;
                int inactiveEnd;
                int inactiveStartGrid;
                int height;
                height = 14;
                inactiveEnd = 0;
                inactiveStart = 0;
                inactiveStartGrid = 0;
                foreach (UnitInactivePeriod period in this.mj)
                {
                    if (period.UnitID != unit.ID)
                    {
                        continue;
                    }

                    DateTime periodEnd = period.EndDate;
                    DateTime periodStart = period.StartDate;
                    HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.Subtract(SetupWizard.GetDate(ref periodEnd, 393, 451), SetupWizard.GetDate(ref periodStart, 956, 1014), 673, 723);
                    if (ReservationPopUp.CompareDates(SetupWizard.GetDate(ref periodStart, 621, 551), this.mb, 748, 677))
                    {
                        inactiveStart = ((int)((this.ng * 135)));
                    }
                    else
                    {
                        inactiveStart = ((int)((this.ng * (148 + ((WalkupUnitRow.GetDay(ref periodStart, 87, 99) - 1) * 24)))));
                    }

                    if (ReservationSearchPopUp.IsAfter(SetupWizard.GetDate(ref periodEnd, 729, 659), this.mc, 913, 908))
                    {
                        inactiveEnd = ((int)((this.ng * (134 + (this.ma * 24)))));
                    }
                    else
                    {
                        inactiveEnd = ((int)((this.ng * (147 + ((WalkupUnitRow.GetDay(ref periodEnd, 943, 923) - 1) * 24)))));
                    }

                    AllocationBlock unitInactiveBlock = new AllocationBlock(null, period, period.StartDate, period.EndDate, inactiveStart, inactiveEnd, inactiveStartGrid, height, unit, HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101066, 4));
                    this.mm.Add(unitInactiveBlock);
                }
            }
        }

        private void BuildWeekBlocks()
        {
            this.mn = new System.Collections.Generic.List<AllocationBlock>();
            foreach (Unit unit in this.md)
            {
                foreach (UnitAllocation allocation in this.mk)
                {
                    if (allocation.UnitID != unit.ID)
                    {
                        continue;
                    }

                    int blockEnd;
                    int blockStart;
                    int blockHeight;
                    int blockGrid;

                    blockEnd = 0;
                    blockHeight = 14;
                    blockStart = 0;
                    blockGrid = 0;
                    DateTime endDate = allocation.EndDate;
                    DateTime startDate = allocation.StartDate;
                    HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.Subtract(SetupWizard.GetDate(ref endDate, 252, 182), SetupWizard.GetDate(ref startDate, 355, 297), 155, 233);
                    DateTime firstDay = this.mh[0];
                    if (ReservationPopUp.CompareDates(SetupWizard.GetDate(ref startDate, 603, 529), SetupWizard.GetDate(ref firstDay, 999, 941), 838, 783))
                    {
                        blockStart = ((int)((this.ng * 135)));
                    }
                    else
                    {
                        for (int day = 0; day < 7; day++)
                        {
                            if (ReservationRow.AreEqual(this.mh[day], SetupWizard.GetDate(ref startDate, 468, 414), 565, 573))
                            {
                                blockStart = (int)(this.ng * (186 + (day * 100)));
                            }
                        }

                    }

                    DateTime checkOutDate = endDate;
                    if (ReservationSearchPopUp.IsAfter(SetupWizard.GetDate(ref checkOutDate, 141, 199), this.mh[6], 705, 732))
                    {
                        blockEnd = ((int)((this.ng * 834)));
                    }
                    else
                    {
                        for (int day = 0; day < 7; day++)
                        {
                            if (ReservationRow.AreEqual(this.mh[day], SetupWizard.GetDate(ref endDate, 301, 359), 576, 584))
                            {
                                blockEnd = (int)(this.ng * (185 + (day * 100)));
                            }
                        }
                    }

                    string customerName;
                    customerName = HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101066, 4);
                    try
                    {
                        customerName = allocation.Reservation.Guest.LastName;
                    }
                    catch (Exception)
                    {
                    }

                    AllocationBlock alloc = new AllocationBlock(allocation, null, SetupWizard.GetDate(ref startDate, 570, 624), SetupWizard.GetDate(ref endDate, 685, 743), blockStart, blockEnd, blockGrid, blockHeight, unit, customerName);
                    this.mn.Add(alloc);
                }

                int inactiveEnd;
                int inactiveStart;
                int inactiveStartGrid;
                int height;
                height = 14;
                inactiveEnd = 0;
                inactiveStart = 0;
                inactiveStartGrid = 0;
                foreach (UnitInactivePeriod period in this.ml)
                {
                    if (period.UnitID != unit.ID)
                    {
                        continue;
                    }

                    inactiveStart = 0;
                    inactiveEnd = 0;
                    DateTime periodEnd = period.EndDate;
                    DateTime periodStart = period.StartDate;
                    HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.Subtract(SetupWizard.GetDate(ref periodEnd, 582, 524), SetupWizard.GetDate(ref periodStart, 495, 421), 653, 767);
                    DateTime firstDay = this.mh[0];
                    if (ReservationPopUp.CompareDates(SetupWizard.GetDate(ref periodStart, 14, 68), SetupWizard.GetDate(ref firstDay, 23, 93), 22, 95))
                    {
                        inactiveStart = ((int)((this.ng * 135)));
                    }
                    else
                    {
                        for (int index = 0; index < 7; index++)
                        {
                            if (ReservationRow.AreEqual(this.mh[index], SetupWizard.GetDate(ref periodStart, 129, 203), 805, 813))
                            {
                                inactiveStart = (int)(this.ng * (186 + (index * 100)));
                            }
                        }
                    }

                    if (ReservationSearchPopUp.IsAfter(SetupWizard.GetDate(ref periodEnd, 409, 467), this.mh[6], 321, 348))
                    {
                        inactiveEnd = ((int)((this.ng * 834)));
                    }
                    else
                    {
                        for (int index = 0; index < 7; index++)
                        {
                            if ((this.mh[index] == period.EndDate.Date))
                            {
                                inactiveEnd = (int)(this.ng * (185 + (index * 100)));
                            }
                        }
                    }

                    AllocationBlock unitInactiveBlock = new AllocationBlock(null, period, period.StartDate, period.EndDate, inactiveStart, inactiveEnd, inactiveStartGrid, height, unit, HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599101062, 8));
                    this.mn.Add(unitInactiveBlock);
                }
            }
        }
    }
}
