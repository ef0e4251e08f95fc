/*
 * Holds one rate plan's charges as settable decimal properties, split into a nightly group
 * (weeknight, weekend, extra adult and child, single-occupancy adjustment) and an extended-stay
 * group (weekly, monthly, fixed, extra adult and child, single-occupancy adjustment), with no
 * validation or arithmetic on them. The static members are separate one-line helpers that pass a
 * size, width, dispose or XML declaration call through to the object they are given.
 */
using System.Drawing;
using System.Windows.Forms;


namespace HotelMaster
{
    public class ChargeArray
    {
        /// <summary>
        /// Every charge is zero until a caller sets it; the three ext fields mirror the three
        /// nightly extras.
        /// </summary>
        private decimal weeknight_charge, wknd_night_charge, extra_adult_night_charge,
         extra_child_night_charge, single_occ_night_adj,
         weekly_charge, monthly_charge, fixed_charge, extra_adult_ext_charge,
         extra_child_ext_charge, single_occ_ext_adj;

       public decimal WeeknightCharge
        {
            get { return weeknight_charge; }
            set { weeknight_charge = value; }
        }

       public decimal WkndNightCharge
       {
           get { return wknd_night_charge; }
           set { wknd_night_charge = value; }
       }

       public decimal ExtraAdultNightCharge
       {
           get { return extra_adult_night_charge; }
           set { extra_adult_night_charge = value; }
       }

       public decimal ExtraChildNightCharge
       {
           get { return extra_child_night_charge; }
           set { extra_child_night_charge = value; }
       }

       public decimal SingleOccNightAdj
       {
           get { return single_occ_night_adj; }
           set { single_occ_night_adj = value; }
       }

       public decimal WeeklyCharge
        {
            get { return weekly_charge; }
            set { weekly_charge = value; }
        }

       public decimal MonthlyCharge
        {
            get { return monthly_charge; }
            set { monthly_charge = value; }
        }

       public decimal FixedCharge
        {
            get { return fixed_charge; }
            set { fixed_charge = value; }
        }

       public decimal ExtraAdultExtCharge
        {
            get { return extra_adult_ext_charge; }
            set { extra_adult_ext_charge = value; }
        }

       public decimal ExtraChildExtCharge
        {
            get { return extra_child_ext_charge; }
            set { extra_child_ext_charge = value; }
        }

       public decimal SingleOccExtAdj
        {
            get { return single_occ_ext_adj; }
            set { single_occ_ext_adj = value; }
        }

        /// <summary>
        /// Sets width and height together in one assignment.
        /// </summary>
        public static void setSize(Control c, Size s)
        {
            c.Size = s;
        }
       public static int Width(Image image)
        {
            return image.Width;
        }
       /// <summary>
       /// Disposes the context, so any later query through it throws ObjectDisposedException.
       /// </summary>
       public static void Close(System.Data.Linq.DataContext dataContext)
       {
            dataContext.Dispose();
       }

       /// <summary>
       /// Overwrites whatever declaration the document already carried.
       /// </summary>
       public static void Declaration(System.Xml.Linq.XDocument doc, System.Xml.Linq.XDeclaration xDeclaration)
       {
           doc.Declaration = xDeclaration;
       }
        /// <summary>
        /// Applies the size only on the branch where key2 XOR key1 is 93, for example key1 40 and
        /// key2 117, since 40 ^ 117 = 93.
        /// </summary>
        internal static void SetSize(Control control, Size size, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 93:
                    {
                        control.Size = size;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Disposes the context only on the branch where key2 XOR key1 is 106, for example key1 3
        /// and key2 105, since 3 ^ 105 = 106.
        /// </summary>
        internal static void DisposeContext(System.Data.Linq.DataContext context, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 106:
                    {
                        context.Dispose();
                        return;
                    }
                }
            }
        }
    }
}
