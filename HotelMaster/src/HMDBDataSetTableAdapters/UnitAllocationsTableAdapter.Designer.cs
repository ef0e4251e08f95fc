namespace HotelMaster.HMDBDataSetTableAdapters {
	
	
	/// <summary>
	///Represents the connection and commands used to retrieve and save data.
	///</summary>
	[global::System.ComponentModel.DesignerCategoryAttribute("code")]
	[global::System.ComponentModel.ToolboxItem(true)]
	[global::System.ComponentModel.DataObjectAttribute(true)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	[global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
		", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
	public partial class UnitAllocationsTableAdapter : TableAdapterBase {
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
		[global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
		public virtual int Update(int ReservationID, global::System.Nullable<int> Adults, global::System.Nullable<int> Children, int RateCardID, int UnitID, global::System.Nullable<decimal> AccomDiscountPerc, global::System.Nullable<decimal> AccomDiscountAmount, global::System.Nullable<bool> DiscTypePerc, global::System.Nullable<decimal> SalesTax1Perc, global::System.Nullable<decimal> SalesTax2Perc, global::System.Nullable<decimal> SalesTax3Perc, global::System.Nullable<decimal> GrossDepositReqd, System.DateTime StartDate, System.DateTime EndDate, global::System.Nullable<bool> IncludesBreakfast, global::System.Nullable<bool> IncludesLunch, global::System.Nullable<bool> IncludesDinner, global::System.Nullable<bool> percDepReqd, global::System.Nullable<decimal> percDepValue, global::System.Nullable<bool> fixedDepReqd, global::System.Nullable<decimal> fixedDepValue, global::System.Nullable<bool> advPaymentReqd, int Original_ID, int Original_ReservationID, global::System.Nullable<int> Original_Adults, global::System.Nullable<int> Original_Children, int Original_RateCardID, int Original_UnitID, global::System.Nullable<decimal> Original_AccomDiscountPerc, global::System.Nullable<decimal> Original_AccomDiscountAmount, global::System.Nullable<bool> Original_DiscTypePerc, global::System.Nullable<decimal> Original_SalesTax1Perc, global::System.Nullable<decimal> Original_SalesTax2Perc, global::System.Nullable<decimal> Original_SalesTax3Perc, global::System.Nullable<decimal> Original_GrossDepositReqd, System.DateTime Original_StartDate, System.DateTime Original_EndDate, global::System.Nullable<bool> Original_IncludesBreakfast, global::System.Nullable<bool> Original_IncludesLunch, global::System.Nullable<bool> Original_IncludesDinner, global::System.Nullable<bool> Original_percDepReqd, global::System.Nullable<decimal> Original_percDepValue, global::System.Nullable<bool> Original_fixedDepReqd, global::System.Nullable<decimal> Original_fixedDepValue, global::System.Nullable<bool> Original_advPaymentReqd) {
			return this.Update(ReservationID, Adults, Children, RateCardID, UnitID, AccomDiscountPerc, AccomDiscountAmount, DiscTypePerc, SalesTax1Perc, SalesTax2Perc, SalesTax3Perc, GrossDepositReqd, StartDate, EndDate, IncludesBreakfast, IncludesLunch, IncludesDinner, percDepReqd, percDepValue, fixedDepReqd, fixedDepValue, advPaymentReqd, Original_ID, Original_ReservationID, Original_Adults, Original_Children, Original_RateCardID, Original_UnitID, Original_AccomDiscountPerc, Original_AccomDiscountAmount, Original_DiscTypePerc, Original_SalesTax1Perc, Original_SalesTax2Perc, Original_SalesTax3Perc, Original_GrossDepositReqd, Original_StartDate, Original_EndDate, Original_IncludesBreakfast, Original_IncludesLunch, Original_IncludesDinner, Original_percDepReqd, Original_percDepValue, Original_fixedDepReqd, Original_fixedDepValue, Original_advPaymentReqd, Original_ID);
		}
	}
}
