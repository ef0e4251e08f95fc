using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Xml.Schema;
using System.ComponentModel.Design;

namespace HotelMaster.HMDBDataSetTableAdapters
{
    public partial class GlobalConstantsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Writes the single settings record only if the stored row still matches every Original_
        /// value passed in. The return value is the count of rows updated, so a result of zero
        /// means another save changed the record after it was loaded and nothing was written. Each
        /// setting appears twice: the new value, then its Original_ counterpart from the earlier
        /// load. BkngConfNotes and InvoiceNotes have no Original_ counterpart, so a change to those
        /// two fields by someone else does not block this save. Most parameters are nullable so
        /// that a column left unset can be passed as null, both as a new value and as an original
        /// value. The DataObjectMethod attribute marks this as the default update method for
        /// data-binding designers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(string KennelName, string Add1, string Add2, string Town, string CityRegion, string PostcodeZIP, string Country, string TelNo, string FaxNo, string Email, string Website, string BkngConfNotes, string InvoiceNotes, bool? AutoBackup, bool? AmountsInclSalesTax, bool? DepositReqdToConfirm, string SalesTax1Name, decimal? SalesTax1Perc, string SalesTax2Name, decimal? SalesTax2Perc, string SalesTax3Name, decimal? SalesTax3Perc, bool? LetterHead, bool? MaintainPerf, bool? PasswordLogin, string LogoFileName, bool? MonthChargingByDate, int? MonthChargingByNumNightsValue, bool? FridayWkndCharging, bool? SaturdayWkndCharging, bool? SundayWkndCharging, bool? HKEndStay, bool? HKDuringStay, bool? HKFreq, int? HKFreqValue, bool? HKFixedDays, bool? HKMon, bool? HKTue, bool? HKWed, bool? HKThu, bool? HKFri, bool? HKSat, bool? HKSun, DateTime? StandardArrivalTime, bool? SMTPEmail, string SMTPServer, int? SMTPPort, string SMTPUserName, string SMTPPassword, int? confStartNum, int? invStartNum, bool? SecSettingSetupMenu, bool? SecSettingFinancialScreen, bool? SecSettingDBFunctions, bool? SecSettingPaymentRefunds, bool? SecSettingViewCard, bool? SecSettingEditCard, bool? SecSettingAccScreen, bool? WebBookEnabled, bool? WebBookAutoSync, int? WebBookEngineID, string WebBookUserName, string WebBookPassword, bool? WebBookDBUpdateSync, int? WebBookSyncRecur, int Original_ID, string Original_KennelName, string Original_Add1, string Original_Add2, string Original_Town, string Original_CityRegion, string Original_PostcodeZIP, string Original_Country, string Original_TelNo, string Original_FaxNo, string Original_Email, string Original_Website, bool? Original_AutoBackup, bool? Original_AmountsInclSalesTax, bool? Original_DepositReqdToConfirm, string Original_SalesTax1Name, decimal? Original_SalesTax1Perc, string Original_SalesTax2Name, decimal? Original_SalesTax2Perc, string Original_SalesTax3Name, decimal? Original_SalesTax3Perc, bool? Original_LetterHead, bool? Original_MaintainPerf, bool? Original_PasswordLogin, string Original_LogoFileName, bool? Original_MonthChargingByDate, int? Original_MonthChargingByNumNightsValue, bool? Original_FridayWkndCharging, bool? Original_SaturdayWkndCharging, bool? Original_SundayWkndCharging, bool? Original_HKEndStay, bool? Original_HKDuringStay, bool? Original_HKFreq, int? Original_HKFreqValue, bool? Original_HKFixedDays, bool? Original_HKMon, bool? Original_HKTue, bool? Original_HKWed, bool? Original_HKThu, bool? Original_HKFri, bool? Original_HKSat, bool? Original_HKSun, DateTime? Original_StandardArrivalTime, bool? Original_SMTPEmail, string Original_SMTPServer, int? Original_SMTPPort, string Original_SMTPUserName, string Original_SMTPPassword, int? Original_confStartNum, int? Original_invStartNum, bool? Original_SecSettingSetupMenu, bool? Original_SecSettingFinancialScreen, bool? Original_SecSettingDBFunctions, bool? Original_SecSettingPaymentRefunds, bool? Original_SecSettingViewCard, bool? Original_SecSettingEditCard, bool? Original_SecSettingAccScreen, bool? Original_WebBookEnabled, bool? Original_WebBookAutoSync, int? Original_WebBookEngineID, string Original_WebBookUserName, string Original_WebBookPassword, bool? Original_WebBookDBUpdateSync, int? Original_WebBookSyncRecur)
        {
            // The call passes Original_ID twice: once in its place among the original values and
            // again as the last argument. The overload takes one more parameter than this method,
            // and that extra slot gets the ID the record was loaded with, so callers cannot change
            // the ID through this entry point. Argument order must match the overload's parameter
            // list exactly. Many neighbouring arguments share a type (runs of bool?, string and
            // int?), so a swapped pair still compiles but silently writes one setting into
            // another's column.
            return this.Update(KennelName, Add1, Add2, Town, CityRegion, PostcodeZIP, Country, TelNo, FaxNo, Email, Website, BkngConfNotes, InvoiceNotes, AutoBackup, AmountsInclSalesTax, DepositReqdToConfirm, SalesTax1Name, SalesTax1Perc, SalesTax2Name, SalesTax2Perc, SalesTax3Name, SalesTax3Perc, LetterHead, MaintainPerf, PasswordLogin, LogoFileName, MonthChargingByDate, MonthChargingByNumNightsValue, FridayWkndCharging, SaturdayWkndCharging, SundayWkndCharging, HKEndStay, HKDuringStay, HKFreq, HKFreqValue, HKFixedDays, HKMon, HKTue, HKWed, HKThu, HKFri, HKSat, HKSun, StandardArrivalTime, SMTPEmail, SMTPServer, SMTPPort, SMTPUserName, SMTPPassword, confStartNum, invStartNum, SecSettingSetupMenu, SecSettingFinancialScreen, SecSettingDBFunctions, SecSettingPaymentRefunds, SecSettingViewCard, SecSettingEditCard, SecSettingAccScreen, WebBookEnabled, WebBookAutoSync, WebBookEngineID, WebBookUserName, WebBookPassword, WebBookDBUpdateSync, WebBookSyncRecur, Original_ID, Original_KennelName, Original_Add1, Original_Add2, Original_Town, Original_CityRegion, Original_PostcodeZIP, Original_Country, Original_TelNo, Original_FaxNo, Original_Email, Original_Website, Original_AutoBackup, Original_AmountsInclSalesTax, Original_DepositReqdToConfirm, Original_SalesTax1Name, Original_SalesTax1Perc, Original_SalesTax2Name, Original_SalesTax2Perc, Original_SalesTax3Name, Original_SalesTax3Perc, Original_LetterHead, Original_MaintainPerf, Original_PasswordLogin, Original_LogoFileName, Original_MonthChargingByDate, Original_MonthChargingByNumNightsValue, Original_FridayWkndCharging, Original_SaturdayWkndCharging, Original_SundayWkndCharging, Original_HKEndStay, Original_HKDuringStay, Original_HKFreq, Original_HKFreqValue, Original_HKFixedDays, Original_HKMon, Original_HKTue, Original_HKWed, Original_HKThu, Original_HKFri, Original_HKSat, Original_HKSun, Original_StandardArrivalTime, Original_SMTPEmail, Original_SMTPServer, Original_SMTPPort, Original_SMTPUserName, Original_SMTPPassword, Original_confStartNum, Original_invStartNum, Original_SecSettingSetupMenu, Original_SecSettingFinancialScreen, Original_SecSettingDBFunctions, Original_SecSettingPaymentRefunds, Original_SecSettingViewCard, Original_SecSettingEditCard, Original_SecSettingAccScreen, Original_WebBookEnabled, Original_WebBookAutoSync, Original_WebBookEngineID, Original_WebBookUserName, Original_WebBookPassword, Original_WebBookDBUpdateSync, Original_WebBookSyncRecur, Original_ID);
        }
    }
}
