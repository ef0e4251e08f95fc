/*
 * Moves rows of the RateCodes table between the database and a typed RateCodesDataTable, either
 * table-wide through the inherited data adapter or one row at a time through positional command
 * parameters. InitAdapter passes the table name and an ordered column list to InitCommands. Fill
 * and GetData then run the first entry of the command collection, and the row-based Update
 * overloads let the adapter choose its insert, update or delete command for each changed row. The
 * long-form Insert, Update and Delete copy every argument into a fixed parameter slot, turning
 * null into DBNull, and Delete and Update also pair each original value with a null flag. Each of
 * those three records the connection state first, opens the connection only when it is not open,
 * and closes it afterwards only if it started closed.
 */
using System;
using System.Data;
using System.Net.Mail;
using System.Windows.Forms;
using Microsoft.Win32;
using HotelMaster.HMDBDataSetTableAdapters;
using System.Drawing.Printing;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Drawing2D;
using System.Configuration;
using System.Linq;

namespace HotelMaster.HMDBDataSetTableAdapters
{
	[global::System.ComponentModel.DataObject(true)]
	[global::System.ComponentModel.Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	[global::System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	[global::System.ComponentModel.DesignerCategory("code")]
	[global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
	[global::System.ComponentModel.ToolboxItem(true)]
	public partial class RateCodesTableAdapter : TableAdapterBase
	{
		/// <summary>
		/// Supplies the table name and the column description that the shared InitCommands helper
		/// works from. The Insert, Update and Delete methods below reach their commands through
		/// Adapter, so the commands this prepares need to exist before any of them is called.
		/// </summary>
		protected override void InitAdapter()
		{
			// Columns are listed in table order as name:code entries, and the codes line up with
			// the parameter types used below: i with int, s with string, b with bool, d with
			// decimal and t with DateTime. The two entries with no trailing mark, ID and Code, are
			// the only ones whose parameters cannot be null. packageExtrasNotes, the only entry
			// ending in a minus sign, is also the only column with no Original_ parameter in
			// Delete and Update. The methods below use hard-coded slot indices that follow this
			// order, so keep the two in step when columns change.
			this.InitCommands("RateCodes", "ID:i,Code:s,Description:s?,NightlyCharging:b?,WeeklyCharging:b?,MonthlyCharging:b?,FixedCharge:b?,MinNumPersons:i?,MinNumNights:i?,AvailMon:b?,AvailTue:b?,AvailWed:b?,AvailThu:b?,AvailFri:b?,AvailSat:b?,AvailSun:b?,IncludesBreakfast:b?,IncludesLunch:b?,IncludesDinner:b?,percDepReqd:b?,percDepValue:d?,fixedDepReqd:b?,fixedDepValue:d?,advPaymentReqd:b?,seasonalRate:b?,permanentRate:b?,packageRate:b?,packageStart:t?,packageEnd:t?,commisionable:b?,taxExempt:b?,Archived:b?,packageLimitedPeriod:b?,discountApplicable:b?,discountAllNightsThroughout:b?,discountOnce:b?,discountOnceNightNumValue:i?,discountThroughoutMultiples:b?,discountThroughoutMultiplesValue:i?,packageExtrasNotes:s-,MinNumWkndNights:i?");
		}

		/// <summary>
		/// Loads rows into a table the caller owns and returns the count the adapter reports, so a
		/// table bound to controls can be refreshed by calling Fill again. With ClearBeforeFill
		/// true, a null table fails at the Clear call before any query runs.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
		public virtual int Fill(HMDBDataSet.RateCodesDataTable dataTable)
		{
			// When ClearBeforeFill is true the old rows are dropped first, so the table ends up
			// mirroring the query result. When it is false, incoming rows are added to the rows
			// already there, and if the table has a primary key, a row whose key matches an
			// existing row refreshes that row instead of being added as a duplicate.
			if ((this.ClearBeforeFill == true))
			{
				dataTable.Clear();
			}
			// SelectCommand is reassigned on every call so that the adapter always runs the first
			// command of the collection here, whatever another method may have left in that
			// property.
			this.Adapter.SelectCommand = this.CommandCollection[0];
			// The count is the number of rows added or refreshed, so an empty result set returns
			// 0, and a table cleared just above stays empty.
			int returnValue = this.Adapter.Fill(dataTable);
			return returnValue;
		}
		
		/// <summary>
		/// Builds and fills a fresh table on each call, so nothing the caller already holds is
		/// touched and ClearBeforeFill plays no part. The row count from Fill is discarded; the
		/// returned table's Rows.Count gives it instead, which is 0 for an empty result.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
		[global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		public virtual HMDBDataSet.RateCodesDataTable GetData()
		{
			this.Adapter.SelectCommand = this.CommandCollection[0];
			HMDBDataSet.RateCodesDataTable dataTable = new HMDBDataSet.RateCodesDataTable();
			this.Adapter.Fill(dataTable);
			return dataTable;
		}
		
		/// <summary>
		/// Sends every pending change in the table to the database: the adapter walks added,
		/// modified and deleted rows and runs the matching insert, update or delete command for
		/// each, returning how many rows were written. When a command reports zero affected rows,
		/// the adapter throws DBConcurrencyException instead of silently skipping the row. By
		/// default, rows that save successfully have their changes accepted, so a second call sends
		/// nothing for them.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		public virtual int Update(HMDBDataSet.RateCodesDataTable dataTable)
		{
			return this.Adapter.Update(dataTable);
		}
		
		/// <summary>
		/// Works like the table overload, but the adapter picks the table named RateCodes out of
		/// the data set; other tables in the same data set are neither read nor saved by this call.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		public virtual int Update(HMDBDataSet dataSet)
		{
			return this.Adapter.Update(dataSet, "RateCodes");
		}
		
		/// <summary>
		/// Wraps one row in a one-element array, so a single edited row can be saved without
		/// sending the other pending changes of its table.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		public virtual int Update(global::System.Data.DataRow dataRow)
		{
			return this.Adapter.Update(new global::System.Data.DataRow[] {
					dataRow});
		}
		
		/// <summary>
		/// Saves only the listed rows, in array order. Rows whose state is Unchanged are skipped,
		/// and an empty array sends nothing and returns 0.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		public override int Update(global::System.Data.DataRow[] dataRows)
		{
			return this.Adapter.Update(dataRows);
		}
		
		/// <summary>
		/// Removes a row by matching all of its original values, not just ID, and returns how many
		/// rows the command affected. Slot 0 takes Original_ID and slot 1 takes Original_Code.
		/// Slots 2 to 77 hold 38 pairs, one per remaining column in list order except
		/// packageExtrasNotes, with the null flag in the even slot and the value in the odd slot.
		/// Counting columns from Description as 0, column k sits at 2 + 2k and 3 + 2k.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
		[global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		public virtual int Delete(int Original_ID, string Original_Code, string Original_Description, global::System.Nullable<bool> Original_NightlyCharging, global::System.Nullable<bool> Original_WeeklyCharging, global::System.Nullable<bool> Original_MonthlyCharging, global::System.Nullable<bool> Original_FixedCharge, global::System.Nullable<int> Original_MinNumPersons, global::System.Nullable<int> Original_MinNumNights, global::System.Nullable<bool> Original_AvailMon, global::System.Nullable<bool> Original_AvailTue, global::System.Nullable<bool> Original_AvailWed, global::System.Nullable<bool> Original_AvailThu, global::System.Nullable<bool> Original_AvailFri, global::System.Nullable<bool> Original_AvailSat, global::System.Nullable<bool> Original_AvailSun, global::System.Nullable<bool> Original_IncludesBreakfast, global::System.Nullable<bool> Original_IncludesLunch, global::System.Nullable<bool> Original_IncludesDinner, global::System.Nullable<bool> Original_percDepReqd, global::System.Nullable<decimal> Original_percDepValue, global::System.Nullable<bool> Original_fixedDepReqd, global::System.Nullable<decimal> Original_fixedDepValue, global::System.Nullable<bool> Original_advPaymentReqd, global::System.Nullable<bool> Original_seasonalRate, global::System.Nullable<bool> Original_permanentRate, global::System.Nullable<bool> Original_packageRate, global::System.Nullable<System.DateTime> Original_packageStart, global::System.Nullable<System.DateTime> Original_packageEnd, global::System.Nullable<bool> Original_commisionable, global::System.Nullable<bool> Original_taxExempt, global::System.Nullable<bool> Original_Archived, global::System.Nullable<bool> Original_packageLimitedPeriod, global::System.Nullable<bool> Original_discountApplicable, global::System.Nullable<bool> Original_discountAllNightsThroughout, global::System.Nullable<bool> Original_discountOnce, global::System.Nullable<int> Original_discountOnceNightNumValue, global::System.Nullable<bool> Original_discountThroughoutMultiples, global::System.Nullable<int> Original_discountThroughoutMultiplesValue, global::System.Nullable<int> Original_MinNumWkndNights)
		{
			// The state is read before any parameter is set or the connection is touched, so the
			// finally block can tell whether this call is the one that opened the connection.
			global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
			// ID is a plain int and cannot be null, so it needs no flag and goes straight into
			// slot 0.
			Adapter.DeleteCommand.Parameters[0].Value = ((object)(Original_ID));
			// Code must be present. A null throws here, before the connection is opened, so
			// nothing reaches the database even though slot 0 has already been overwritten.
			if ((Original_Code == null))
			{
				throw new global::System.ArgumentNullException("Original_Code");
			}
			else
			{
				Adapter.DeleteCommand.Parameters[1].Value = ((object)(Original_Code));
			}
			// String columns test for null directly, so this if and else sit in the opposite order
			// from the Nullable blocks below, but the encoding is the same: flag 1 with DBNull
			// when the original was null, flag 0 with the value otherwise. An empty string counts
			// as a value and gets flag 0. A separate flag is how a command can tell an original
			// null from a value, since in SQL an equality comparison with NULL is never true.
			if ((Original_Description == null))
			{
				Adapter.DeleteCommand.Parameters[2].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[3].Value = ((object)(System.DBNull.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[2].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[3].Value = ((object)(Original_Description));
			}
			// From here on, each Nullable original follows one pattern: HasValue gives flag 0 and
			// the unwrapped value, and no value gives flag 1 and DBNull. NightlyCharging is column
			// 1 counted from Description, so its pair lands at 2 + 2×1 = 4 and 5.
			if ((Original_NightlyCharging.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[4].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[5].Value = ((object)(Original_NightlyCharging.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[4].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[5].Value = ((object)(System.DBNull.Value));
			}
			// WeeklyCharging is column 2 from Description and lands at 2 + 2×2 = 6 and 7. A false
			// value still counts as present, so it gets flag 0 and false, not flag 1.
			if ((Original_WeeklyCharging.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[6].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[7].Value = ((object)(Original_WeeklyCharging.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[6].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[7].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_MonthlyCharging.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[8].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[9].Value = ((object)(Original_MonthlyCharging.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[8].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[9].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_FixedCharge.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[10].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[11].Value = ((object)(Original_FixedCharge.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[10].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[11].Value = ((object)(System.DBNull.Value));
			}
			// MinNumPersons is column 5 counted from Description, so its flag and value go to 2 +
			// 2×5 = 12 and 13. A zero count is a value and is sent with flag 0.
			if ((Original_MinNumPersons.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[12].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[13].Value = ((object)(Original_MinNumPersons.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[12].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[13].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_MinNumNights.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[14].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[15].Value = ((object)(Original_MinNumNights.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[14].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[15].Value = ((object)(System.DBNull.Value));
			}
			// The seven day columns run Monday to Sunday in consecutive pairs, from 16/17 through
			// 28/29. Reordering them in the column list would mean shifting every one of these
			// indices together.
			if ((Original_AvailMon.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[16].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[17].Value = ((object)(Original_AvailMon.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[16].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[17].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_AvailTue.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[18].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[19].Value = ((object)(Original_AvailTue.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[18].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[19].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_AvailWed.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[20].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[21].Value = ((object)(Original_AvailWed.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[20].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[21].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_AvailThu.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[22].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[23].Value = ((object)(Original_AvailThu.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[22].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[23].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_AvailFri.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[24].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[25].Value = ((object)(Original_AvailFri.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[24].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[25].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_AvailSat.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[26].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[27].Value = ((object)(Original_AvailSat.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[26].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[27].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_AvailSun.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[28].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[29].Value = ((object)(Original_AvailSun.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[28].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[29].Value = ((object)(System.DBNull.Value));
			}
			// The three meal columns follow the days at 30/31, 32/33 and 34/35, so the first of
			// them is column 14 counted from Description: 2 + 2×14 = 30.
			if ((Original_IncludesBreakfast.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[30].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[31].Value = ((object)(Original_IncludesBreakfast.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[30].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[31].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_IncludesLunch.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[32].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[33].Value = ((object)(Original_IncludesLunch.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[32].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[33].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_IncludesDinner.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[34].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[35].Value = ((object)(Original_IncludesDinner.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[34].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[35].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_percDepReqd.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[36].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[37].Value = ((object)(Original_percDepReqd.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[36].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[37].Value = ((object)(System.DBNull.Value));
			}
			// percDepValue is the first decimal column. Its value is boxed as a decimal, and its
			// pair sits at 38 and 39 because it is column 18 from Description.
			if ((Original_percDepValue.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[38].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[39].Value = ((object)(Original_percDepValue.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[38].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[39].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_fixedDepReqd.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[40].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[41].Value = ((object)(Original_fixedDepReqd.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[40].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[41].Value = ((object)(System.DBNull.Value));
			}
			// fixedDepValue is the second decimal column, at 2 + 2×20 = 42 and 43, directly after
			// the bool flag column that precedes it in the list.
			if ((Original_fixedDepValue.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[42].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[43].Value = ((object)(Original_fixedDepValue.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[42].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[43].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_advPaymentReqd.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[44].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[45].Value = ((object)(Original_advPaymentReqd.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[44].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[45].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_seasonalRate.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[46].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[47].Value = ((object)(Original_seasonalRate.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[46].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[47].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_permanentRate.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[48].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[49].Value = ((object)(Original_permanentRate.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[48].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[49].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_packageRate.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[50].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[51].Value = ((object)(Original_packageRate.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[50].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[51].Value = ((object)(System.DBNull.Value));
			}
			// packageStart and packageEnd carry DateTime values at 52/53 and 54/55. A date with no
			// value goes out as DBNull with flag 1, not as DateTime.MinValue.
			if ((Original_packageStart.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[52].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[53].Value = ((object)(Original_packageStart.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[52].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[53].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_packageEnd.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[54].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[55].Value = ((object)(Original_packageEnd.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[54].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[55].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_commisionable.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[56].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[57].Value = ((object)(Original_commisionable.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[56].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[57].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_taxExempt.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[58].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[59].Value = ((object)(Original_taxExempt.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[58].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[59].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_Archived.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[60].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[61].Value = ((object)(Original_Archived.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[60].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[61].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_packageLimitedPeriod.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[62].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[63].Value = ((object)(Original_packageLimitedPeriod.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[62].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[63].Value = ((object)(System.DBNull.Value));
			}
			// The discount columns begin here at 64/65 and run through 74/75, alternating bool and
			// int columns in list order.
			if ((Original_discountApplicable.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[64].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[65].Value = ((object)(Original_discountApplicable.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[64].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[65].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_discountAllNightsThroughout.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[66].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[67].Value = ((object)(Original_discountAllNightsThroughout.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[66].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[67].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_discountOnce.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[68].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[69].Value = ((object)(Original_discountOnce.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[68].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[69].Value = ((object)(System.DBNull.Value));
			}
			// discountOnceNightNumValue is an int column at 70/71, and a zero is sent as a value
			// with flag 0.
			if ((Original_discountOnceNightNumValue.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[70].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[71].Value = ((object)(Original_discountOnceNightNumValue.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[70].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[71].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_discountThroughoutMultiples.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[72].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[73].Value = ((object)(Original_discountThroughoutMultiples.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[72].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[73].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_discountThroughoutMultiplesValue.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[74].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[75].Value = ((object)(Original_discountThroughoutMultiplesValue.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[74].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[75].Value = ((object)(System.DBNull.Value));
			}
			// MinNumWkndNights is the last column and uses the last pair, 76 and 77. Because
			// packageExtrasNotes has no pair, it is column 37 counted from Description, not 38.
			if ((Original_MinNumWkndNights.HasValue == true))
			{
				Adapter.DeleteCommand.Parameters[76].Value = ((object)(0));
				Adapter.DeleteCommand.Parameters[77].Value = ((object)(Original_MinNumWkndNights.Value));
			}
			else
			{
				Adapter.DeleteCommand.Parameters[76].Value = ((object)(1));
				Adapter.DeleteCommand.Parameters[77].Value = ((object)(System.DBNull.Value));
			}
			// ConnectionState is a flags enum, so the Open bit is tested rather than compared for
			// equality. For a state of Open|Executing, 5 & 1 = 1, so the connection counts as open
			// and Open is not called. Any state without that bit, Closed (0) included, leads to
			// Open.
			if ((previousConnectionState & global::System.Data.ConnectionState.Open) 
						!= global::System.Data.ConnectionState.Open)
			{
				// A connection the caller already opened is used as it is and is not reopened
				// here.
				Adapter.DeleteCommand.Connection.Open();
			}
			int returnValue;
			try
			{
				// ExecuteNonQuery returns the number of rows the command affected. A result of 0
				// means the command's conditions matched no row; it is returned as a value, not
				// raised as an error.
				int returnValueField = Adapter.DeleteCommand.ExecuteNonQuery();
				returnValue = returnValueField;
			}
			finally
			{
				// Only a connection that was Closed on entry is closed again, and this runs even
				// when the command throws. A connection the caller opened stays open for its
				// further work.
				if ((previousConnectionState == ConnectionState.Closed))
				{
					Adapter.DeleteCommand.Connection.Close();
				}
			}
			// If ExecuteNonQuery throws, the finally block still runs and the exception propagates
			// without a return value; otherwise the affected count is returned.
			return returnValue;
		}
		
		/// <summary>
		/// Adds one row from explicit values and returns the number of rows the command reports.
		/// There is no ID argument. Slots 0 to 39 take the 40 other columns in list order, one slot
		/// each with no null flags, because an insert has no original values to compare.
		/// packageExtrasNotes does appear here, at slot 38.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
		public virtual int Insert(string Code, string Description, global::System.Nullable<bool> NightlyCharging, global::System.Nullable<bool> WeeklyCharging, global::System.Nullable<bool> MonthlyCharging, global::System.Nullable<bool> FixedCharge, global::System.Nullable<int> MinNumPersons, global::System.Nullable<int> MinNumNights, global::System.Nullable<bool> AvailMon, global::System.Nullable<bool> AvailTue, global::System.Nullable<bool> AvailWed, global::System.Nullable<bool> AvailThu, global::System.Nullable<bool> AvailFri, global::System.Nullable<bool> AvailSat, global::System.Nullable<bool> AvailSun, global::System.Nullable<bool> IncludesBreakfast, global::System.Nullable<bool> IncludesLunch, global::System.Nullable<bool> IncludesDinner, global::System.Nullable<bool> percDepReqd, global::System.Nullable<decimal> percDepValue, global::System.Nullable<bool> fixedDepReqd, global::System.Nullable<decimal> fixedDepValue, global::System.Nullable<bool> advPaymentReqd, global::System.Nullable<bool> seasonalRate, global::System.Nullable<bool> permanentRate, global::System.Nullable<bool> packageRate, global::System.Nullable<System.DateTime> packageStart, global::System.Nullable<System.DateTime> packageEnd, global::System.Nullable<bool> commisionable, global::System.Nullable<bool> taxExempt, global::System.Nullable<bool> Archived, global::System.Nullable<bool> packageLimitedPeriod, global::System.Nullable<bool> discountApplicable, global::System.Nullable<bool> discountAllNightsThroughout, global::System.Nullable<bool> discountOnce, global::System.Nullable<int> discountOnceNightNumValue, global::System.Nullable<bool> discountThroughoutMultiples, global::System.Nullable<int> discountThroughoutMultiplesValue, string packageExtrasNotes, global::System.Nullable<int> MinNumWkndNights)
		{
			// Read before validation, so a null Code throws without the connection state ever
			// changing.
			global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
			// A null Code throws ArgumentNullException before any slot is written or the
			// connection is opened.
			if ((Code == null))
			{
				throw new global::System.ArgumentNullException("Code");
			}
			else
			{
				Adapter.InsertCommand.Parameters[0].Value = ((object)(Code));
			}
			// A null Description is stored as DBNull, while an empty string is stored as an empty
			// string, not as null.
			if ((Description == null))
			{
				Adapter.InsertCommand.Parameters[1].Value = ((object)(System.DBNull.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[1].Value = ((object)(Description));
			}
			// Every Nullable argument is unwrapped when it has a value and sent as DBNull
			// otherwise. Passing null for a bool therefore leaves the column null rather than
			// false.
			if ((NightlyCharging.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[2].Value = ((object)(NightlyCharging.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[2].Value = ((object)(System.DBNull.Value));
			}
			if ((WeeklyCharging.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[3].Value = ((object)(WeeklyCharging.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[3].Value = ((object)(System.DBNull.Value));
			}
			if ((MonthlyCharging.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[4].Value = ((object)(MonthlyCharging.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[4].Value = ((object)(System.DBNull.Value));
			}
			if ((FixedCharge.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[5].Value = ((object)(FixedCharge.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[5].Value = ((object)(System.DBNull.Value));
			}
			// Insert slots equal a column's position in the list minus one, since ID is skipped.
			// MinNumPersons is entry 7 when ID counts as 0, so it fills slot 6.
			if ((MinNumPersons.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[6].Value = ((object)(MinNumPersons.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[6].Value = ((object)(System.DBNull.Value));
			}
			if ((MinNumNights.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[7].Value = ((object)(MinNumNights.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[7].Value = ((object)(System.DBNull.Value));
			}
			if ((AvailMon.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[8].Value = ((object)(AvailMon.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[8].Value = ((object)(System.DBNull.Value));
			}
			// The day columns take consecutive slots 8 to 14, Monday first, matching the order of
			// the column list.
			if ((AvailTue.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[9].Value = ((object)(AvailTue.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[9].Value = ((object)(System.DBNull.Value));
			}
			if ((AvailWed.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[10].Value = ((object)(AvailWed.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[10].Value = ((object)(System.DBNull.Value));
			}
			if ((AvailThu.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[11].Value = ((object)(AvailThu.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[11].Value = ((object)(System.DBNull.Value));
			}
			if ((AvailFri.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[12].Value = ((object)(AvailFri.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[12].Value = ((object)(System.DBNull.Value));
			}
			if ((AvailSat.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[13].Value = ((object)(AvailSat.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[13].Value = ((object)(System.DBNull.Value));
			}
			if ((AvailSun.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[14].Value = ((object)(AvailSun.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[14].Value = ((object)(System.DBNull.Value));
			}
			if ((IncludesBreakfast.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[15].Value = ((object)(IncludesBreakfast.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[15].Value = ((object)(System.DBNull.Value));
			}
			if ((IncludesLunch.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[16].Value = ((object)(IncludesLunch.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[16].Value = ((object)(System.DBNull.Value));
			}
			if ((IncludesDinner.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[17].Value = ((object)(IncludesDinner.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[17].Value = ((object)(System.DBNull.Value));
			}
			if ((percDepReqd.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[18].Value = ((object)(percDepReqd.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[18].Value = ((object)(System.DBNull.Value));
			}
			// percDepValue is entry 20 in the list, so by the minus-one rule it fills slot 19 and
			// is sent as a decimal.
			if ((percDepValue.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[19].Value = ((object)(percDepValue.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[19].Value = ((object)(System.DBNull.Value));
			}
			if ((fixedDepReqd.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[20].Value = ((object)(fixedDepReqd.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[20].Value = ((object)(System.DBNull.Value));
			}
			if ((fixedDepValue.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[21].Value = ((object)(fixedDepValue.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[21].Value = ((object)(System.DBNull.Value));
			}
			if ((advPaymentReqd.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[22].Value = ((object)(advPaymentReqd.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[22].Value = ((object)(System.DBNull.Value));
			}
			// seasonalRate, permanentRate and packageRate take slots 23, 24 and 25. Each is stored
			// independently, and nothing here requires exactly one of them to be true.
			if ((seasonalRate.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[23].Value = ((object)(seasonalRate.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[23].Value = ((object)(System.DBNull.Value));
			}
			if ((permanentRate.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[24].Value = ((object)(permanentRate.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[24].Value = ((object)(System.DBNull.Value));
			}
			if ((packageRate.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[25].Value = ((object)(packageRate.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[25].Value = ((object)(System.DBNull.Value));
			}
			// packageStart and packageEnd take slots 26 and 27. Nothing here checks that the end
			// falls after the start, so either order is stored as given.
			if ((packageStart.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[26].Value = ((object)(packageStart.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[26].Value = ((object)(System.DBNull.Value));
			}
			if ((packageEnd.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[27].Value = ((object)(packageEnd.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[27].Value = ((object)(System.DBNull.Value));
			}
			if ((commisionable.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[28].Value = ((object)(commisionable.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[28].Value = ((object)(System.DBNull.Value));
			}
			if ((taxExempt.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[29].Value = ((object)(taxExempt.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[29].Value = ((object)(System.DBNull.Value));
			}
			if ((Archived.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[30].Value = ((object)(Archived.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[30].Value = ((object)(System.DBNull.Value));
			}
			if ((packageLimitedPeriod.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[31].Value = ((object)(packageLimitedPeriod.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[31].Value = ((object)(System.DBNull.Value));
			}
			if ((discountApplicable.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[32].Value = ((object)(discountApplicable.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[32].Value = ((object)(System.DBNull.Value));
			}
			if ((discountAllNightsThroughout.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[33].Value = ((object)(discountAllNightsThroughout.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[33].Value = ((object)(System.DBNull.Value));
			}
			if ((discountOnce.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[34].Value = ((object)(discountOnce.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[34].Value = ((object)(System.DBNull.Value));
			}
			if ((discountOnceNightNumValue.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[35].Value = ((object)(discountOnceNightNumValue.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[35].Value = ((object)(System.DBNull.Value));
			}
			if ((discountThroughoutMultiples.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[36].Value = ((object)(discountThroughoutMultiples.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[36].Value = ((object)(System.DBNull.Value));
			}
			if ((discountThroughoutMultiplesValue.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[37].Value = ((object)(discountThroughoutMultiplesValue.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[37].Value = ((object)(System.DBNull.Value));
			}
			// packageExtrasNotes, the one column with no Original_ parameter in Delete and Update,
			// is written at slot 38 and follows the string rule: null becomes DBNull, and an empty
			// string stays empty.
			if ((packageExtrasNotes == null))
			{
				Adapter.InsertCommand.Parameters[38].Value = ((object)(System.DBNull.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[38].Value = ((object)(packageExtrasNotes));
			}
			// MinNumWkndNights fills slot 39, the last of the 40 insert slots.
			if ((MinNumWkndNights.HasValue == true))
			{
				Adapter.InsertCommand.Parameters[39].Value = ((object)(MinNumWkndNights.Value));
			}
			else
			{
				Adapter.InsertCommand.Parameters[39].Value = ((object)(System.DBNull.Value));
			}
			// Only a connection without the Open bit is opened here, using the same flag test as
			// the other commands.
			if ((previousConnectionState & global::System.Data.ConnectionState.Open) 
						!= global::System.Data.ConnectionState.Open)
			{
				Adapter.InsertCommand.Connection.Open();
			}
			int returnValue;
			try
			{
				// The count the command reports is returned unchanged; no check is made that
				// exactly one row was added.
				int returnValueField = Adapter.InsertCommand.ExecuteNonQuery();
				returnValue = returnValueField;
			}
			finally
			{
				// The connection is closed only when it was Closed on entry, even when the insert
				// throws, so a failed insert does not leave a connection open that this call
				// opened.
				if ((previousConnectionState == ConnectionState.Closed))
				{
					Adapter.InsertCommand.Connection.Close();
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		/// Rewrites one row, matched by its original values, and returns the rows affected. The 119
		/// slots fall into four groups: 0 to 39 take the new values in the same order and encoding
		/// as Insert, 40 takes Original_ID, 41 takes Original_Code, 42 to 117 hold the 38 original
		/// pairs laid out as in Delete but shifted up by 40, and 118 takes ID.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
		public virtual int Update(string Code, string Description, global::System.Nullable<bool> NightlyCharging, global::System.Nullable<bool> WeeklyCharging, global::System.Nullable<bool> MonthlyCharging, global::System.Nullable<bool> FixedCharge, global::System.Nullable<int> MinNumPersons, global::System.Nullable<int> MinNumNights, global::System.Nullable<bool> AvailMon, global::System.Nullable<bool> AvailTue, global::System.Nullable<bool> AvailWed, global::System.Nullable<bool> AvailThu, global::System.Nullable<bool> AvailFri, global::System.Nullable<bool> AvailSat, global::System.Nullable<bool> AvailSun, global::System.Nullable<bool> IncludesBreakfast, global::System.Nullable<bool> IncludesLunch, global::System.Nullable<bool> IncludesDinner, global::System.Nullable<bool> percDepReqd, global::System.Nullable<decimal> percDepValue, global::System.Nullable<bool> fixedDepReqd, global::System.Nullable<decimal> fixedDepValue, global::System.Nullable<bool> advPaymentReqd, global::System.Nullable<bool> seasonalRate, global::System.Nullable<bool> permanentRate, global::System.Nullable<bool> packageRate, global::System.Nullable<System.DateTime> packageStart, global::System.Nullable<System.DateTime> packageEnd, global::System.Nullable<bool> commisionable, global::System.Nullable<bool> taxExempt, global::System.Nullable<bool> Archived, global::System.Nullable<bool> packageLimitedPeriod, global::System.Nullable<bool> discountApplicable, global::System.Nullable<bool> discountAllNightsThroughout, global::System.Nullable<bool> discountOnce, global::System.Nullable<int> discountOnceNightNumValue, global::System.Nullable<bool> discountThroughoutMultiples, global::System.Nullable<int> discountThroughoutMultiplesValue, string packageExtrasNotes, global::System.Nullable<int> MinNumWkndNights, int Original_ID, string Original_Code, string Original_Description, global::System.Nullable<bool> Original_NightlyCharging, global::System.Nullable<bool> Original_WeeklyCharging, global::System.Nullable<bool> Original_MonthlyCharging, global::System.Nullable<bool> Original_FixedCharge, global::System.Nullable<int> Original_MinNumPersons, global::System.Nullable<int> Original_MinNumNights, global::System.Nullable<bool> Original_AvailMon, global::System.Nullable<bool> Original_AvailTue, global::System.Nullable<bool> Original_AvailWed, global::System.Nullable<bool> Original_AvailThu, global::System.Nullable<bool> Original_AvailFri, global::System.Nullable<bool> Original_AvailSat, global::System.Nullable<bool> Original_AvailSun, global::System.Nullable<bool> Original_IncludesBreakfast, global::System.Nullable<bool> Original_IncludesLunch, global::System.Nullable<bool> Original_IncludesDinner, global::System.Nullable<bool> Original_percDepReqd, global::System.Nullable<decimal> Original_percDepValue, global::System.Nullable<bool> Original_fixedDepReqd, global::System.Nullable<decimal> Original_fixedDepValue, global::System.Nullable<bool> Original_advPaymentReqd, global::System.Nullable<bool> Original_seasonalRate, global::System.Nullable<bool> Original_permanentRate, global::System.Nullable<bool> Original_packageRate, global::System.Nullable<System.DateTime> Original_packageStart, global::System.Nullable<System.DateTime> Original_packageEnd, global::System.Nullable<bool> Original_commisionable, global::System.Nullable<bool> Original_taxExempt, global::System.Nullable<bool> Original_Archived, global::System.Nullable<bool> Original_packageLimitedPeriod, global::System.Nullable<bool> Original_discountApplicable, global::System.Nullable<bool> Original_discountAllNightsThroughout, global::System.Nullable<bool> Original_discountOnce, global::System.Nullable<int> Original_discountOnceNightNumValue, global::System.Nullable<bool> Original_discountThroughoutMultiples, global::System.Nullable<int> Original_discountThroughoutMultiplesValue, global::System.Nullable<int> Original_MinNumWkndNights, int ID)
		{
			// The state is read before validation, so a null Code or Original_Code throws without
			// the connection ever being opened.
			global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
			// Code cannot be null in the new values either, and the check happens before any slot
			// is written.
			if ((Code == null))
			{
				throw new global::System.ArgumentNullException("Code");
			}
			else
			{
				Adapter.UpdateCommand.Parameters[0].Value = ((object)(Code));
			}
			// New-value slots carry no flags, so a null Description simply becomes DBNull in slot
			// 1.
			if ((Description == null))
			{
				Adapter.UpdateCommand.Parameters[1].Value = ((object)(System.DBNull.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[1].Value = ((object)(Description));
			}
			// From slot 2 to slot 39, each Nullable new value is unwrapped or replaced with DBNull
			// exactly as in Insert, so a column has the same slot number in both methods.
			if ((NightlyCharging.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[2].Value = ((object)(NightlyCharging.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[2].Value = ((object)(System.DBNull.Value));
			}
			if ((WeeklyCharging.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[3].Value = ((object)(WeeklyCharging.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[3].Value = ((object)(System.DBNull.Value));
			}
			if ((MonthlyCharging.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[4].Value = ((object)(MonthlyCharging.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[4].Value = ((object)(System.DBNull.Value));
			}
			if ((FixedCharge.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[5].Value = ((object)(FixedCharge.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[5].Value = ((object)(System.DBNull.Value));
			}
			if ((MinNumPersons.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[6].Value = ((object)(MinNumPersons.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[6].Value = ((object)(System.DBNull.Value));
			}
			if ((MinNumNights.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[7].Value = ((object)(MinNumNights.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[7].Value = ((object)(System.DBNull.Value));
			}
			// The new day values take slots 8 to 14, as in Insert; their originals appear further
			// down at 56/57 through 68/69.
			if ((AvailMon.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[8].Value = ((object)(AvailMon.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[8].Value = ((object)(System.DBNull.Value));
			}
			if ((AvailTue.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[9].Value = ((object)(AvailTue.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[9].Value = ((object)(System.DBNull.Value));
			}
			if ((AvailWed.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[10].Value = ((object)(AvailWed.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[10].Value = ((object)(System.DBNull.Value));
			}
			if ((AvailThu.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[11].Value = ((object)(AvailThu.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[11].Value = ((object)(System.DBNull.Value));
			}
			if ((AvailFri.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[12].Value = ((object)(AvailFri.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[12].Value = ((object)(System.DBNull.Value));
			}
			if ((AvailSat.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[13].Value = ((object)(AvailSat.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[13].Value = ((object)(System.DBNull.Value));
			}
			if ((AvailSun.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[14].Value = ((object)(AvailSun.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[14].Value = ((object)(System.DBNull.Value));
			}
			if ((IncludesBreakfast.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[15].Value = ((object)(IncludesBreakfast.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[15].Value = ((object)(System.DBNull.Value));
			}
			if ((IncludesLunch.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[16].Value = ((object)(IncludesLunch.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[16].Value = ((object)(System.DBNull.Value));
			}
			if ((IncludesDinner.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[17].Value = ((object)(IncludesDinner.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[17].Value = ((object)(System.DBNull.Value));
			}
			if ((percDepReqd.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[18].Value = ((object)(percDepReqd.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[18].Value = ((object)(System.DBNull.Value));
			}
			if ((percDepValue.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[19].Value = ((object)(percDepValue.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[19].Value = ((object)(System.DBNull.Value));
			}
			if ((fixedDepReqd.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[20].Value = ((object)(fixedDepReqd.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[20].Value = ((object)(System.DBNull.Value));
			}
			if ((fixedDepValue.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[21].Value = ((object)(fixedDepValue.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[21].Value = ((object)(System.DBNull.Value));
			}
			if ((advPaymentReqd.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[22].Value = ((object)(advPaymentReqd.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[22].Value = ((object)(System.DBNull.Value));
			}
			if ((seasonalRate.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[23].Value = ((object)(seasonalRate.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[23].Value = ((object)(System.DBNull.Value));
			}
			if ((permanentRate.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[24].Value = ((object)(permanentRate.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[24].Value = ((object)(System.DBNull.Value));
			}
			if ((packageRate.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[25].Value = ((object)(packageRate.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[25].Value = ((object)(System.DBNull.Value));
			}
			if ((packageStart.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[26].Value = ((object)(packageStart.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[26].Value = ((object)(System.DBNull.Value));
			}
			if ((packageEnd.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[27].Value = ((object)(packageEnd.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[27].Value = ((object)(System.DBNull.Value));
			}
			if ((commisionable.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[28].Value = ((object)(commisionable.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[28].Value = ((object)(System.DBNull.Value));
			}
			if ((taxExempt.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[29].Value = ((object)(taxExempt.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[29].Value = ((object)(System.DBNull.Value));
			}
			// Archived takes new-value slot 30. Its original is compared separately at 100/101, so
			// the two can differ within a single call.
			if ((Archived.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[30].Value = ((object)(Archived.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[30].Value = ((object)(System.DBNull.Value));
			}
			if ((packageLimitedPeriod.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[31].Value = ((object)(packageLimitedPeriod.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[31].Value = ((object)(System.DBNull.Value));
			}
			if ((discountApplicable.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[32].Value = ((object)(discountApplicable.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[32].Value = ((object)(System.DBNull.Value));
			}
			if ((discountAllNightsThroughout.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[33].Value = ((object)(discountAllNightsThroughout.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[33].Value = ((object)(System.DBNull.Value));
			}
			if ((discountOnce.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[34].Value = ((object)(discountOnce.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[34].Value = ((object)(System.DBNull.Value));
			}
			if ((discountOnceNightNumValue.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[35].Value = ((object)(discountOnceNightNumValue.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[35].Value = ((object)(System.DBNull.Value));
			}
			if ((discountThroughoutMultiples.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[36].Value = ((object)(discountThroughoutMultiples.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[36].Value = ((object)(System.DBNull.Value));
			}
			if ((discountThroughoutMultiplesValue.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[37].Value = ((object)(discountThroughoutMultiplesValue.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[37].Value = ((object)(System.DBNull.Value));
			}
			// packageExtrasNotes gets a new-value slot at 38 but no original pair below, so the
			// command is not given its earlier value to compare.
			if ((packageExtrasNotes == null))
			{
				Adapter.UpdateCommand.Parameters[38].Value = ((object)(System.DBNull.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[38].Value = ((object)(packageExtrasNotes));
			}
			if ((MinNumWkndNights.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[39].Value = ((object)(MinNumWkndNights.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[39].Value = ((object)(System.DBNull.Value));
			}
			// Original_ID goes to slot 40, right after the 40 new-value slots, and like ID it
			// needs no flag.
			Adapter.UpdateCommand.Parameters[40].Value = ((object)(Original_ID));
			// A null Original_Code throws here after slots 0 to 40 have been filled. The command
			// never runs, and those leftover values are overwritten by the next call.
			if ((Original_Code == null))
			{
				throw new global::System.ArgumentNullException("Original_Code");
			}
			else
			{
				Adapter.UpdateCommand.Parameters[41].Value = ((object)(Original_Code));
			}
			// The original pairs start at 42, so each sits exactly 40 above its slot in Delete:
			// Description uses 42/43 here and 2/3 there.
			if ((Original_Description == null))
			{
				Adapter.UpdateCommand.Parameters[42].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[43].Value = ((object)(System.DBNull.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[42].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[43].Value = ((object)(Original_Description));
			}
			if ((Original_NightlyCharging.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[44].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[45].Value = ((object)(Original_NightlyCharging.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[44].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[45].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_WeeklyCharging.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[46].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[47].Value = ((object)(Original_WeeklyCharging.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[46].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[47].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_MonthlyCharging.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[48].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[49].Value = ((object)(Original_MonthlyCharging.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[48].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[49].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_FixedCharge.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[50].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[51].Value = ((object)(Original_FixedCharge.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[50].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[51].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_MinNumPersons.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[52].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[53].Value = ((object)(Original_MinNumPersons.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[52].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[53].Value = ((object)(System.DBNull.Value));
			}
			// Original_MinNumNights is column 6 from Description, so it goes to 42 + 2×6 = 54 and
			// 55, which is Delete's 14/15 plus 40.
			if ((Original_MinNumNights.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[54].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[55].Value = ((object)(Original_MinNumNights.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[54].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[55].Value = ((object)(System.DBNull.Value));
			}
			// The original day pairs run from 56/57 for Monday through 68/69 for Sunday, each 40
			// above its Delete counterpart.
			if ((Original_AvailMon.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[56].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[57].Value = ((object)(Original_AvailMon.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[56].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[57].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_AvailTue.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[58].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[59].Value = ((object)(Original_AvailTue.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[58].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[59].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_AvailWed.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[60].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[61].Value = ((object)(Original_AvailWed.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[60].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[61].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_AvailThu.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[62].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[63].Value = ((object)(Original_AvailThu.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[62].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[63].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_AvailFri.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[64].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[65].Value = ((object)(Original_AvailFri.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[64].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[65].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_AvailSat.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[66].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[67].Value = ((object)(Original_AvailSat.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[66].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[67].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_AvailSun.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[68].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[69].Value = ((object)(Original_AvailSun.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[68].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[69].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_IncludesBreakfast.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[70].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[71].Value = ((object)(Original_IncludesBreakfast.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[70].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[71].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_IncludesLunch.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[72].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[73].Value = ((object)(Original_IncludesLunch.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[72].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[73].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_IncludesDinner.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[74].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[75].Value = ((object)(Original_IncludesDinner.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[74].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[75].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_percDepReqd.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[76].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[77].Value = ((object)(Original_percDepReqd.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[76].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[77].Value = ((object)(System.DBNull.Value));
			}
			// Original_percDepValue uses 78/79, which is Delete's 38/39 shifted by 40, and is
			// boxed as a decimal.
			if ((Original_percDepValue.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[78].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[79].Value = ((object)(Original_percDepValue.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[78].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[79].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_fixedDepReqd.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[80].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[81].Value = ((object)(Original_fixedDepReqd.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[80].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[81].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_fixedDepValue.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[82].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[83].Value = ((object)(Original_fixedDepValue.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[82].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[83].Value = ((object)(System.DBNull.Value));
			}
			// Original_advPaymentReqd is column 21 from Description: 42 + 2×21 = 84 and 85.
			if ((Original_advPaymentReqd.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[84].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[85].Value = ((object)(Original_advPaymentReqd.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[84].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[85].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_seasonalRate.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[86].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[87].Value = ((object)(Original_seasonalRate.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[86].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[87].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_permanentRate.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[88].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[89].Value = ((object)(Original_permanentRate.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[88].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[89].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_packageRate.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[90].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[91].Value = ((object)(Original_packageRate.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[90].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[91].Value = ((object)(System.DBNull.Value));
			}
			// The original package dates use 92/93 and 94/95. A missing date is sent as flag 1
			// with DBNull.
			if ((Original_packageStart.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[92].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[93].Value = ((object)(Original_packageStart.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[92].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[93].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_packageEnd.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[94].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[95].Value = ((object)(Original_packageEnd.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[94].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[95].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_commisionable.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[96].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[97].Value = ((object)(Original_commisionable.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[96].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[97].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_taxExempt.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[98].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[99].Value = ((object)(Original_taxExempt.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[98].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[99].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_Archived.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[101].Value = ((object)(Original_Archived.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[101].Value = ((object)(System.DBNull.Value));
			}
			// Original_packageLimitedPeriod is column 30 from Description: 42 + 2×30 = 102 and
			// 103.
			if ((Original_packageLimitedPeriod.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[102].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[103].Value = ((object)(Original_packageLimitedPeriod.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[102].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[103].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_discountApplicable.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[104].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[105].Value = ((object)(Original_discountApplicable.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[104].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[105].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_discountAllNightsThroughout.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[106].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[107].Value = ((object)(Original_discountAllNightsThroughout.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[106].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[107].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_discountOnce.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[108].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[109].Value = ((object)(Original_discountOnce.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[108].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[109].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_discountOnceNightNumValue.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[110].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[111].Value = ((object)(Original_discountOnceNightNumValue.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[110].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[111].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_discountThroughoutMultiples.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[112].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[113].Value = ((object)(Original_discountThroughoutMultiples.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[112].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[113].Value = ((object)(System.DBNull.Value));
			}
			if ((Original_discountThroughoutMultiplesValue.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[114].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[115].Value = ((object)(Original_discountThroughoutMultiplesValue.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[114].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[115].Value = ((object)(System.DBNull.Value));
			}
			// The last original pair, for MinNumWkndNights, fills 116 and 117, leaving 118 as the
			// only slot still to be set.
			if ((Original_MinNumWkndNights.HasValue == true))
			{
				Adapter.UpdateCommand.Parameters[116].Value = ((object)(0));
				Adapter.UpdateCommand.Parameters[117].Value = ((object)(Original_MinNumWkndNights.Value));
			}
			else
			{
				Adapter.UpdateCommand.Parameters[116].Value = ((object)(1));
				Adapter.UpdateCommand.Parameters[117].Value = ((object)(System.DBNull.Value));
			}
			// The trailing ID goes in the final slot, 118, separate from Original_ID at 40. The
			// shorter overload below passes the same number to both.
			Adapter.UpdateCommand.Parameters[118].Value = ((object)(ID));
			// The Open bit is tested as in Delete and Insert, so a caller's already-open
			// connection is left as it is.
			if ((previousConnectionState & global::System.Data.ConnectionState.Open) 
						!= global::System.Data.ConnectionState.Open)
			{
				Adapter.UpdateCommand.Connection.Open();
			}
			int returnValue;
			try
			{
				// The affected count is returned, and 0 is returned rather than thrown. This
				// differs from the row-based Update overloads, where the adapter turns a zero
				// count into DBConcurrencyException.
				int returnValueField = Adapter.UpdateCommand.ExecuteNonQuery();
				returnValue = returnValueField;
			}
			finally
			{
				// The connection is closed only if this call found it Closed, whether the command
				// succeeded or threw.
				if ((previousConnectionState == ConnectionState.Closed))
				{
					Adapter.UpdateCommand.Connection.Close();
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Convenience form without a separate new ID. It forwards every argument and repeats
		/// Original_ID as the final ID argument, so slot 118 gets the same number as slot 40.
		/// Validation, connection handling and the return value are those of the full overload.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
		[global::System.ComponentModel.Design.HelpKeyword("vs.data.TableAdapter")]
		public virtual int Update(string Code, string Description, global::System.Nullable<bool> NightlyCharging, global::System.Nullable<bool> WeeklyCharging, global::System.Nullable<bool> MonthlyCharging, global::System.Nullable<bool> FixedCharge, global::System.Nullable<int> MinNumPersons, global::System.Nullable<int> MinNumNights, global::System.Nullable<bool> AvailMon, global::System.Nullable<bool> AvailTue, global::System.Nullable<bool> AvailWed, global::System.Nullable<bool> AvailThu, global::System.Nullable<bool> AvailFri, global::System.Nullable<bool> AvailSat, global::System.Nullable<bool> AvailSun, global::System.Nullable<bool> IncludesBreakfast, global::System.Nullable<bool> IncludesLunch, global::System.Nullable<bool> IncludesDinner, global::System.Nullable<bool> percDepReqd, global::System.Nullable<decimal> percDepValue, global::System.Nullable<bool> fixedDepReqd, global::System.Nullable<decimal> fixedDepValue, global::System.Nullable<bool> advPaymentReqd, global::System.Nullable<bool> seasonalRate, global::System.Nullable<bool> permanentRate, global::System.Nullable<bool> packageRate, global::System.Nullable<System.DateTime> packageStart, global::System.Nullable<System.DateTime> packageEnd, global::System.Nullable<bool> commisionable, global::System.Nullable<bool> taxExempt, global::System.Nullable<bool> Archived, global::System.Nullable<bool> packageLimitedPeriod, global::System.Nullable<bool> discountApplicable, global::System.Nullable<bool> discountAllNightsThroughout, global::System.Nullable<bool> discountOnce, global::System.Nullable<int> discountOnceNightNumValue, global::System.Nullable<bool> discountThroughoutMultiples, global::System.Nullable<int> discountThroughoutMultiplesValue, string packageExtrasNotes, global::System.Nullable<int> MinNumWkndNights, int Original_ID, string Original_Code, string Original_Description, global::System.Nullable<bool> Original_NightlyCharging, global::System.Nullable<bool> Original_WeeklyCharging, global::System.Nullable<bool> Original_MonthlyCharging, global::System.Nullable<bool> Original_FixedCharge, global::System.Nullable<int> Original_MinNumPersons, global::System.Nullable<int> Original_MinNumNights, global::System.Nullable<bool> Original_AvailMon, global::System.Nullable<bool> Original_AvailTue, global::System.Nullable<bool> Original_AvailWed, global::System.Nullable<bool> Original_AvailThu, global::System.Nullable<bool> Original_AvailFri, global::System.Nullable<bool> Original_AvailSat, global::System.Nullable<bool> Original_AvailSun, global::System.Nullable<bool> Original_IncludesBreakfast, global::System.Nullable<bool> Original_IncludesLunch, global::System.Nullable<bool> Original_IncludesDinner, global::System.Nullable<bool> Original_percDepReqd, global::System.Nullable<decimal> Original_percDepValue, global::System.Nullable<bool> Original_fixedDepReqd, global::System.Nullable<decimal> Original_fixedDepValue, global::System.Nullable<bool> Original_advPaymentReqd, global::System.Nullable<bool> Original_seasonalRate, global::System.Nullable<bool> Original_permanentRate, global::System.Nullable<bool> Original_packageRate, global::System.Nullable<System.DateTime> Original_packageStart, global::System.Nullable<System.DateTime> Original_packageEnd, global::System.Nullable<bool> Original_commisionable, global::System.Nullable<bool> Original_taxExempt, global::System.Nullable<bool> Original_Archived, global::System.Nullable<bool> Original_packageLimitedPeriod, global::System.Nullable<bool> Original_discountApplicable, global::System.Nullable<bool> Original_discountAllNightsThroughout, global::System.Nullable<bool> Original_discountOnce, global::System.Nullable<int> Original_discountOnceNightNumValue, global::System.Nullable<bool> Original_discountThroughoutMultiples, global::System.Nullable<int> Original_discountThroughoutMultiplesValue, global::System.Nullable<int> Original_MinNumWkndNights)
		{
			return this.Update(Code, Description, NightlyCharging, WeeklyCharging, MonthlyCharging, FixedCharge, MinNumPersons, MinNumNights, AvailMon, AvailTue, AvailWed, AvailThu, AvailFri, AvailSat, AvailSun, IncludesBreakfast, IncludesLunch, IncludesDinner, percDepReqd, percDepValue, fixedDepReqd, fixedDepValue, advPaymentReqd, seasonalRate, permanentRate, packageRate, packageStart, packageEnd, commisionable, taxExempt, Archived, packageLimitedPeriod, discountApplicable, discountAllNightsThroughout, discountOnce, discountOnceNightNumValue, discountThroughoutMultiples, discountThroughoutMultiplesValue, packageExtrasNotes, MinNumWkndNights, Original_ID, Original_Code, Original_Description, Original_NightlyCharging, Original_WeeklyCharging, Original_MonthlyCharging, Original_FixedCharge, Original_MinNumPersons, Original_MinNumNights, Original_AvailMon, Original_AvailTue, Original_AvailWed, Original_AvailThu, Original_AvailFri, Original_AvailSat, Original_AvailSun, Original_IncludesBreakfast, Original_IncludesLunch, Original_IncludesDinner, Original_percDepReqd, Original_percDepValue, Original_fixedDepReqd, Original_fixedDepValue, Original_advPaymentReqd, Original_seasonalRate, Original_permanentRate, Original_packageRate, Original_packageStart, Original_packageEnd, Original_commisionable, Original_taxExempt, Original_Archived, Original_packageLimitedPeriod, Original_discountApplicable, Original_discountAllNightsThroughout, Original_discountOnce, Original_discountOnceNightNumValue, Original_discountThroughoutMultiples, Original_discountThroughoutMultiplesValue, Original_MinNumWkndNights, Original_ID);
		}

        internal static void RemoveClosingHandler(global::System.Windows.Forms.Form form, global::System.Windows.Forms.FormClosingEventHandler handler, int key1, int key2) {
            while ((key2 ^ key1) != 99) {
            }
            // Unsubscribes the given handler from the form's FormClosing event, so closing the
            // form no longer invokes it. Removing a handler that was never attached leaves the
            // event's handler list unchanged.
            form.FormClosing -= handler;
        }
	}

}
