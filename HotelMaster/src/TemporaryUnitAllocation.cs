namespace HotelMaster
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TemporaryUnitAllocation")]
	public class TemporaryUnitAllocation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private System.Nullable<int> _Adults;

		private System.Nullable<int> _Children;

		private int _RateCardID;

		private int _UnitID;

		private System.DateTime _StartDate;

		private System.DateTime _EndDate;

		private EntityRef<RateCard> _RateCard;

		private EntityRef<Unit> _Unit;

		public TemporaryUnitAllocation()
		{
			this._RateCard = default(EntityRef<RateCard>);
			this._Unit = default(EntityRef<Unit>);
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adults", DbType="Int")]
		public System.Nullable<int> Adults
		{
			get
			{
				return this._Adults;
			}
			set
			{
				if ((this._Adults != value))
				{
					this.SendPropertyChanging();
					this._Adults = value;
					this.SendPropertyChanged("Adults");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Children", DbType="Int")]
		public System.Nullable<int> Children
		{
			get
			{
				return this._Children;
			}
			set
			{
				if ((this._Children != value))
				{
					this.SendPropertyChanging();
					this._Children = value;
					this.SendPropertyChanged("Children");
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
					if (this._RateCard.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RateCardID = value;
					this.SendPropertyChanged("RateCardID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitID", DbType="Int NOT NULL")]
		public int UnitID
		{
			get
			{
				return this._UnitID;
			}
			set
			{
				if ((this._UnitID != value))
				{
					if (this._Unit.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._UnitID = value;
					this.SendPropertyChanged("UnitID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.DateTime StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime NOT NULL")]
		public System.DateTime EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RateCard_TemporaryUnitAllocation", Storage="_RateCard", ThisKey="RateCardID", OtherKey="ID", IsForeignKey=true)]
		public RateCard RateCard
		{
			get
			{
				return this._RateCard.Entity;
			}
			set
			{
				RateCard previousValue = this._RateCard.Entity;
				if (((previousValue != value) 
							|| (this._RateCard.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RateCard.Entity = null;
						previousValue.TemporaryUnitAllocations.Remove(this);
					}
					this._RateCard.Entity = value;
					if ((value != null))
					{
						value.TemporaryUnitAllocations.Add(this);
						this._RateCardID = value.ID;
					}
					else
					{
						this._RateCardID = default(int);
					}
					this.SendPropertyChanged("RateCard");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Unit_TemporaryUnitAllocation", Storage="_Unit", ThisKey="UnitID", OtherKey="ID", IsForeignKey=true)]
		public Unit Unit
		{
			get
			{
				return this._Unit.Entity;
			}
			set
			{
				Unit previousValue = this._Unit.Entity;
				if (((previousValue != value) 
							|| (this._Unit.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Unit.Entity = null;
						previousValue.TemporaryUnitAllocations.Remove(this);
					}
					this._Unit.Entity = value;
					if ((value != null))
					{
						value.TemporaryUnitAllocations.Add(this);
						this._UnitID = value.ID;
					}
					else
					{
						this._UnitID = default(int);
					}
					this.SendPropertyChanged("Unit");
				}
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
	}
}
