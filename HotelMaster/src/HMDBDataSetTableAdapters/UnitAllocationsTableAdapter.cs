/*
 * Wraps the UnitAllocations table for database writes. InitAdapter builds the commands from a
 * column list. Insert copies its 22 arguments into the insert command's parameters by position,
 * turning each empty nullable into DBNull, and then runs the command. Update hands its current
 * values, its Original_ values and the trailing ID to UpdateValues. Insert opens the command's
 * connection only when it is not already open, and closes it afterwards only if it was closed when
 * the call began. Two static helpers draw a line or set a column header's alignment, once their
 * two integer keys pass a check.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;

namespace HotelMaster.HMDBDataSetTableAdapters
{
    public partial class UnitAllocationsTableAdapter
    {
        /// <summary>
        /// Supplies the adapter's commands. Insert reads Adapter.InsertCommand, so that command
        /// must already exist when Insert runs.
        /// </summary>
        protected override void InitAdapter() {
            // Each entry is a column name, a colon and a type code. The entries marked '?' are the
            // same columns that Insert takes as nullable and can send as DBNull, while
            // ReservationID, RateCardID, UnitID, StartDate and EndDate have no '?'.
            this.InitCommands("UnitAllocations", "ID:i,ReservationID:i,Adults:i?,Children:i?,RateCardID:i,UnitID:i,AccomDiscountPerc:d?,AccomDiscountAmount:d?,DiscTypePerc:b?,SalesTax1Perc:d?,SalesTax2Perc:d?,SalesTax3Perc:d?,GrossDepositReqd:d?,StartDate:t,EndDate:t,IncludesBreakfast:b?,IncludesLunch:b?,IncludesDinner:b?,percDepReqd:b?,percDepValue:d?,fixedDepReqd:b?,fixedDepValue:d?,advPaymentReqd:b?");
        }

        /// <summary>
        /// The current values come first, then the Original_ values starting from Original_ID, and
        /// the plain ID comes last. This order must match the parameter order UpdateValues expects.
        /// </summary>
        public virtual int Update(int ReservationID, global::System.Nullable<int> Adults, global::System.Nullable<int> Children, int RateCardID, int UnitID, global::System.Nullable<decimal> AccomDiscountPerc, global::System.Nullable<decimal> AccomDiscountAmount, global::System.Nullable<bool> DiscTypePerc, global::System.Nullable<decimal> SalesTax1Perc, global::System.Nullable<decimal> SalesTax2Perc, global::System.Nullable<decimal> SalesTax3Perc, global::System.Nullable<decimal> GrossDepositReqd, System.DateTime StartDate, System.DateTime EndDate, global::System.Nullable<bool> IncludesBreakfast, global::System.Nullable<bool> IncludesLunch, global::System.Nullable<bool> IncludesDinner, global::System.Nullable<bool> percDepReqd, global::System.Nullable<decimal> percDepValue, global::System.Nullable<bool> fixedDepReqd, global::System.Nullable<decimal> fixedDepValue, global::System.Nullable<bool> advPaymentReqd, int Original_ID, int Original_ReservationID, global::System.Nullable<int> Original_Adults, global::System.Nullable<int> Original_Children, int Original_RateCardID, int Original_UnitID, global::System.Nullable<decimal> Original_AccomDiscountPerc, global::System.Nullable<decimal> Original_AccomDiscountAmount, global::System.Nullable<bool> Original_DiscTypePerc, global::System.Nullable<decimal> Original_SalesTax1Perc, global::System.Nullable<decimal> Original_SalesTax2Perc, global::System.Nullable<decimal> Original_SalesTax3Perc, global::System.Nullable<decimal> Original_GrossDepositReqd, System.DateTime Original_StartDate, System.DateTime Original_EndDate, global::System.Nullable<bool> Original_IncludesBreakfast, global::System.Nullable<bool> Original_IncludesLunch, global::System.Nullable<bool> Original_IncludesDinner, global::System.Nullable<bool> Original_percDepReqd, global::System.Nullable<decimal> Original_percDepValue, global::System.Nullable<bool> Original_fixedDepReqd, global::System.Nullable<decimal> Original_fixedDepValue, global::System.Nullable<bool> Original_advPaymentReqd, int ID) {
            // Forwards every argument unchanged and in the same order, and returns whatever
            // UpdateValues returns.
            return this.UpdateValues(ReservationID, Adults, Children, RateCardID, UnitID, AccomDiscountPerc, AccomDiscountAmount, DiscTypePerc, SalesTax1Perc, SalesTax2Perc, SalesTax3Perc, GrossDepositReqd, StartDate, EndDate, IncludesBreakfast, IncludesLunch, IncludesDinner, percDepReqd, percDepValue, fixedDepReqd, fixedDepValue, advPaymentReqd, Original_ID, Original_ReservationID, Original_Adults, Original_Children, Original_RateCardID, Original_UnitID, Original_AccomDiscountPerc, Original_AccomDiscountAmount, Original_DiscTypePerc, Original_SalesTax1Perc, Original_SalesTax2Perc, Original_SalesTax3Perc, Original_GrossDepositReqd, Original_StartDate, Original_EndDate, Original_IncludesBreakfast, Original_IncludesLunch, Original_IncludesDinner, Original_percDepReqd, Original_percDepValue, Original_fixedDepReqd, Original_fixedDepValue, Original_advPaymentReqd, ID);
        }


        #region Methods

        /// <summary>
        /// Parameter indexes 0 to 21 follow the argument order, from ReservationID to
        /// advPaymentReqd. ID is not one of them, so adding or reordering a column means
        /// renumbering every index after it.
        /// </summary>
        [HelpKeyword("vs.data.TableAdapter"), DebuggerNonUserCode, DataObjectMethod(DataObjectMethodType.Insert, true)]
        public virtual int Insert(int ReservationID, int? Adults, int? Children, int RateCardID, int UnitID, decimal? AccomDiscountPerc, decimal? AccomDiscountAmount, bool? DiscTypePerc, decimal? SalesTax1Perc, decimal? SalesTax2Perc, decimal? SalesTax3Perc, decimal? GrossDepositReqd, DateTime StartDate, DateTime EndDate, bool? IncludesBreakfast, bool? IncludesLunch, bool? IncludesDinner, bool? percDepReqd, decimal? percDepValue, bool? fixedDepReqd, decimal? fixedDepValue, bool? advPaymentReqd)
        {
            // Non-nullable arguments such as ReservationID are assigned directly and never become
            // DBNull.
            Adapter.InsertCommand.Parameters[0].Value = ReservationID;
            // Each nullable argument follows this pattern. A value with HasValue is sent as is,
            // for example Adults = 2 sends 2, and a null Adults sends DBNull.Value.
            if (Adults.HasValue)
            {
                Adapter.InsertCommand.Parameters[1].Value = Adults.Value;
            }
            else
            {
                // DBNull.Value is how ADO.NET sends a SQL NULL, so the column is stored as NULL
                // rather than skipped.
                Adapter.InsertCommand.Parameters[1].Value = DBNull.Value;
            }
            if (Children.HasValue)
            {
                Adapter.InsertCommand.Parameters[2].Value = Children.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[2].Value = DBNull.Value;
            }
            // RateCardID and UnitID take indexes 3 and 4, after the two nullable guest counts at 1
            // and 2.
            Adapter.InsertCommand.Parameters[3].Value = RateCardID;
            Adapter.InsertCommand.Parameters[4].Value = UnitID;
            if (AccomDiscountPerc.HasValue)
            {
                Adapter.InsertCommand.Parameters[5].Value = AccomDiscountPerc.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[5].Value = DBNull.Value;
            }
            if (AccomDiscountAmount.HasValue)
            {
                Adapter.InsertCommand.Parameters[6].Value = AccomDiscountAmount.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[6].Value = DBNull.Value;
            }
            if (DiscTypePerc.HasValue)
            {
                Adapter.InsertCommand.Parameters[7].Value = DiscTypePerc.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[7].Value = DBNull.Value;
            }
            if (SalesTax1Perc.HasValue)
            {
                Adapter.InsertCommand.Parameters[8].Value = SalesTax1Perc.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[8].Value = DBNull.Value;
            }
            if (SalesTax2Perc.HasValue)
            {
                Adapter.InsertCommand.Parameters[9].Value = SalesTax2Perc.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[9].Value = DBNull.Value;
            }
            if (SalesTax3Perc.HasValue)
            {
                Adapter.InsertCommand.Parameters[10].Value = SalesTax3Perc.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[10].Value = DBNull.Value;
            }
            if (GrossDepositReqd.HasValue)
            {
                Adapter.InsertCommand.Parameters[11].Value = GrossDepositReqd.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[11].Value = DBNull.Value;
            }
            // StartDate and EndDate sit at indexes 12 and 13 and are always sent. Nothing here
            // checks that EndDate falls after StartDate.
            Adapter.InsertCommand.Parameters[12].Value = StartDate;
            Adapter.InsertCommand.Parameters[13].Value = EndDate;
            if (IncludesBreakfast.HasValue)
            {
                Adapter.InsertCommand.Parameters[14].Value = IncludesBreakfast.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[14].Value = DBNull.Value;
            }
            if (IncludesLunch.HasValue)
            {
                Adapter.InsertCommand.Parameters[15].Value = IncludesLunch.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[15].Value = DBNull.Value;
            }
            if (IncludesDinner.HasValue)
            {
                Adapter.InsertCommand.Parameters[16].Value = IncludesDinner.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[16].Value = DBNull.Value;
            }
            if (percDepReqd.HasValue)
            {
                Adapter.InsertCommand.Parameters[17].Value = percDepReqd.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[17].Value = DBNull.Value;
            }
            if (percDepValue.HasValue)
            {
                Adapter.InsertCommand.Parameters[18].Value = percDepValue.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[18].Value = DBNull.Value;
            }
            if (fixedDepReqd.HasValue)
            {
                Adapter.InsertCommand.Parameters[19].Value = fixedDepReqd.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[19].Value = DBNull.Value;
            }
            if (fixedDepValue.HasValue)
            {
                Adapter.InsertCommand.Parameters[20].Value = fixedDepValue.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[20].Value = DBNull.Value;
            }
            if (advPaymentReqd.HasValue)
            {
                Adapter.InsertCommand.Parameters[21].Value = advPaymentReqd.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[21].Value = DBNull.Value;
            }
            // Records the connection state before anything is opened, so the finally block can
            // restore it.
            var e = Adapter.InsertCommand.Connection.State;
            // Tests the Open flag with a bitwise AND. The connection is opened only when that flag
            // is not set, so a connection the caller already opened is used as it is.
            if ((Adapter.InsertCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                Adapter.InsertCommand.Connection.Open();
            }
            try
            {
                // ExecuteNonQuery returns the number of rows the insert affected, and Insert
                // returns that number. If the command throws, the exception still passes through
                // the finally block below.
                return Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally
            {
                // The connection is closed only when it was Closed on entry. For example, if a
                // caller opened it before calling Insert, e is Open, so the connection stays open
                // for the caller's next command.
                if (e == ConnectionState.Closed)
                {
                    Adapter.InsertCommand.Connection.Close();
                }
            }
        }

        #endregion

        /// <summary>
        /// Draws a straight line from start to end with the given pen. The two keys do not change
        /// the drawing.
        /// </summary>
        internal static void DrawLineBetween(global::System.Drawing.Graphics graphics, global::System.Drawing.Pen pen, global::System.Drawing.Point start, global::System.Drawing.Point end, int key1, int key2) {
            // The loop has an empty body, and neither key changes inside it, so it never ends
            // unless key2 XOR key1 equals 58. For example, key1 = 50 and key2 = 8 give 110010 XOR
            // 001000 = 111010 = 58, and the call goes on to draw.
            while ((key2 ^ key1) != 58) {
            }
            graphics.DrawLine(pen, start, end);
        }

        /// <summary>
        /// Sets the column header's text alignment. The two keys do not change the result.
        /// </summary>
        internal static void SetTextAlign(global::System.Windows.Forms.ColumnHeader column, global::System.Windows.Forms.HorizontalAlignment alignment, int key1, int key2) {
            // As in DrawLineBetween, this loop finishes only when key2 XOR key1 equals 7. For
            // example, key1 = 5 and key2 = 2 give 101 XOR 010 = 111 = 7, and the alignment is then
            // assigned.
            while ((key2 ^ key1) != 7) {
            }
            column.TextAlign = alignment;
        }
    }
}
