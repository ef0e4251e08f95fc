using System;
using System.Linq;
using System.Windows.Forms;
using HotelMaster;
using Xunit;

namespace Tests
{
    [Collection("HotelMaster")]
    public class SetupDialogTests
    {
        readonly HotelMasterFixture hm;

        public SetupDialogTests(HotelMasterFixture hm)
        {
            this.hm = hm;
        }

        // Opens the dialog through ParentForm's menu handler.
        T Menu<T>(string handler) where T : Form
        {
            hm.Ui(() => HotelMasterFixture.Call(hm.Parent, handler, hm.Parent, EventArgs.Empty));
            T dialog = hm.Open<T>();
            Assert.NotNull(dialog);
            return dialog;
        }

        void Set(Form f, string box, string text) => hm.Ui(() => HotelMasterFixture.Get<Control>(f, box).Text = text);

        // Double-clicks the cell of the first row whose model matches, types the text and leaves the cell.
        void EditCell(Form f, string list, Func<object, bool> row, int column, string text) => hm.Ui(() =>
        {
            var olv = HotelMasterFixture.Get<BrightIdeasSoftware.ObjectListView>(f, list);
            olv.Handle.ToString();
            var item = olv.Items.Cast<BrightIdeasSoftware.OLVListItem>().First(i => row(i.RowObject));
            item.EnsureVisible();
            var bounds = item.GetBounds(ItemBoundsPortion.Entire);
            int x = bounds.X + olv.Columns.Cast<ColumnHeader>().Take(column).Sum(c => c.Width) + 5;
            HotelMasterFixture.Call(olv, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, x, bounds.Y + 2, 0));
            var editor = olv.Controls.OfType<TextBox>().LastOrDefault();
            if (editor == null) return;
            editor.Text = text;
            HotelMasterFixture.Call(editor, "OnLeave", EventArgs.Empty);
        });

        // Selects the rows of the list whose models match.
        void Select<M>(Form f, string list, Func<M, bool> match) => hm.Ui(() =>
        {
            foreach (BrightIdeasSoftware.OLVListItem item in HotelMasterFixture.Get<ListView>(f, list).Items)
                item.Selected = match((M)item.RowObject);
        });

        void Click(Form f, string button) => hm.Ui(() => HotelMasterFixture.Get<Button>(f, button).PerformClick());

        // Drops the list's selected rows as a drag does: before the row whose model matches, or
        // below the last row.
        void Drop<M>(Form f, string list, Func<M, bool> before = null) => hm.Ui(() =>
        {
            var olv = HotelMasterFixture.Get<BrightIdeasSoftware.ObjectListView>(f, list);
            olv.Handle.ToString();
            var rows = olv.Items.Cast<BrightIdeasSoftware.OLVListItem>().ToList();
            var bounds = (before == null ? rows.Last() : rows.First(r => before((M)r.RowObject))).GetBounds(ItemBoundsPortion.Entire);
            var at = olv.PointToScreen(new System.Drawing.Point(bounds.X + 1, before == null ? bounds.Bottom + 1 : bounds.Y + 1));
            var data = new DataObject(typeof(BrightIdeasSoftware.ObjectListView).FullName, olv);
            HotelMasterFixture.Call(olv, "OnDragDrop", new DragEventArgs(data, 0, at.X, at.Y, DragDropEffects.Move, DragDropEffects.Move));
        });

        // The models of the list's rows, in the order shown.
        System.Collections.Generic.List<M> Rows<M>(Form f, string list) => hm.Ui(() =>
            HotelMasterFixture.Get<ListView>(f, list).Items.Cast<BrightIdeasSoftware.OLVListItem>().Select(i => (M)i.RowObject).ToList());

        void Pick(Form f, string combo, string item) => hm.Ui(() =>
        {
            var box = HotelMasterFixture.Get<ComboBox>(f, combo);
            box.SelectedIndex = box.Items.IndexOf(item);
        });

        void Date(Form f, string picker, DateTime date) => hm.Ui(() => HotelMasterFixture.Get<DateTimePicker>(f, picker).Value = date);

        // Two unit types ("name single", "name double") and a zone, as the units menu requires,
        // with the unit "name 1" when asked.
        static void UnitTypesAndZone(string name, bool unit = false)
        {
            using (var db = new HMLinqSQLDataContext())
            {
                var types = new[] { name + " single", name + " double" }.Select(t => new UnitType { TypeName = t, Sleeps = 2, MinGuestChrg = 1, SingleOccAllowed = true, ChildTempBedAllowed = false, Archived = false }).ToList();
                var zone = new Zone { Name = name, Archived = false };
                if (unit)
                    db.Units.InsertOnSubmit(new Unit { Name = name + " 1", UnitType = types[0], Zone = zone, Archived = false, Occupied = false, HKReqd = false });
                db.UnitTypes.InsertAllOnSubmit(types);
                db.Zones.InsertOnSubmit(zone);
                db.SubmitChanges();
            }
        }

