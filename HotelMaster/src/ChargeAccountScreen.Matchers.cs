/*
 * Supplies small helpers for the charge account screen. Static key selectors read a payment ID, a
 * reservation ID or a check-in date. Wrappers run Thread.Sleep, char.ToLower or
 * DateTimeFormatInfo.CurrentInfo once two int keys pass an XOR check. Matcher classes hold a row
 * or an ID, and their Matches methods compare it against a candidate's ID. The form's static
 * constructor and each nested class's static constructor call ReservationRow.ႣႭ before the type is
 * first used.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;

namespace HotelMaster
{
    public partial class ChargeAccountScreen : Form
    {
        private static int GetPaymentId(ChargeAccountPayment payment)
        {
            return payment.ID;
        }

        private static DateTime GetCheckInDate(ReservationRow row)
        {
            return row.CheckInDate;
        }

        private static int GetReservationId(Reservation reservation)
        {
            return reservation.ID;
        }

        static ChargeAccountScreen()
        {
            ReservationRow.ႣႭ();
        }

        /// <summary>
        /// Returns only when keyA XOR keyB equals 86, for example keyA 80 with keyB 6; any other
        /// pair keeps the empty loop spinning, so the sleep never runs.
        /// </summary>
        internal static void PauseFor(int milliseconds, int keyA, int keyB)
        {
            while ((keyB ^ keyA) != 86)
            {
            }
            Thread.Sleep(milliseconds);
        }

        /// <summary>
        /// Uses the same gate as PauseFor but needs an XOR of 52; char.ToLower here follows the
        /// current culture's casing rules.
        /// </summary>
        internal static char ToLowerChar(char value, int keyA, int keyB)
        {
            while ((keyB ^ keyA) != 52)
            {
            }
            return char.ToLower(value);
        }

        /// <summary>
        /// Needs keyA XOR keyB to equal 43 before it returns the current thread culture's date
        /// format.
        /// </summary>
        internal static DateTimeFormatInfo GetCurrentFormat(int keyA, int keyB)
        {
            while ((keyB ^ keyA) != 43)
            {
            }
            return DateTimeFormatInfo.CurrentInfo;
        }

        private sealed class RowIdMatcher
        {
            public int Id;
            public ChargeAccountScreen Screen;

            static RowIdMatcher()
            {
                ReservationRow.ႣႭ();
            }

            /// <summary>
            /// Id must be set beforehand; Screen is never read in this comparison.
            /// </summary>
            public bool Matches(ReservationRow row)
            {
                return row.ID == Id;
            }
        }

        private sealed class IdHolder
        {
            public int Id;

            static IdHolder()
            {
                ReservationRow.ႣႭ();
            }
        }

        private sealed class ReservationMatcher
        {
            public ReservationRow Row;

            static ReservationMatcher()
            {
                ReservationRow.ႣႭ();
            }

            /// <summary>
            /// Row must be assigned before this runs, because the comparison reads Row.ID.
            /// </summary>
            public bool Matches(Reservation reservation)
            {
                return reservation.ID == Row.ID;
            }
        }

        private sealed class PaymentMatcher
        {
            public PaymentRow Row;

            static PaymentMatcher()
            {
                ReservationRow.ႣႭ();
            }

            /// <summary>
            /// Compares a payment with a PaymentRow by ID equality only.
            /// </summary>
            public bool Matches(ChargeAccountPayment payment)
            {
                return payment.ID == Row.ID;
            }
        }

        private sealed class SelectedReservationMatcher
        {
            public ReservationRow Row;

            static SelectedReservationMatcher()
            {
                ReservationRow.ႣႭ();
            }

            public bool Matches(Reservation reservation)
            {
                return reservation.ID == Row.ID;
            }
        }

        private sealed class CurrentReservationMatcher
        {
            public ReservationRow Row;

            static CurrentReservationMatcher()
            {
                ReservationRow.ႣႭ();
            }

            public bool Matches(Reservation reservation)
            {
                return reservation.ID == Row.ID;
            }
        }
    }
}
