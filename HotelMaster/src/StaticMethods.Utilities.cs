/*
 * Static helpers used across the application: counting recurring task dates in a range, pointing
 * the database connection and app settings at a server, scaling images, building a
 * Monday-to-Sunday week, detecting locked files, finding the highest invoice and confirmation
 * numbers stored, month lengths, extra-guest charges and weekend checks. The methods are largely
 * independent. ChangeHMConnectString saves the connection string through the Configuration API and
 * then hands the same config to SetAppSetting, which edits that file directly as XML.
 * SizeImageForContainer works out a size and leaves the drawing to ResizeImage, and the numbering
 * and weekend methods read fallbacks and flags from Globals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.Xml;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;

namespace HotelMaster
{
    public static partial class StaticMethods
    {
        #region Task Occurrences Calculation
        public static int CalculateTaskOccurrences(DateTime startDate, DateTime endDate, string frequency, int period)
        {
            int numOccurrences = 0;
        
            try
            {
                int freqFactor;

                // Dates are compared without their time parts, and freqFactor is the inclusive day
                // count, so Jan 1 to Jan 10 gives 10.
                TimeSpan difference = endDate.Date - startDate.Date;

                freqFactor = difference.Days + 1;

                // Any frequency other than the three listed leaves the count at 0. "Days" yields 1
                // and "Weeks" yields the inclusive day count, whatever the period.
                switch (frequency)
                {
                    case "Days":
                        numOccurrences = 1;
                        break;
                    case "Weeks":
                        numOccurrences = freqFactor;
                        break;
                    case "Months":
                        // Steps from the start in jumps of period days and counts each date that
                        // is not past the end. With Jan 1 to Jan 10 and period 3, it counts Jan 1,
                        // 4, 7 and 10, stopping at Jan 13. The loop cap of freqFactor is enough
                        // for a period of 1 or more.
                        for (int counter = 0; counter < freqFactor; counter++)
                        {
                            DateTime taskDate = startDate.AddDays(period * counter);

                            if (taskDate.Date <= endDate.Date)
                                numOccurrences += 1;
                            else
                                break;
                        }
                        break;
                }
            }
            catch
            {
                // Any exception, such as AddDays running past DateTime's range, reports zero
                // occurrences instead of propagating.
                return 0;
            }

            return numOccurrences;
        }
        #endregion Task Occurrences Calculation

        #region Database Connection strings methods
        public static void ChangeHMConnectString(String serverName, bool networkClient)
        {
            string newConnectString;

            // The server name goes in unchanged, and the catalog name and Windows authentication
            // are fixed.
            newConnectString = @"Data Source=" + serverName + @";Initial Catalog=HMDB;Integrated Security=True";

            //Open App Config.
            //Update the new connectionString in the connectionStrings section of the App.Config file.
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            config.ConnectionStrings.ConnectionStrings["HMDBConnectionString"].ConnectionString = newConnectString;
            // Saving here comes first because SetAppSetting reloads the file from disk, so the new
            // connection string is already in what it loads and writes back.
            config.Save(ConfigurationSaveMode.Modified);

            SetAppSetting(config, "ClientServerSetting", networkClient.ToString());

            // A network client stores the server name as the booking engine setting, and otherwise
            // the literal LOCAL_SERVER marker.
            if (networkClient)
                SetAppSetting(config, "WebBookingEngineAPIURL", serverName);
            else
                SetAppSetting(config, "WebBookingEngineAPIURL", "LOCAL_SERVER");
            // Force a reload of the changed section. This 
            // makes the new values available for reading.
            ConfigurationManager.RefreshSection(config.ConnectionStrings.SectionInformation.Name);
            // RefreshSection only refreshes connectionStrings, and the settings object is reloaded
            // separately so it picks up the rewritten file.
            Properties.Settings.Default.Reload();
        }
        #endregion Database Connection strings methods

        public static Image SizeImageForContainer(Image myImage, int containerWidth, int containerHeight)
        {
            double xScale, yScale, scale;

            xScale = (double)containerWidth / (double)myImage.Width;
            yScale = (double)containerHeight / (double)myImage.Height;

            // The smaller of the two ratios is used so that both sides fit and the aspect ratio is
            // kept. Fitting 800x600 into 400x400 gives ratios of 0.5 and 0.667, so the image
            // becomes 400x300.
            if (xScale <= yScale)
                scale = xScale;
            else
                scale = yScale;

            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even number,
            // so a side can end up a pixel off a plain truncation.
            int newImageWidth = Convert.ToInt32(myImage.Width * scale);
            int newImageHeight = Convert.ToInt32(myImage.Height * scale);

            return ResizeImage(myImage, newImageWidth, newImageHeight);
        }

        public static Image ResizeImage(Image myImage, int newWidth, int newHeight)
        {
            // The caller owns the returned Bitmap, and the source image is left as it is.
            Bitmap newImage = new Bitmap(newWidth, newHeight);
            
            using (Graphics gr = Graphics.FromImage(newImage))
            {
                gr.DrawImage(myImage, new Rectangle(0, 0, newWidth, newHeight));
            }

            return newImage;
        }

        public static List<DateTime> FillViewedWeekList(DateTime dateToView)
        {
            DateTime firstDayOfWeek;
            List<DateTime> weekList = new List<DateTime>();

            // DayOfWeek numbers Sunday as 0 and Monday as 1, so Sunday is treated as the last day
            // of the week, six days after its Monday. A Wednesday (3) moves back 2 days, and a
            // Sunday moves back 6.
            int dayNo = (int)dateToView.DayOfWeek;

            if (dayNo == 0)
                firstDayOfWeek = dateToView.Date.AddDays(-6);
            else
                firstDayOfWeek = dateToView.Date.AddDays(1 - dayNo);

            for (int counter = 0; counter < 7; counter++)
                weekList.Add(firstDayOfWeek.AddDays(counter));

            return weekList;
        }

        #region XML Machine level config file methods
        public static void SetAppSetting(System.Configuration.Configuration config, string name, string value)
        {          
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs or entities referenced by the file are not fetched
            // while loading.
            doc.XmlResolver = null;
            // Keeps the file's original formatting when it is saved back.
            doc.PreserveWhitespace = true;

            doc.Load(@config.FilePath.Trim());

            XmlNode rootNode = doc.DocumentElement;
            // Expects appSettings directly under the root and an add element carrying this key. If
            // either is missing, a null node makes the later steps throw NullReferenceException.
            // The key is placed into the XPath text as it is.
            XmlNode appSettingsNode = rootNode.SelectSingleNode("appSettings");
            XmlNode node = appSettingsNode.SelectSingleNode("add[@key='" + name + "']");
            XmlNode valueAtt = node.SelectSingleNode("@value");

            valueAtt.InnerText = value;

            doc.Save(config.FilePath.Trim());
        }
        #endregion XML Machine level config file methods

        #region File Access methods
        // Used for other file access for file locking detection
        public static bool IsFileLocked(string filename)
        {
            bool fileStream = false;

            try
            {
                // OpenOrCreate creates an empty file when the path does not exist. Only an
                // IOException counts as locked; other exceptions, such as access denied, reach the
                // caller.
                using (FileStream inputStream = System.IO.File.Open(filename, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None))
                    inputStream.Close();
            }
            catch (IOException)
            {
                fileStream = true;//file is locked by another process.
            }
            return fileStream;
        }
        #endregion File Access methods

        #region Invoice / Confirmation Numbering methods
        public static int UpdateLastInvoiceNumber()
        {
            int? Id = 0;
            
            try
            {
                HMLinqSQLDataContext hmContext = new HMLinqSQLDataContext();

                // Orders reservations by invoice number, highest first, so First gives the largest
                // number assigned so far.
                var reservation = from r in hmContext.Reservations
                                  where r.InvoiceNumber != null
                                  orderby r.InvoiceNumber descending
                                  select r;

                // With no invoiced reservations the result is 0, not the fallback used when the
                // query throws.
                if (reservation.Count() > 0)
                    Id = reservation.First().InvoiceNumber;
            }
            catch
            {
                // A database failure returns one below the configured start, so the caller's next
                // number would be the start number.
                return Globals.InvoiceStartNumber - 1;
            }

            return (int)Id;
        }

        public static int UpdateLastConfNumber()
        {
            HMLinqSQLDataContext linqContext = new HMLinqSQLDataContext();

            int LastConf = 0;

            List<Reservation> reservations = new List<Reservation>();

            // Loads every reservation and then every group booking into memory, scanning both for
            // the single highest confirmation number. The two kinds of booking share one numbering
            // sequence.
            reservations.AddRange(linqContext.Reservations);

            for (int resvCounter = 0; resvCounter < reservations.Count; resvCounter++)
            {
                if (reservations[resvCounter].ConfNumber != null)
                {
                    if (reservations[resvCounter].ConfNumber > LastConf)
                        LastConf = (int)reservations[resvCounter].ConfNumber;
                }
            }

            List<GroupBooking> groupBookings = new List<GroupBooking>();

            groupBookings.AddRange(linqContext.GroupBookings);

            for (int resvCounter = 0; resvCounter < groupBookings.Count; resvCounter++)
            {
                if (groupBookings[resvCounter].BookingConfID != null)
                {
                    if (groupBookings[resvCounter].BookingConfID > LastConf)
                        LastConf = (int)groupBookings[resvCounter].BookingConfID;
                }
            }

            // When nothing positive was found, one below the configured start is returned, so the
            // next number issued would be the start number.
            if (LastConf > 0)
                return LastConf;
            else
                return Globals.ConfStartNumber - 1;
        }
        #endregion Invoice / Confirmation Numbering methods

        #region Number of days in month calc
        public static int CalculateNoOfDaysThisMonth(int month, int year)
        {
                // A month outside 1..12 gives 0 rather than an exception.
                if (month <= 0 || month > 12)
                    return 0;

                int[] maxDays = new int[] { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

                // Any year divisible by 4 gives February 29 days, and every other year gives 28.
                // All other months come from the table, indexed by month minus 1.
                if ((year % 4) == 0)
                {
                    if (month == 2)
                        return 29;
                    else
                        return maxDays[month - 1];
                }
                else
                {
                    if (month == 2)
                        return 28;
                    else
                        return maxDays[month - 1];
                }            
        }
        #endregion 
       
        #region Extra Adults / Children guests methods
        /// <summary>
        /// Adults beyond minOcc are charged as extras only when the party exceeds minOcc. With 3
        /// adults, 1 child and minOcc 2, that is 1 extra adult. With 1 adult and 3 children, no
        /// adults are charged.
        /// </summary>
        public static int numExtraAdultsToCharge(int numAdults, int numChildren, int minOcc)
        {
            int thisNumOcc = numAdults + numChildren;

            //If we have more total guests than the full occupancy, then we have either 'x' full adults or 'x' full adults and 'y' partial adults (which may include children)
            if (thisNumOcc > minOcc)
                //So if we have 2 full adults then we charge for 0 extra adults.
                if (numAdults <= minOcc)
                    return 0;
                else
                    return (numAdults - minOcc);
            else
                return 0;
        }

        public static int numExtraChildrenToCharge(int numAdults, int numChildren, int minOcc)
        {
            int thisNumOcc = numAdults + numChildren;
            //If we have more total guests than the full occupancy, then we have either 'x' full adults or 'x' full adults and 'y' partial adults (which may include children)
            if (thisNumOcc > minOcc)
                //So if we have 2 full adults then we charge for all supplied children as extras since we can allocate 0 partial children.
                if (numAdults >= minOcc)
                    return numChildren;
                else
                    //We have 1 full adult, so we can allocate any remaining allocation to partial adults/children
                    return (numChildren - (minOcc - numAdults));
            else
                return 0;
        }
        #endregion Extra Adults / Children guests methods

        #region Calculate if a passed date is a weekend - based on calendar weekends
        public static bool IsDateInAWeekend(DateTime myDate)
        {
            // Each weekday counts as a weekend day only when its own Globals flag is set, so any
            // mix of Friday, Saturday and Sunday can be configured, and the other days are never
            // weekends.
            if (Globals.FridayWkndCharging && (myDate.DayOfWeek == DayOfWeek.Friday))
                return true;
            if (Globals.SaturdayWkndCharging && (myDate.DayOfWeek == DayOfWeek.Saturday))
                return true;
            if (Globals.SundayWkndCharging && (myDate.DayOfWeek == DayOfWeek.Sunday))
                return true;

            return false;
        }
        #endregion Calculate if a passed date is a weekend - based on calendar weekends
    }
}