        [Fact]
        public void TitlesMenuAddsATitle()
        {
            hm.Ui(() => HotelMasterFixture.Call(hm.Parent, "Titles_Click", hm.Parent, EventArgs.Empty));
            var dialog = hm.Open<ManageTitlesDialog>();
            hm.Ui(() =>
            {
                HotelMasterFixture.Get<TextBox>(dialog, "newNameTextBox").Text = "Dr";
                HotelMasterFixture.Get<Button>(dialog, "addButton").PerformClick();
                HotelMasterFixture.Get<Button>(dialog, "saveButton").PerformClick();
            });
            using (var db = new HMLinqSQLDataContext())
                Assert.Contains(db.Titles.ToList(), t => t.TitleName == "Dr");
            Assert.Null(hm.Open<ManageTitlesDialog>());
            Assert.Equal("HotelMaster - " + Globals.HotelName, hm.Parent.Text);
        }

        [Fact]
        public void ReferralTypesMenuAddsAReferrer()
        {
            var dialog = Menu<ManageReferralTypesDialog>("manageReferralTypesToolStripMenuItem_Click");
            Set(dialog, "newNameTextBox", "Web");
            Click(dialog, "addButton");
            Click(dialog, "saveButton");
            using (var db = new HMLinqSQLDataContext())
                Assert.Contains(db.ReferrerTypes.ToList(), r => r.ReferrerName == "Web");
        }

        [Fact]
        public void AccountTypesMenuAddsAnAccountType()
        {
            var dialog = Menu<ManageAccountTypesDialog>("AccountTypes_Click");
            Set(dialog, "newNameTextBox", "Bar");
            Click(dialog, "addButton");
            Click(dialog, "saveButton");
            using (var db = new HMLinqSQLDataContext())
                Assert.Contains(db.AccountTypes.ToList(), a => a.AccountTypeName == "Bar");
        }

        [Fact]
        public void SpecialDietsMenuRemovesADiet()
        {
            using (var db = new HMLinqSQLDataContext())
            {
                db.SpecialDiets.InsertOnSubmit(new SpecialDiet { DietName = "Vegan" });
                db.SubmitChanges();
            }
            var dialog = Menu<ManageSpecialDietTypes>("SpecialDiets_Click");
            Select<SpecialDiet>(dialog, "typesListView", d => d.DietName == "Vegan");
            Click(dialog, "removeButton");
            Click(dialog, "saveButton");
            using (var db = new HMLinqSQLDataContext())
                Assert.DoesNotContain(db.SpecialDiets.ToList(), d => d.DietName == "Vegan");
        }

        [Fact]
        public void TelephoneTypesMenuAddsATelType()
        {
            var dialog = Menu<ManageTelTypesDialog>("TelephoneTypes_Click");
            Set(dialog, "enteredAmenityTextBox", "Mobile");
            Click(dialog, "addAmenityButton");
            Click(dialog, "backToReservationsScreenButton");
            using (var db = new HMLinqSQLDataContext())
                Assert.Contains(db.TelTypes.ToList(), t => t.TypeName == "Mobile");
        }

        [Fact]
        public void TelTypeDraggedOntoTheLastRowGoesBeforeIt()
        {
            var names = new[] { "Home", "Work", "Pager" };
            using (var db = new HMLinqSQLDataContext())
            {
                db.TelTypes.InsertAllOnSubmit(names.Select((n, i) => new TelType { TypeName = n, SortOrder = 1000 + i }));
                db.SubmitChanges();
            }
            var dialog = Menu<ManageTelTypesDialog>("TelephoneTypes_Click");
            Select<TelType>(dialog, "allowedAmenityOLV", t => t.TypeName == "Home");
            Drop<TelType>(dialog, "allowedAmenityOLV", t => t.TypeName == "Pager");
            Assert.Equal(new[] { "Work", "Home", "Pager" }, Rows<TelType>(dialog, "allowedAmenityOLV").Select(t => t.TypeName).Where(names.Contains));
            Click(dialog, "backToReservationsScreenButton");
            using (var db = new HMLinqSQLDataContext())
                Assert.Equal(new[] { "Work", "Home", "Pager" }, db.TelTypes.ToList().Where(t => names.Contains(t.TypeName)).OrderBy(t => t.SortOrder).Select(t => t.TypeName));
        }

