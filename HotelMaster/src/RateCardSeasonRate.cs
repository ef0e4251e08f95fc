/*
 * Maps one row of the dbo.RateCardSeasonRates table as a LINQ to SQL entity that holds the prices
 * one rate card charges in one season. Each column property compares the new value, calls its
 * partial hook, raises PropertyChanging, writes the field, raises PropertyChanged and calls the
 * Changed hook, so a change tracker can record edits. The RateCard and Season properties keep each
 * parent's RateCardSeasonRates collection and the matching key field in step. Once a parent has
 * been loaded or assigned, the raw RateCardID or SeasonID can no longer be set directly and must
 * change through the association.
 */
namespace HotelMaster
{
	using Settings = global::HotelMaster.Properties.Settings;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RateCardSeasonRates")]
	public partial class RateCardSeasonRate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// no object is allocated per change, and listeners cannot tell from this event which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Filled by the database on insert.
		/// </summary>
		private int _ID;
		
		private int _RateCardID;
		
		private int _SeasonID;
		
		/// <summary>
		/// Stored in a nullable Bit column, so it can be true, false or null.
		/// </summary>
		private System.Nullable<bool> _adjustByPerc;
		
		private System.Nullable<decimal> _percAdjustment;
		
		/// <summary>
		/// This and the other rate fields below map to nullable Decimal(18,2) columns, so null
		/// stands for a NULL column and stored values keep at most two decimal places.
		/// </summary>
		private System.Nullable<decimal> _WeeknightRate;
		
		private System.Nullable<decimal> _WkndNightRate;
		
		private System.Nullable<decimal> _ExtraAdultNightRate;
		
		private System.Nullable<decimal> _ExtraChildNightRate;
		
		private System.Nullable<decimal> _SingleOccNightAdj;
		
		private System.Nullable<decimal> _WeeklyRate;
		
		private System.Nullable<decimal> _MonthlyRate;
		
		private System.Nullable<decimal> _FixedRate;
		
		private System.Nullable<decimal> _ExtraAdultExtRate;
		
		private System.Nullable<decimal> _ExtraChildExtRate;
		
		private System.Nullable<decimal> _SingleOccExtAdj;
		
		/// <summary>
		/// Holds the parent rate card reference; HasLoadedOrAssignedValue turns true once it is
		/// loaded or set, which the RateCardID setter checks.
		/// </summary>
		private EntityRef<RateCard> _RateCard;
		
		private EntityRef<Season> _Season;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks that another part of this partial class may implement; any that are left
		/// unimplemented are dropped together with their calls and cost nothing.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnRateCardIDChanging(int value);
		partial void OnRateCardIDChanged();
		partial void OnSeasonIDChanging(int value);
		partial void OnSeasonIDChanged();
		partial void OnadjustByPercChanging(System.Nullable<bool> value);
		partial void OnadjustByPercChanged();
		partial void OnpercAdjustmentChanging(System.Nullable<decimal> value);
		partial void OnpercAdjustmentChanged();
		partial void OnWeeknightRateChanging(System.Nullable<decimal> value);
		partial void OnWeeknightRateChanged();
		partial void OnWkndNightRateChanging(System.Nullable<decimal> value);
		partial void OnWkndNightRateChanged();
		partial void OnExtraAdultNightRateChanging(System.Nullable<decimal> value);
		partial void OnExtraAdultNightRateChanged();
		partial void OnExtraChildNightRateChanging(System.Nullable<decimal> value);
		partial void OnExtraChildNightRateChanged();
		partial void OnSingleOccNightAdjChanging(System.Nullable<decimal> value);
		partial void OnSingleOccNightAdjChanged();
		partial void OnWeeklyRateChanging(System.Nullable<decimal> value);
		partial void OnWeeklyRateChanged();
		partial void OnMonthlyRateChanging(System.Nullable<decimal> value);
		partial void OnMonthlyRateChanged();
		partial void OnFixedRateChanging(System.Nullable<decimal> value);
		partial void OnFixedRateChanged();
		partial void OnExtraAdultExtRateChanging(System.Nullable<decimal> value);
		partial void OnExtraAdultExtRateChanged();
		partial void OnExtraChildExtRateChanging(System.Nullable<decimal> value);
		partial void OnExtraChildExtRateChanged();
		partial void OnSingleOccExtAdjChanging(System.Nullable<decimal> value);
		partial void OnSingleOccExtAdjChanged();
		#endregion
		
