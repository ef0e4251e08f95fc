/*
 * Holds one night's charge and discount, stored in private fields behind plain get/set properties,
 * plus static helpers that concatenate strings, compare them with a given StringComparison and
 * attach a ListView selection handler. The helpers' trailing int arguments are ignored, except in
 * JoinText.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace HotelMaster
{
	public class NightChargeItem
	{
		private DateTime _Night;
		private decimal _Charge;
		private decimal _Discount;

		public DateTime Night {get {return _Night;} set {_Night=value;}}
		public Decimal Charge {get {return _Charge;} set {_Charge=value;}}
		public Decimal Discount {get {return _Discount;} set {_Discount=value;}}

		public NightChargeItem()
		{
		}

        static NightChargeItem()
        {
            // Runs ReservationRow.ႣႭ once, before this type is first used.
            ReservationRow.ႣႭ();
        }


        internal static String ConcatValues(object e, object m, object x, int y, int @as)
        {
            return string.Concat(e, m, x);
        }


        internal static void AddSelectedIndexChangedHandler(ListView e, EventHandler m, int x, int y)
        {
            // Uses +=, so earlier handlers stay attached, and adding the same delegate twice makes
            // it run twice per change.
            e.SelectedIndexChanged += m;
        }


        internal static bool EqualsWithComparison(string e, string m, StringComparison x, int y, int @as)
        {
            return string.Equals(e, m, x);
        }
        internal static string JoinText(object first, string second, string third, int key1, int key2)
        {
            while (true)
            {
                // Returns only when key1 XOR key2 is 7, for example key1 3 and key2 4.
                switch (key2 ^ key1)
                {
                    case 7:
                    {
                        return first + second + third;
                    }
                }
            }
        }
    }
}