        [Fact]
        public void DepartmentsMenuAddsADepartment()
        {
            var dialog = Menu<ManageDepartmentsDialog>("Departments_Click");
            Set(dialog, "tbDeptName", "Kitchen");
            Click(dialog, "btnAddDept");
            Click(dialog, "btnSave2");
            using (var db = new HMLinqSQLDataContext())
                Assert.Contains(db.Departments.ToList(), d => d.DeptName == "Kitchen");
        }

        [Fact]
        public void DepartmentsAreReorderedByDragging()
        {
            var names = new[] { "Bar", "Spa", "Gym" };
            using (var db = new HMLinqSQLDataContext())
            {
                db.Departments.InsertAllOnSubmit(names.Select((n, i) => new Department { DeptName = n, SortOrder = 1000 + i }));
                db.SubmitChanges();
            }
            var dialog = Menu<ManageDepartmentsDialog>("Departments_Click");
            Select<Department>(dialog, "olvDepartments", d => d.DeptName == "Gym");
            Drop<Department>(dialog, "olvDepartments", d => d.DeptName == "Spa");
            Assert.Equal(new[] { "Bar", "Gym", "Spa" }, Rows<Department>(dialog, "olvDepartments").Select(d => d.DeptName).Where(names.Contains));
            Click(dialog, "btnSave2");
            using (var db = new HMLinqSQLDataContext())
                Assert.Equal(new[] { "Bar", "Gym", "Spa" }, db.Departments.ToList().Where(d => names.Contains(d.DeptName)).OrderBy(d => d.SortOrder).Select(d => d.DeptName));
        }

        [Fact]
        public void FeatureTypesMenuAddsAFeature()
        {
            var dialog = Menu<ManageFeatureTypesDialog>("editFeatureTypesToolStripMenuItem_Click");
            Set(dialog, "nameTextBox", "Balcony");
            Click(dialog, "addButton");
            Set(dialog, "nameTextBox", "Terrace");
            Click(dialog, "addButton");
            // A name typed into the list is cut to the name box's 35 characters.
            EditCell(dialog, "featuresListView", m => ((Feature)m).FeatureName == "Terrace", 0, new string('T', 40));
            Click(dialog, "okButton");
            using (var db = new HMLinqSQLDataContext())
            {
                Assert.Contains(db.Features.ToList(), f => f.FeatureName == "Balcony");
                Assert.Contains(db.Features.ToList(), f => f.FeatureName == new string('T', 35));
            }
        }

        [Fact]
        public void PaymentTypesMenuAddsAPaymentType()
        {
            var dialog = Menu<ManagePaymentTypesDialog>("managePaymentTypesToolStripMenuItem_Click");
            Set(dialog, "typeNameTextBox", "Visa");
            hm.Ui(() => HotelMasterFixture.Get<NumericUpDown>(dialog, "surchargeNumericUpDown").Value = 2.5m);
            Click(dialog, "addButton");
            Click(dialog, "doneButton");
            using (var db = new HMLinqSQLDataContext())
            {
                var visa = db.PaymentTypes.Single(p => p.TypeName == "Visa");
                Assert.Equal(2.5, visa.Surcharge);
                Assert.True(visa.Card);
            }
        }

        [Fact]
        public void ExtrasTasksMenuAddsATask()
        {
            int bar;
            using (var db = new HMLinqSQLDataContext())
            {
                var types = new[] { new AccountType { AccountTypeName = "Guest accounts" }, new AccountType { AccountTypeName = "Spa" } };
                db.AccountTypes.InsertAllOnSubmit(types);
                db.SubmitChanges();
                bar = types[1].ID;
            }
            var dialog = Menu<ManageExtrasTasksDialog>("ExtrasTask_Click");
            Set(dialog, "taskDescriptionTextBox", "Massage");
            hm.Ui(() => HotelMasterFixture.Get<NumericUpDown>(dialog, "unitPricetextBox").Value = 30m);
            Pick(dialog, "ExtraItemTasktypeComboBox", "Spa");
            Click(dialog, "saveButton");
            Click(dialog, "closeButton");
            using (var db = new HMLinqSQLDataContext())
            {
                var task = db.ExtraItemTaskTypes.Single(t => t.TypeName == "Massage");
                Assert.Equal(bar, task.AccountTypeID);
                Assert.Equal(30, task.UnitCharge);
            }
            // A description typed into the list is cut to the description box's 30 characters; the next save submits it.
            dialog = Menu<ManageExtrasTasksDialog>("ExtrasTask_Click");
            EditCell(dialog, "objectListView", m => ((ExtraItemTaskType)m).TypeName == "Massage", 0, new string('M', 40));
            Set(dialog, "taskDescriptionTextBox", "Sauna");
            Pick(dialog, "ExtraItemTasktypeComboBox", "Spa");
            Click(dialog, "saveButton");
            Click(dialog, "closeButton");
            using (var db = new HMLinqSQLDataContext())
                Assert.Contains(db.ExtraItemTaskTypes.ToList(), t => t.TypeName == new string('M', 30));
        }