		/// <summary>
		/// A default EntityRef has no loaded or assigned value, so the first assignment to RateCard
		/// or Season passes the association setters' guard even when null is assigned. OnCreated
		/// runs last so a hook sees both references initialised.
		/// </summary>
		public RateCardSeasonRate()
		{
			this._RateCard = default(EntityRef<RateCard>);
			this._Season = default(EntityRef<Season>);
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated means the database assigns this value, and AutoSync.OnInsert reads it back
		/// into _ID after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Equal values return early, so assigning the current value fires no hooks or
				// events.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// PropertyChanging is raised before the field is written, so a listener can
					// still read the old value.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCardID", DbType="Int NOT NULL")]
		public int RateCardID
		{
			get
			{
				return this._RateCardID;
			}
			set
			{
				if ((this._RateCardID != value))
				{
					// Once the RateCard entity is loaded or assigned, a different raw key would
					// disagree with it, so the setter throws; change the parent through the
					// RateCard property instead.
					if (this._RateCard.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnRateCardIDChanging(value);
					this.SendPropertyChanging();
					this._RateCardID = value;
					this.SendPropertyChanged("RateCardID");
					this.OnRateCardIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeasonID", DbType="Int NOT NULL")]
		public int SeasonID
		{
			get
			{
				return this._SeasonID;
			}
			set
			{
				if ((this._SeasonID != value))
				{
					// Same rule as RateCardID: once Season is loaded or assigned, set the Season
					// property rather than this key.
					if (this._Season.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSeasonIDChanging(value);
					this.SendPropertyChanging();
					this._SeasonID = value;
					this.SendPropertyChanged("SeasonID");
					this.OnSeasonIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_adjustByPerc", DbType="Bit")]
		public System.Nullable<bool> adjustByPerc
		{
			get
			{
				return this._adjustByPerc;
			}
			set
			{
				// With nullable operands, null and a value compare unequal while null and null
				// compare equal, so setting null over null raises nothing.
				if ((this._adjustByPerc != value))
				{
					this.OnadjustByPercChanging(value);
					this.SendPropertyChanging();
					this._adjustByPerc = value;
					this.SendPropertyChanged("adjustByPerc");
					this.OnadjustByPercChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_percAdjustment", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> percAdjustment
		{
			get
			{
				return this._percAdjustment;
			}
			set
			{
				if ((this._percAdjustment != value))
				{
					this.OnpercAdjustmentChanging(value);
					this.SendPropertyChanging();
					this._percAdjustment = value;
					this.SendPropertyChanged("percAdjustment");
					this.OnpercAdjustmentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeeknightRate", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> WeeknightRate
		{
			get
			{
				return this._WeeknightRate;
			}
			set
			{
				if ((this._WeeknightRate != value))
				{
					this.OnWeeknightRateChanging(value);
					this.SendPropertyChanging();
					this._WeeknightRate = value;
					this.SendPropertyChanged("WeeknightRate");
					this.OnWeeknightRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WkndNightRate", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> WkndNightRate
		{
			get
			{
				return this._WkndNightRate;
			}
			set
			{
				if ((this._WkndNightRate != value))
				{
					this.OnWkndNightRateChanging(value);
					this.SendPropertyChanging();
					this._WkndNightRate = value;
					this.SendPropertyChanged("WkndNightRate");
					this.OnWkndNightRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraAdultNightRate", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExtraAdultNightRate
		{
			get
			{
				return this._ExtraAdultNightRate;
			}
			set
			{
				if ((this._ExtraAdultNightRate != value))
				{
					this.OnExtraAdultNightRateChanging(value);
					this.SendPropertyChanging();
					this._ExtraAdultNightRate = value;
					this.SendPropertyChanged("ExtraAdultNightRate");
					this.OnExtraAdultNightRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraChildNightRate", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExtraChildNightRate
		{
			get
			{
				return this._ExtraChildNightRate;
			}
			set
			{
				if ((this._ExtraChildNightRate != value))
				{
					this.OnExtraChildNightRateChanging(value);
					this.SendPropertyChanging();
					this._ExtraChildNightRate = value;
					this.SendPropertyChanged("ExtraChildNightRate");
					this.OnExtraChildNightRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SingleOccNightAdj", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SingleOccNightAdj
		{
			get
			{
				return this._SingleOccNightAdj;
			}
			set
			{
				if ((this._SingleOccNightAdj != value))
				{
					this.OnSingleOccNightAdjChanging(value);
					this.SendPropertyChanging();
					this._SingleOccNightAdj = value;
					this.SendPropertyChanged("SingleOccNightAdj");
					this.OnSingleOccNightAdjChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeeklyRate", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> WeeklyRate
		{
			get
			{
				return this._WeeklyRate;
			}
			set
			{
				if ((this._WeeklyRate != value))
				{
					this.OnWeeklyRateChanging(value);
					this.SendPropertyChanging();
					this._WeeklyRate = value;
					this.SendPropertyChanged("WeeklyRate");
					this.OnWeeklyRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthlyRate", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MonthlyRate
		{
			get
			{
				return this._MonthlyRate;
			}
			set
			{
				if ((this._MonthlyRate != value))
				{
					this.OnMonthlyRateChanging(value);
					this.SendPropertyChanging();
					this._MonthlyRate = value;
					this.SendPropertyChanged("MonthlyRate");
					this.OnMonthlyRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FixedRate", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> FixedRate
		{
			get
			{
				return this._FixedRate;
			}
			set
			{
				if ((this._FixedRate != value))
				{
					this.OnFixedRateChanging(value);
					this.SendPropertyChanging();
					this._FixedRate = value;
					this.SendPropertyChanged("FixedRate");
					this.OnFixedRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraAdultExtRate", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExtraAdultExtRate
		{
			get
			{
				return this._ExtraAdultExtRate;
			}
			set
			{
				if ((this._ExtraAdultExtRate != value))
				{
					this.OnExtraAdultExtRateChanging(value);
					this.SendPropertyChanging();
					this._ExtraAdultExtRate = value;
					this.SendPropertyChanged("ExtraAdultExtRate");
					this.OnExtraAdultExtRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraChildExtRate", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExtraChildExtRate
		{
			get
			{
				return this._ExtraChildExtRate;
			}
			set
			{
				if ((this._ExtraChildExtRate != value))
				{
					this.OnExtraChildExtRateChanging(value);
					this.SendPropertyChanging();
					this._ExtraChildExtRate = value;
					this.SendPropertyChanged("ExtraChildExtRate");
					this.OnExtraChildExtRateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SingleOccExtAdj", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SingleOccExtAdj
		{
			get
			{
				return this._SingleOccExtAdj;
			}
			set
			{
				if ((this._SingleOccExtAdj != value))
				{
					this.OnSingleOccExtAdjChanging(value);
					this.SendPropertyChanging();
					this._SingleOccExtAdj = value;
					this.SendPropertyChanged("SingleOccExtAdj");
					this.OnSingleOccExtAdjChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting RateCard to null marks this row for deletion on submit
		/// instead of leaving an orphan; the database also deletes it in cascade when the rate card
		/// is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RateCard_RateCardSeasonRate", Storage="_RateCard", ThisKey="RateCardID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public RateCard RateCard
		{
			get
			{
				return this._RateCard.Entity;
			}
			set
			{
				RateCard previousValue = this._RateCard.Entity;
				// Besides a real change, the setter also runs when nothing has been loaded or
				// assigned yet, so a first assignment of null is recorded as well.
				if (((previousValue != value) 
							|| (this._RateCard.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the row leaves the old parent's
						// collection, so if that removal re-enters this setter it sees null as the
						// current value and goes no further.
						this._RateCard.Entity = null;
						previousValue.RateCardSeasonRates.Remove(this);
					}
					this._RateCard.Entity = value;
					if ((value != null))
					{
						// Adding this row to the new parent's collection keeps both sides of the
						// link consistent.
						value.RateCardSeasonRates.Add(this);
						// The key is copied straight into the field because the RateCardID setter
						// would throw now that an entity is assigned; a rate card with ID 7 gives
						// _RateCardID 7.
						this._RateCardID = value.ID;
					}
					else
					{
						// With no parent, the key falls back to 0.
						this._RateCardID = default(int);
					}
					// Only "RateCard" is announced here, even though _RateCardID changed too.
					this.SendPropertyChanged("RateCard");
				}
			}
		}
		
		/// <summary>
		/// Mirrors the RateCard association: it keeps _SeasonID and the season's
		/// RateCardSeasonRates collection in step, deletes the row on submit when set to null, and
		/// is removed by a database cascade when the season is deleted.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Season_RateCardSeasonRate", Storage="_Season", ThisKey="SeasonID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Season Season
		{
			get
			{
				return this._Season.Entity;
			}
			set
			{
				// Same sequence as the RateCard setter: compare, unlink the old parent, link the
				// new one, copy its ID or reset it to 0.
				Season previousValue = this._Season.Entity;
				if (((previousValue != value) 
							|| (this._Season.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Season.Entity = null;
						previousValue.RateCardSeasonRates.Remove(this);
					}
					this._Season.Entity = value;
					if ((value != null))
					{
						value.RateCardSeasonRates.Add(this);
						// Written directly for the same reason as _RateCardID: the SeasonID setter
						// throws once Season holds a value.
						this._SeasonID = value.ID;
					}
					else
					{
						this._SeasonID = default(int);
					}
					this.SendPropertyChanged("Season");
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-name arguments before any mapped property or association
		/// changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change, with the changed property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can add behaviour; it raises nothing while no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new arguments on each call because each one carries a property name, and does so
		/// only when a handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
