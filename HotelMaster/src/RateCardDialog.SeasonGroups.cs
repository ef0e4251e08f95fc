using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class RateCardDialog : Form
    {
        private HMLinqSQLDataContext reservationPostingList { get { return dataContext; } }

        private void Ⴀ() { LoadSeasonRates(); }
        private void ႭႣ() { RefreshSeasonLists(-1); }
        private void Ⴄ() { UpdateRateControls(); }
        private void ႭႷ() { LoadSeasonGroup1(); }
        private void ႭႠ() { LoadSeasonGroup2(); }
        private void ႭႳ() { LoadSeasonGroup3(); }
        private void ႭႰ() { LoadSeasonGroup4(); }

        private bool ValidateInputs() { return ValidData(); }

        private void RefreshData()
        {
            UnitType unitType = selectedUnitType;
            RateCode rateCode = selectedRateCode;
            LoadUnitTypes();
            LoadRateCodes();
            LoadSeasons();
            allSeasons = seasons;
            if (unitType != null)
            {
                unitTypeComboBox.SelectedIndex = unitTypes.IndexOf(unitType);
            }
            if (rateCode != null)
            {
                rateCodeComboBox.SelectedIndex = rateCodes.IndexOf(rateCode);
            }
        }

        private void ReloadRateCard()
        {
            dataContext.RateCards.DeleteOnSubmit(rateCard);
            rateCard = currentRateCard = theCard = bbv = new RateCard();
        }

        private void RefreshRateCardList()
        {
            bbv = currentRateCard = theCard = rateCard;
            Adding = isNewRecord = false;
        }

        private void RefreshRateCard()
        {
            LoadRateCardValues();
            LoadSeasonRates();
        }

        private void ShowUnitTypeDetails()
        {
            bca = theType = currentUnitTypeRow = reservationUnitTypeRow = selectedUnitType;
            FillLabels();
        }

        private void UpdateRateCodeChoices()
        {
            RateCode rateCode = selectedRateCode;
            LoadRateCodes();
            if (rateCode != null && rateCodes.Contains(rateCode))
            {
                rateCodeComboBox.SelectedIndex = rateCodes.IndexOf(rateCode);
            }
        }

        private void ShowRateCodeDetails()
        {
            bcb = theCode = currentRatePlan = currentRateCodeRow = selectedRateCode;
            ႭႭ();
        }

        private void ShowSeasonDetails()
        {
            if (bbv != null && bbv.ID > 0)
            {
                LoadSeasonRates();
            }
        }

        private void LoadSeasonGroup1() { seasonTable1 = LoadSeasonGroup(SeasonListBox1, season1ComboBox); }
        private void LoadSeasonGroup2() { seasonTable2 = LoadSeasonGroup(SeasonListBox2, season2ComboBox); }
        private void LoadSeasonGroup3() { seasonTable3 = LoadSeasonGroup(SeasonListBox3, season3ComboBox); }
        private void LoadSeasonGroup4() { seasonTable4 = LoadSeasonGroup(SeasonListBox4, season4ComboBox); }

        private List<Season> LoadSeasonGroup(ListBox listBox, ComboBox seasonComboBox)
        {
            List<Season> table = dataContext.Seasons.OrderBy(s => s.StartDate).ToList();
            bInhibit = true;
            listBox.Items.Clear();
            foreach (Season season in table)
            {
                listBox.Items.Add(season.Code);
            }
            listBox.SelectedIndex = table.FindIndex(s => s.Code == seasonComboBox.Text);
            bInhibit = false;
            return table;
        }

        private void SetActiveSeasonGroup(int group)
        {
            Button[][] groups = {
                new Button[] { SeasonRatesButton1, EditSeasonButton1, DeleteSeasonButton1, CopySeasonButton1 },
                new Button[] { SeasonRatesButton2, EditSeasonButton2, DeleteSeasonButton2, CopySeasonButton2 },
                new Button[] { SeasonRatesButton3, EditSeasonButton3, DeleteSeasonButton3, CopySeasonButton3 },
                new Button[] { SeasonRatesButton4, EditSeasonButton4, DeleteSeasonButton4, CopySeasonButton4 } };
            for (int i = 0; i < groups.Length; i++)
            {
                if (i != group)
                {
                    foreach (Button button in groups[i])
                    {
                        button.Enabled = false;
                    }
                }
            }
        }

        private void ShowSeasonRates1() { season1ComboBox.SelectedIndex = season1Options.IndexOf(seasonTable1[SeasonListBox1.SelectedIndex]); }
        private void ShowSeasonRates2() { season2ComboBox.SelectedIndex = season2Options.IndexOf(seasonTable2[SeasonListBox2.SelectedIndex]); }
        private void ShowSeasonRates3() { season3ComboBox.SelectedIndex = season3Options.IndexOf(seasonTable3[SeasonListBox3.SelectedIndex]); }
        private void ShowSeasonRates4() { season4ComboBox.SelectedIndex = season4Options.IndexOf(seasonTable4[SeasonListBox4.SelectedIndex]); }

        private void ValidateReservationDates()
        {
            if (ReservationDepartureDateTimePicker.Value.Date <= ReservationArrivalDateTimePicker.Value.Date)
            {
                ReservationDepartureDateTimePicker.Value = ReservationArrivalDateTimePicker.Value.Date.AddDays(1);
            }
        }
    }

    internal static class StringResources
    {
        public static string FullAccessLevel => HotelEnglish.rs(nameof(FullAccessLevel));
        public static string SaveBeforeEdit => HotelEnglish.rs(nameof(SaveBeforeEdit));
        public static string SaveBeforeEditRateCode => HotelEnglish.rs(nameof(SaveBeforeEditRateCode));
        public static string UnitTypeUnsavedCaption => HotelEnglish.rs(nameof(UnitTypeUnsavedCaption));
        public static string RateCodeUnsavedCaption => HotelEnglish.rs(nameof(RateCodeUnsavedCaption));
        public static string EditUnitTypeMessage => HotelEnglish.rs(nameof(EditUnitTypeMessage));
        public static string EditUnitTypeCaption => HotelEnglish.rs(nameof(EditUnitTypeCaption));
        public static string EditRateCodeMessage => HotelEnglish.rs(nameof(EditRateCodeMessage));
        public static string EditRateCodeCaption => HotelEnglish.rs(nameof(EditRateCodeCaption));
        public static string SeasonRatesKey => HotelEnglish.rs(nameof(SeasonRatesKey));
        public static string SeasonRatesAltKey => HotelEnglish.rs(nameof(SeasonRatesAltKey));
    }
}