        [Fact]
        public void SetupListsRefuseANameTheyAlreadyHold()
        {
            using (var db = new HMLinqSQLDataContext())
            {
                db.TelTypes.InsertOnSubmit(new TelType { TypeName = "Fax" });
                db.Departments.InsertOnSubmit(new Department { DeptName = "Laundry" });
                db.Features.InsertOnSubmit(new Feature { FeatureName = "Sea view" });
                db.PaymentTypes.InsertOnSubmit(new PaymentType { TypeName = "Cheque" });
                var laundry = new AccountType { AccountTypeName = "Laundry" };
                db.AccountTypes.InsertAllOnSubmit(new[] { new AccountType { AccountTypeName = "Front desk" }, laundry });
                db.ExtraItemTaskTypes.InsertOnSubmit(new ExtraItemTaskType { TypeName = "Ironing", AccountType = laundry });
                db.SubmitChanges();
            }
            hm.Messages();
            var tel = Menu<ManageTelTypesDialog>("TelephoneTypes_Click");
            Set(tel, "enteredAmenityTextBox", "Fax");
            Click(tel, "addAmenityButton");
            Click(tel, "backButton");
            var dept = Menu<ManageDepartmentsDialog>("Departments_Click");
            Set(dept, "tbDeptName", "Laundry");
            Click(dept, "btnAddDept");
            Click(dept, "btnAddUnitFeature");
            var feature = Menu<ManageFeatureTypesDialog>("editFeatureTypesToolStripMenuItem_Click");
            Set(feature, "nameTextBox", "Sea view");
            Click(feature, "addButton");
            Click(feature, "cancelButton");
            var payment = Menu<ManagePaymentTypesDialog>("managePaymentTypesToolStripMenuItem_Click");
            Set(payment, "typeNameTextBox", "Cheque");
            Click(payment, "addButton");
            Set(payment, "typeNameTextBox", "Masters");
            Click(payment, "addButton");
            Click(payment, "helpButton");
            var tasks = Menu<ManageExtrasTasksDialog>("ExtrasTask_Click");
            Set(tasks, "taskDescriptionTextBox", "Ironing");
            Pick(tasks, "ExtraItemTasktypeComboBox", "Laundry");
            Click(tasks, "saveButton");
            Click(tasks, "closeButton");
            Assert.Equal(new[]
            {
                "Unique Tel Type Name Needed: Tel Type Name entered already exists. Please use a unique name.",
                "Error: Department Name Already Exits",
                "Sorry but:: This Feature type already exists",
                "Error Message: Please don't enter a duplicate for this payment type. Try again.",
                "Error Message: This payment type name is reserved. Please enter a different name.",
                Globals.HotelName + ": This type name already exists. Please enter another name.",
            }, hm.Messages());
            using (var db = new HMLinqSQLDataContext())
            {
                Assert.Single(db.TelTypes.ToList(), t => t.TypeName == "Fax");
                Assert.Single(db.Departments.ToList(), d => d.DeptName == "Laundry");
                Assert.Empty(db.PaymentTypes.ToList().Where(p => p.TypeName == "Masters"));
                Assert.Single(db.ExtraItemTaskTypes.ToList(), t => t.TypeName == "Ironing");
            }
        }

        [Fact]
        public void UnitTypesMenuAddsAUnitType()
        {
            var list = Menu<UnitTypeListDialog>("editUnitTypesToolStripMenuItem_Click");
            Click(list, "newButton");
            var dialog = hm.Open<UnitTypeDialog>();
            Set(dialog, "typeTextBox", "Suite");
            hm.Ui(() => HotelMasterFixture.Get<NumericUpDown>(dialog, "sleepsUpDown").Value = 4);
            Click(dialog, "saveButton");
            Assert.True(hm.Ui(() => list.Visible));
            Click(list, "homeButton");
            using (var db = new HMLinqSQLDataContext())
                Assert.Equal(4, db.UnitTypes.Single(t => t.TypeName == "Suite").Sleeps);
        }

