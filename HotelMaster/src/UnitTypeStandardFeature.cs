namespace HotelMaster
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UnitTypeStandardFeatures")]
	public class UnitTypeStandardFeature : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private int _TypeID;

		private int _FeatureID;

		private System.Nullable<int> _FeatureCount;

		private EntityRef<Feature> _Feature;

		private EntityRef<UnitType> _UnitType;

		public UnitTypeStandardFeature()
		{
			this._Feature = default(EntityRef<Feature>);
			this._UnitType = default(EntityRef<UnitType>);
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeID", DbType="Int NOT NULL")]
		public int TypeID
		{
			get
			{
				return this._TypeID;
			}
			set
			{
				if ((this._TypeID != value))
				{
					if (this._UnitType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TypeID = value;
					this.SendPropertyChanged("TypeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeatureID", DbType="Int NOT NULL")]
		public int FeatureID
		{
			get
			{
				return this._FeatureID;
			}
			set
			{
				if ((this._FeatureID != value))
				{
					if (this._Feature.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._FeatureID = value;
					this.SendPropertyChanged("FeatureID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeatureCount", DbType="Int")]
		public System.Nullable<int> FeatureCount
		{
			get
			{
				return this._FeatureCount;
			}
			set
			{
				if ((this._FeatureCount != value))
				{
					this.SendPropertyChanging();
					this._FeatureCount = value;
					this.SendPropertyChanged("FeatureCount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Feature_UnitTypeStandardFeature", Storage="_Feature", ThisKey="FeatureID", OtherKey="ID", IsForeignKey=true)]
		public Feature Feature
		{
			get
			{
				return this._Feature.Entity;
			}
			set
			{
				Feature previousValue = this._Feature.Entity;
				if (((previousValue != value) 
							|| (this._Feature.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Feature.Entity = null;
						previousValue.UnitTypeStandardFeatures.Remove(this);
					}
					this._Feature.Entity = value;
					if ((value != null))
					{
						value.UnitTypeStandardFeatures.Add(this);
						this._FeatureID = value.ID;
					}
					else
					{
						this._FeatureID = default(int);
					}
					this.SendPropertyChanged("Feature");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitType_UnitTypeStandardFeature", Storage="_UnitType", ThisKey="TypeID", OtherKey="ID", IsForeignKey=true)]
		public UnitType UnitType
		{
			get
			{
				return this._UnitType.Entity;
			}
			set
			{
				UnitType previousValue = this._UnitType.Entity;
				if (((previousValue != value) 
							|| (this._UnitType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UnitType.Entity = null;
						previousValue.UnitTypeStandardFeatures.Remove(this);
					}
					this._UnitType.Entity = value;
					if ((value != null))
					{
						value.UnitTypeStandardFeatures.Add(this);
						this._TypeID = value.ID;
					}
					else
					{
						this._TypeID = default(int);
					}
					this.SendPropertyChanged("UnitType");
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
