namespace HotelMaster
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PackageExtraItems")]
	public class PackageExtraItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private int _RateCodeID;

		private string _AccountType;

		private string _ExtraItemName;

		private int _Units;

		private EntityRef<RateCode> _RateCode;

		public PackageExtraItem()
		{
			this._RateCode = default(EntityRef<RateCode>);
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCodeID", DbType="Int NOT NULL")]
		public int RateCodeID
		{
			get
			{
				return this._RateCodeID;
			}
			set
			{
				if ((this._RateCodeID != value))
				{
					if (this._RateCode.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RateCodeID = value;
					this.SendPropertyChanged("RateCodeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountType", DbType="NVarChar(50)")]
		public string AccountType
		{
			get
			{
				return this._AccountType;
			}
			set
			{
				if ((this._AccountType != value))
				{
					this.SendPropertyChanging();
					this._AccountType = value;
					this.SendPropertyChanged("AccountType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraItemName", DbType="NVarChar(50)")]
		public string ExtraItemName
		{
			get
			{
				return this._ExtraItemName;
			}
			set
			{
				if ((this._ExtraItemName != value))
				{
					this.SendPropertyChanging();
					this._ExtraItemName = value;
					this.SendPropertyChanged("ExtraItemName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Units", DbType="Int NOT NULL")]
		public int Units
		{
			get
			{
				return this._Units;
			}
			set
			{
				if ((this._Units != value))
				{
					this.SendPropertyChanging();
					this._Units = value;
					this.SendPropertyChanged("Units");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RateCode_PackageExtraItem", Storage="_RateCode", ThisKey="RateCodeID", OtherKey="ID", IsForeignKey=true)]
		public RateCode RateCode
		{
			get
			{
				return this._RateCode.Entity;
			}
			set
			{
				RateCode previousValue = this._RateCode.Entity;
				if (((previousValue != value) 
							|| (this._RateCode.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RateCode.Entity = null;
						previousValue.PackageExtraItems.Remove(this);
					}
					this._RateCode.Entity = value;
					if ((value != null))
					{
						value.PackageExtraItems.Add(this);
						this._RateCodeID = value.ID;
					}
					else
					{
						this._RateCodeID = default(int);
					}
					this.SendPropertyChanged("RateCode");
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