        [Fact]
        public void UnitTypeDraggedPastAHiddenTypeIsSavedWhereDropped()
        {
            var names = new[] { "Loft", "Attic", "Studio", "Annex", "Chalet" };
            using (var db = new HMLinqSQLDataContext())
            {
                // The list never shows the type with ID 1, "Any Room" in a hotel's data.
                if (!db.UnitTypes.Any())
                {
                    db.UnitTypes.InsertOnSubmit(new UnitType { TypeName = "Any Room", Archived = false });
                    db.SubmitChanges();
                }
                db.UnitTypes.InsertAllOnSubmit(names.Select((n, i) => new UnitType { TypeName = n, Sleeps = 2, Archived = n == "Attic", SortIndex = 1000 + i }));
                db.SubmitChanges();
            }
            var list = Menu<UnitTypeListDialog>("editUnitTypesToolStripMenuItem_Click");
            hm.Ui(() => HotelMasterFixture.Get<CheckBox>(list, "showArchivedCheckBox").Checked = false);
            Select<UnitType>(list, "unitTypeObjectListView", t => t.TypeName == "Loft");
            Drop<UnitType>(list, "unitTypeObjectListView", t => t.TypeName == "Annex");
            Assert.Equal(new[] { "Studio", "Loft", "Annex", "Chalet" }, Rows<UnitType>(list, "unitTypeObjectListView").Select(t => t.TypeName).Where(names.Contains));
            Click(list, "homeButton");
            using (var db = new HMLinqSQLDataContext())
                Assert.Equal(new[] { "Attic", "Studio", "Loft", "Annex", "Chalet" }, db.UnitTypes.ToList().Where(t => names.Contains(t.TypeName)).OrderBy(t => t.SortIndex).Select(t => t.TypeName));
        }

        [Fact]
        public void ZonesMenuAddsAZone()
        {
            var dialog = Menu<ManageZonesDialog>("editZonesToolStripMenuItem_Click");
            Set(dialog, "txtNewZone", "East wing");
            Click(dialog, "btnNew");
            Click(dialog, "btnSaveAndExit");
            using (var db = new HMLinqSQLDataContext())
                Assert.False(db.Zones.Single(z => z.Name == "East wing").Archived);
        }

        [Fact]
        public void ZoneRenamedInTheListIsChecked()
        {
            var north = new Zone { Name = "North wing", Archived = false };
            using (var db = new HMLinqSQLDataContext())
            {
                db.Zones.InsertAllOnSubmit(new[] { north, new Zone { Name = "South wing", Archived = false } });
                db.SubmitChanges();
            }
            hm.Messages();
            var dialog = Menu<ManageZonesDialog>("editZonesToolStripMenuItem_Click");
            Action<string> rename = text => EditCell(dialog, "olvZones", m => ((Zone)m).ID == north.ID, 1, text);
            rename("South wing");
            rename("North wing annexe");
            Click(dialog, "btnSaveAndExit");
            Assert.Equal(new[] { "DallaVel: The name of the zone you typed exists already, please type another one" }, hm.Messages());
            using (var db = new HMLinqSQLDataContext())
            {
                Assert.Single(db.Zones.ToList(), z => z.Name == "South wing");
                Assert.Single(db.Zones.ToList(), z => z.Name == "North wing a");
            }
        }

        [Fact]
        public void UnitsMenuAddsAUnit()
        {
            UnitTypesAndZone("Units");
            var list = Menu<UnitListDialog>("editUnitsToolStripMenuItem_Click");
            Click(list, "newButton");
            var dialog = hm.Open<UnitDialog>();
            Set(dialog, "nameTextBox", "Room 101");
            Pick(dialog, "unittypeComboBox", "Units double");
            Pick(dialog, "zoneComboBox", "Units");
            Click(dialog, "okButton");
            Assert.True(hm.Ui(() => list.Visible));
            Click(list, "cancelBtn");
            using (var db = new HMLinqSQLDataContext())
            {
                var unit = db.Units.Single(u => u.Name == "Room 101");
                Assert.Equal("Units double", unit.UnitType.TypeName);
                Assert.Equal("Units", unit.Zone.Name);
            }
        }

