namespace HotelMaster
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UnitTypes")]
	public class UnitType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _TypeName;

		private string _Description;

		private System.Nullable<int> _Sleeps;

		private System.Nullable<int> _MinGuestChrg;

		private System.Nullable<bool> _SingleOccAllowed;

		private System.Nullable<bool> _ChildTempBedAllowed;

		private System.Nullable<bool> _Archived;

		private System.Nullable<int> _SortIndex;

		private EntitySet<RateCard> _RateCards;

		private EntitySet<Unit> _Units;

		private EntitySet<UnitTypeStandardFeature> _UnitTypeStandardFeatures;

		public UnitType()
		{
			this._RateCards = new EntitySet<RateCard>(new Action<RateCard>(this.attach_RateCards), new Action<RateCard>(this.detach_RateCards));
			this._Units = new EntitySet<Unit>(new Action<Unit>(this.attach_Units), new Action<Unit>(this.detach_Units));
			this._UnitTypeStandardFeatures = new EntitySet<UnitTypeStandardFeature>(new Action<UnitTypeStandardFeature>(this.attach_UnitTypeStandardFeatures), new Action<UnitTypeStandardFeature>(this.detach_UnitTypeStandardFeatures));
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TypeName
		{
			get
			{
				return this._TypeName;
			}
			set
			{
				if ((this._TypeName != value))
				{
					this.SendPropertyChanging();
					this._TypeName = value;
					this.SendPropertyChanged("TypeName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sleeps", DbType="Int")]
		public System.Nullable<int> Sleeps
		{
			get
			{
				return this._Sleeps;
			}
			set
			{
				if ((this._Sleeps != value))
				{
					this.SendPropertyChanging();
					this._Sleeps = value;
					this.SendPropertyChanged("Sleeps");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinGuestChrg", DbType="Int")]
		public System.Nullable<int> MinGuestChrg
		{
			get
			{
				return this._MinGuestChrg;
			}
			set
			{
				if ((this._MinGuestChrg != value))
				{
					this.SendPropertyChanging();
					this._MinGuestChrg = value;
					this.SendPropertyChanged("MinGuestChrg");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SingleOccAllowed", DbType="Bit")]
		public System.Nullable<bool> SingleOccAllowed
		{
			get
			{
				return this._SingleOccAllowed;
			}
			set
			{
				if ((this._SingleOccAllowed != value))
				{
					this.SendPropertyChanging();
					this._SingleOccAllowed = value;
					this.SendPropertyChanged("SingleOccAllowed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChildTempBedAllowed", DbType="Bit")]
		public System.Nullable<bool> ChildTempBedAllowed
		{
			get
			{
				return this._ChildTempBedAllowed;
			}
			set
			{
				if ((this._ChildTempBedAllowed != value))
				{
					this.SendPropertyChanging();
					this._ChildTempBedAllowed = value;
					this.SendPropertyChanged("ChildTempBedAllowed");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Archived", DbType="Bit")]
		public System.Nullable<bool> Archived
		{
			get
			{
				return this._Archived;
			}
			set
			{
				if ((this._Archived != value))
				{
					this.SendPropertyChanging();
					this._Archived = value;
					this.SendPropertyChanged("Archived");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex", DbType="Int")]
		public System.Nullable<int> SortIndex
		{
			get
			{
				return this._SortIndex;
			}
			set
			{
				if ((this._SortIndex != value))
				{
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitType_RateCard", Storage="_RateCards", ThisKey="ID", OtherKey="Type")]
		public EntitySet<RateCard> RateCards
		{
			get
			{
				return this._RateCards;
			}
			set
			{
				this._RateCards.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitType_Unit", Storage="_Units", ThisKey="ID", OtherKey="TypeID")]
		public EntitySet<Unit> Units
		{
			get
			{
				return this._Units;
			}
			set
			{
				this._Units.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitType_UnitTypeStandardFeature", Storage="_UnitTypeStandardFeatures", ThisKey="ID", OtherKey="TypeID")]
		public EntitySet<UnitTypeStandardFeature> UnitTypeStandardFeatures
		{
			get
			{
				return this._UnitTypeStandardFeatures;
			}
			set
			{
				this._UnitTypeStandardFeatures.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_RateCards(RateCard entity)
		{
			this.SendPropertyChanging();
			entity.UnitType = this;
		}

		private void detach_RateCards(RateCard entity)
		{
			this.SendPropertyChanging();
			entity.UnitType = null;
		}

		private void attach_Units(Unit entity)
		{
			this.SendPropertyChanging();
			entity.UnitType = this;
		}

		private void detach_Units(Unit entity)
		{
			this.SendPropertyChanging();
			entity.UnitType = null;
		}

		private void attach_UnitTypeStandardFeatures(UnitTypeStandardFeature entity)
		{
			this.SendPropertyChanging();
			entity.UnitType = this;
		}

		private void detach_UnitTypeStandardFeatures(UnitTypeStandardFeature entity)
		{
			this.SendPropertyChanging();
			entity.UnitType = null;
		}
	}
}
