using System;
using System.Globalization;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;

namespace HotelMaster
{
    public static partial class MailMergeAndImport
    {
        public static string SetDisplayFormat(this DateTime date)
        {
            return date.ToShortDateString();
        }

        public static DateTime SetSqlDate(this DateTime date)
        {
            return date.Date;
        }

        public static string CultureDateTime(this DateTime date, string countryCode)
        {
            return date.ToString("d", CultureInfo.GetCultureInfo(countryCode));
        }

        public static decimal Round(this decimal amount, int decimals)
        {
            return decimal.Round(amount, decimals);
        }

        public static string ToLocalize(this string key)
        {
            return key;
        }

        public static string AmountRound(this decimal amount)
        {
            return amount.ToString("N2");
        }

        /// <summary>
        /// Reads back the guest rows that CreateExcelMailMergeDoc writes: row 1 holds the headers,
        /// each later row one guest, until the first row with no last name.
        /// </summary>
        public static void ImportExcelClientData(string fileName, bool accepted)
        {
            if (!accepted)
            {
                return;
            }
            Excel.ApplicationClass xlApp = new Excel.ApplicationClass();
            xlApp.DisplayAlerts = false;
            object missing = System.Reflection.Missing.Value;
            Excel.Workbook importWorkbook = xlApp.Workbooks.Add(fileName);
            Excel.Worksheet importWorksheet = (Excel.Worksheet)importWorkbook.ActiveSheet;
            HMLinqSQLDataContext cdc = new HMLinqSQLDataContext();
            for (int cellRow = 2; !string.IsNullOrEmpty(CellText(importWorksheet, cellRow, 1)); cellRow++)
            {
                Guest guest = new Guest();
                guest.LastName = CellText(importWorksheet, cellRow, 1);
                string titleName = CellText(importWorksheet, cellRow, 2);
                Title title = cdc.Titles.FirstOrDefault(t => t.TitleName == titleName);
                if (title != null)
                {
                    guest.Title = title.ID;
                }
                guest.FirstName = CellText(importWorksheet, cellRow, 3);
                guest.Address1 = CellText(importWorksheet, cellRow, 4);
                guest.Address2 = CellText(importWorksheet, cellRow, 5);
                guest.Address3 = CellText(importWorksheet, cellRow, 6);
                guest.CityRegion = CellText(importWorksheet, cellRow, 7);
                guest.PostcodeZIP = CellText(importWorksheet, cellRow, 8);
                guest.Country = CellText(importWorksheet, cellRow, 9);
                guest.MailingsPermitted = string.Equals(CellText(importWorksheet, cellRow, 10), bool.TrueString, StringComparison.OrdinalIgnoreCase);
                guest.Archived = false;
                cdc.Guests.InsertOnSubmit(guest);
            }
            cdc.SubmitChanges();
            importWorkbook.Close(false, missing, missing);
            xlApp.Quit();
        }

        private static string CellText(Excel.Worksheet worksheet, int row, int column)
        {
            object value = ((Excel.Range)worksheet.Cells[row, column]).Value2;
            return value == null ? null : value.ToString();
        }
    }

    internal static class Variables
    {
        public static string Adjustments => HotelEnglish.rs(nameof(Adjustments));
        public static string TasksOn => HotelEnglish.rs(nameof(TasksOn));
        public static string Day => HotelEnglish.rs(nameof(Day));
    }

    internal static class TextResources
    {
        public static string CANNOT_SAVE => HotelEnglish.rs(nameof(CANNOT_SAVE));
        public static string CANNOT_SAVE_TITLE => HotelEnglish.rs(nameof(CANNOT_SAVE_TITLE));
    }

    internal static class ReservationDayView
    {
        public static string FormatDateString(DateTime date)
        {
            return date.ToLongDateString();
        }
    }

    internal static class Localisation
    {
        public const string _0000 = nameof(_0000);
        public const string buid = nameof(buid);
        public const string アクセス = nameof(アクセス);
        public const string オテル = nameof(オテル);
        public const string メッセージ = nameof(メッセージ);
        public const string ユーザーID = nameof(ユーザーID);
        public const string 予約コード = nameof(予約コード);
        public const string 予約番号 = nameof(予約番号);
        public const string 予約番号2 = nameof(予約番号2);
        public const string 予約番号１ = nameof(予約番号１);
        public const string 住所 = nameof(住所);
        public const string 住所1 = nameof(住所1);
        public const string 住所5 = nameof(住所5);
        public const string 住所３ = nameof(住所３);
        public const string 使用者 = nameof(使用者);
        public const string 備考 = nameof(備考);
        public const string 名 = nameof(名);
        public const string 姓 = nameof(姓);
        public const string 客室タイプ = nameof(客室タイプ);
        public const string 市内局番 = nameof(市内局番);
        public const string 市外局番 = nameof(市外局番);
        public const string 性別 = nameof(性別);
        public const string 性別１ = nameof(性別１);
        public const string 料金プラン = nameof(料金プラン);
        public const string 日 = nameof(日);
        public const string 番号 = nameof(番号);
        public const string 部屋数 = nameof(部屋数);
        public const string 顧客名 = nameof(顧客名);
        public const string 食事内容 = nameof(食事内容);
    }
}