        [Fact]
        public void UnitGetsItsNewTypesStandardFeaturesOnce()
        {
            UnitTypesAndZone("Studio", true);
            using (var db = new HMLinqSQLDataContext())
            {
                db.UnitTypeStandardFeatures.InsertOnSubmit(new UnitTypeStandardFeature { UnitType = db.UnitTypes.Single(t => t.TypeName == "Studio double"), Feature = new Feature { FeatureName = "Studio hob" }, FeatureCount = 2 });
                db.SubmitChanges();
            }
            var list = Menu<UnitListDialog>("editUnitsToolStripMenuItem_Click");
            hm.Ui(() => HotelMasterFixture.Select(HotelMasterFixture.Get<BrightIdeasSoftware.ObjectListView>(list, "unitListView"), u => ((Unit)u).Name == "Studio 1"));
            hm.Ui(() => HotelMasterFixture.Call(list, "ModifyButton_Click", list, EventArgs.Empty));
            var dialog = hm.Open<UnitDialog>();
            Pick(dialog, "unittypeComboBox", "Studio double");
            Click(dialog, "okButton");
            Assert.True(hm.Ui(() => list.Visible));
            Click(list, "cancelBtn");
            using (var db = new HMLinqSQLDataContext())
                Assert.Equal(new int?[] { 2 }, db.UnitFeatures.Where(f => f.Unit.Name == "Studio 1").Select(f => f.FeatureCount).ToList());
        }

        [Fact]
        public void NewUnitCanBeSavedAgainAfterManagingFeatureTypes()
        {
            UnitTypesAndZone("Loft");
            var list = Menu<UnitListDialog>("editUnitsToolStripMenuItem_Click");
            Click(list, "newButton");
            var dialog = hm.Open<UnitDialog>();
            Set(dialog, "nameTextBox", "Loft 1");
            Pick(dialog, "unittypeComboBox", "Loft double");
            Pick(dialog, "zoneComboBox", "Loft");
            hm.Ui(() => HotelMasterFixture.Call(dialog, "manageFeatureTypesButton_Click", dialog, EventArgs.Empty));
            Click(hm.Open<ManageFeatureTypesDialog>(), "cancelButton");
            Set(dialog, "telXtnTextBox", "204");
            Click(dialog, "okButton");
            Assert.True(hm.Ui(() => list.Visible));
            Click(list, "cancelBtn");
            using (var db = new HMLinqSQLDataContext())
            {
                var unit = db.Units.Single(u => u.Name == "Loft 1");
                Assert.Equal("204", unit.TelXtn);
                Assert.Equal("Loft double", unit.UnitType.TypeName);
            }
        }

        [Fact]
        public void AZoneWithUnitsIsNotDeleted()
        {
            UnitTypesAndZone("Busy zone", true);
            hm.Messages();
            var dialog = Menu<ManageZonesDialog>("editZonesToolStripMenuItem_Click");
            Select<Zone>(dialog, "olvZones", z => z.Name == "Busy zone");
            hm.Ui(() => HotelMasterFixture.Call(dialog, "olvZones_Click", dialog, EventArgs.Empty));
            Click(dialog, "btnDelete");
            Click(dialog, "btnSaveAndExit");
            Assert.Equal(new[] { "DallaVel: Are you sure you want to delete these zones?", "DallaVel: This zone is allocated to a unit and can't be deleted" }, hm.Messages());
            using (var db = new HMLinqSQLDataContext())
                Assert.Single(db.Zones.ToList(), z => z.Name == "Busy zone");
        }

        [Fact]
        public void RateCodesMenuAddsARateCode()
        {
            var list = Menu<RateCodeListDialog>("editRateCodesToolStripMenuItem_Click");
            Click(list, "addButton");
            var dialog = hm.Open<RateCodeDialog>();
            Set(dialog, "codeTextBox", "BB");
            Set(dialog, "descriptionTextBox", "Bed and breakfast");
            hm.Ui(() => HotelMasterFixture.Get<RadioButton>(dialog, "permanentRadioButton").Checked = true);
            Click(dialog, "saveButton");
            Assert.True(hm.Ui(() => list.Visible));
            Assert.False(hm.Ui(() => HotelMasterFixture.Get<Label>(list, "noneLabel").Visible));
            Click(list, "cancelButton");
            using (var db = new HMLinqSQLDataContext())
            {
                var code = db.RateCodes.Single(r => r.Code == "BB");
                Assert.Equal("Bed and breakfast", code.Description);
                Assert.True(code.permanentRate);
            }
        }

        [Fact]
        public void RateCodeDeletedByAnotherUserIsReportedOnSave()
        {
            var list = Menu<RateCodeListDialog>("editRateCodesToolStripMenuItem_Click");
            Click(list, "addButton");
            Set(hm.Open<RateCodeDialog>(), "codeTextBox", "GONE");
            Click(hm.Open<RateCodeDialog>(), "saveButton");
            hm.Ui(() => HotelMasterFixture.Select(HotelMasterFixture.Get<BrightIdeasSoftware.ObjectListView>(list, "codeListView"), r => ((RateCodeRow)r).Code == "GONE"));
            Click(list, "editButton");
            var dialog = hm.Open<RateCodeDialog>();
            using (var db = new HMLinqSQLDataContext())
                db.ExecuteCommand("DELETE FROM RateCodes WHERE Code = {0}", "GONE");
            hm.Messages();
            Set(dialog, "descriptionTextBox", "Changed");
            Click(dialog, "saveButton");
            Assert.Equal(new[] { "Room Rates: Continue to save changes?", "Rate Codes / Packages: Unable to save new to database due error - database, network or internet may be down." }, hm.Messages());
            Click(dialog, "cancelButton");
            Click(list, "cancelButton");
        }

        [Fact]
        public void RateCodeExtraRemovedWhileTheDatabaseIsDownIsReported()
        {
            var list = Menu<RateCodeListDialog>("editRateCodesToolStripMenuItem_Click");
            Click(list, "addButton");
            Set(hm.Open<RateCodeDialog>(), "codeTextBox", "PKG");
            hm.Ui(() => HotelMasterFixture.Get<RadioButton>(hm.Open<RateCodeDialog>(), "reservationPackageRadioButton").Checked = true);
            Click(hm.Open<RateCodeDialog>(), "saveButton");
            using (var db = new HMLinqSQLDataContext())
            {
                db.PackageExtraItems.InsertOnSubmit(new PackageExtraItem { ExtraItemName = "Wine", Units = 1, RateCode = db.RateCodes.Single(r => r.Code == "PKG") });
                db.SubmitChanges();
            }
            hm.Ui(() => HotelMasterFixture.Select(HotelMasterFixture.Get<BrightIdeasSoftware.ObjectListView>(list, "codeListView"), r => ((RateCodeRow)r).Code == "PKG"));
            Click(list, "editButton");
            var dialog = hm.Open<RateCodeDialog>();
            hm.Ui(() =>
            {
                HotelMasterFixture.Get<TabControl>(dialog, "rateCodeTabControl").SelectedTab = HotelMasterFixture.Get<TabPage>(dialog, "packageSetupTab");
                HotelMasterFixture.Select(HotelMasterFixture.Get<BrightIdeasSoftware.ObjectListView>(dialog, "PackageExtrasDataListView"), r => true);
            });
            hm.Messages();
            // The database goes down: new connections fail.
            var setting = System.Configuration.ConfigurationManager.ConnectionStrings["HMDBConnectionString"];
            string up = setting.ConnectionString;
            setting.ConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=HMDB;User ID=sa;Password=x;Pooling=false;Connect Timeout=1";
            try { Click(dialog, "removePackageExtraButton"); }
            finally { setting.ConnectionString = up; }
            Assert.Equal(new[] { "Rate Codes / Packages: Unable to save new to database due error - database, network or internet may be down." }, hm.Messages());
            Click(dialog, "cancelButton");
            Click(list, "cancelButton");
        }

        [Fact]
        public void SeasonsMenuAddsASeason()
        {
            var dialog = Menu<SeasonsDialog>("editSeasonsToolStripMenuItem_Click");
            Click(dialog, "btnNew");
            Set(dialog, "txtWebBookingProfile", "Summer 31");
            Date(dialog, "dtpToDate", new DateTime(2031, 8, 31));
            Date(dialog, "dtpFromDate", new DateTime(2031, 6, 1));
            Click(dialog, "btnAdd");
            Click(dialog, "btnOK");
            using (var db = new HMLinqSQLDataContext())
            {
                var season = db.Seasons.Single(r => r.Code == "Summer 31");
                Assert.Equal(new DateTime(2031, 6, 1), season.StartDate);
                Assert.Equal(new DateTime(2031, 8, 31), season.EndDate);
            }
        }

        [Fact]
        public void UnitInactivePeriodsAreSetFromTheUnitsList()
        {
            UnitTypesAndZone("Closed", true);
            var list = Menu<UnitListDialog>("editUnitsToolStripMenuItem_Click");
            hm.Ui(() => HotelMasterFixture.Call(list, "ManageUnitInactivePeriodsButton_Click", list, EventArgs.Empty));
            var dialog = hm.Open<ManageUnitInactivePeriodsDialog>();
            Click(dialog, "btnNew");
            var start = DateTime.Today.AddDays(10);
            Pick(dialog, "cmbUnit", "Closed 1");
            Date(dialog, "dateRangeStartPicker", start);
            Date(dialog, "dateRangeEndPicker", start.AddDays(3));
            Click(dialog, "btnSave");
            Click(dialog, "btnViewInactivePeriods");
            Assert.True(hm.Ui(() => list.Visible));
            Click(list, "cancelBtn");
            using (var db = new HMLinqSQLDataContext())
            {
                var period = db.UnitInactivePeriods.Single(p => p.Unit.Name == "Closed 1");
                Assert.Equal(start, period.StartDate);
                Assert.Equal(start.AddDays(3), period.EndDate);
            }
        }

        [Fact]
        public void SetupDialogsRefuseBadDates()
        {
            using (var db = new HMLinqSQLDataContext())
            {
                db.Seasons.InsertOnSubmit(new Season { Code = "Winter 32", StartDate = new DateTime(2032, 1, 1), EndDate = new DateTime(2032, 2, 28) });
                db.SubmitChanges();
            }
            hm.Messages();
            var seasons = Menu<SeasonsDialog>("editSeasonsToolStripMenuItem_Click");
            Click(seasons, "btnNew");
            Set(seasons, "txtWebBookingProfile", "Overlap 32");
            Date(seasons, "dtpFromDate", new DateTime(2032, 2, 1));
            Date(seasons, "dtpToDate", new DateTime(2032, 3, 31));
            Click(seasons, "btnAdd");
            Date(seasons, "dtpFromDate", new DateTime(2032, 4, 30));
            Date(seasons, "dtpToDate", new DateTime(2032, 4, 1));
            Click(seasons, "btnAdd");
            Click(seasons, "btnOK");
            UnitTypesAndZone("Dates", true);
            var list = Menu<UnitListDialog>("editUnitsToolStripMenuItem_Click");
            hm.Ui(() => HotelMasterFixture.Call(list, "ManageUnitInactivePeriodsButton_Click", list, EventArgs.Empty));
            var periods = hm.Open<ManageUnitInactivePeriodsDialog>();
            Click(periods, "btnNew");
            Pick(periods, "cmbUnit", "Dates 1");
            Date(periods, "dateRangeStartPicker", DateTime.Today.AddDays(5));
            Date(periods, "dateRangeEndPicker", DateTime.Today.AddDays(5));
            Click(periods, "btnSave");
            Click(periods, "btnViewInactivePeriods");
            Click(list, "cancelBtn");
            Assert.Equal(new[]
            {
                "Seasons: Season dates overlap an existing season.",
                "Seasons: Date To isn't on or after Date From.",
                "Manage Inactive Periods: The end date must be at least one day after the start date.",
            }, hm.Messages());
            using (var db = new HMLinqSQLDataContext())
            {
                Assert.Empty(db.Seasons.Where(x => x.Code == "Overlap 32").ToList());
                Assert.Empty(db.UnitInactivePeriods.Where(p => p.Unit.Name == "Dates 1").ToList());
            }
        }

        [Fact]
        public void RateCodeNeedsAUniqueCode()
        {
            using (var db = new HMLinqSQLDataContext())
            {
                db.RateCodes.InsertOnSubmit(new RateCode { Code = "STD", Archived = false, seasonalRate = true, permanentRate = false, packageRate = false });
                db.SubmitChanges();
            }
            hm.Messages();
            var list = Menu<RateCodeListDialog>("editRateCodesToolStripMenuItem_Click");
            Click(list, "addButton");
            var dialog = hm.Open<RateCodeDialog>();
            Click(dialog, "saveButton");
            Set(dialog, "codeTextBox", "STD");
            Click(dialog, "saveButton");
            Click(dialog, "cancelButton");
            Click(list, "cancelButton");
            Assert.Equal(new[]
            {
                "Room Rates: Please enter a valid Code.",
                "Room Rates: The Code that you entered already exists. Please enter a different Code.",
            }, hm.Messages());
            using (var db = new HMLinqSQLDataContext())
                Assert.Single(db.RateCodes.Where(r => r.Code == "STD").ToList());
        }

        [Fact]
        public void UnitNeedsAUniqueName()
        {
            UnitTypesAndZone("Twin", true);
            hm.Messages();
            var list = Menu<UnitListDialog>("editUnitsToolStripMenuItem_Click");
            Click(list, "newButton");
            var dialog = hm.Open<UnitDialog>();
            Set(dialog, "nameTextBox", "Twin 1");
            Pick(dialog, "unittypeComboBox", "Twin double");
            Pick(dialog, "zoneComboBox", "Twin");
            Click(dialog, "okButton");
            Assert.Single(hm.Messages());
            Click(dialog, "cancelButton");
            Click(list, "cancelBtn");
            using (var db = new HMLinqSQLDataContext())
                Assert.Single(db.Units.Where(u => u.Name == "Twin 1").ToList());
        }
    }
}
