namespace HotelMaster
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Features")]
	public class Feature : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _FeatureName;

		private System.Nullable<int> _SortOrder;

		private EntitySet<UnitFeature> _UnitFeatures;

		private EntitySet<UnitTypeStandardFeature> _UnitTypeStandardFeatures;

		public Feature()
		{
			this._UnitFeatures = new EntitySet<UnitFeature>(new Action<UnitFeature>(this.attach_UnitFeatures), new Action<UnitFeature>(this.detach_UnitFeatures));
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FeatureName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string FeatureName
		{
			get
			{
				return this._FeatureName;
			}
			set
			{
				if ((this._FeatureName != value))
				{
					this.SendPropertyChanging();
					this._FeatureName = value;
					this.SendPropertyChanged("FeatureName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortOrder", DbType="Int")]
		public System.Nullable<int> SortOrder
		{
			get
			{
				return this._SortOrder;
			}
			set
			{
				if ((this._SortOrder != value))
				{
					this.SendPropertyChanging();
					this._SortOrder = value;
					this.SendPropertyChanged("SortOrder");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Feature_UnitFeature", Storage="_UnitFeatures", ThisKey="ID", OtherKey="FeatureID")]
		public EntitySet<UnitFeature> UnitFeatures
		{
			get
			{
				return this._UnitFeatures;
			}
			set
			{
				this._UnitFeatures.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Feature_UnitTypeStandardFeature", Storage="_UnitTypeStandardFeatures", ThisKey="ID", OtherKey="FeatureID")]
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

		private void attach_UnitFeatures(UnitFeature entity)
		{
			this.SendPropertyChanging();
			entity.Feature = this;
		}

		private void detach_UnitFeatures(UnitFeature entity)
		{
			this.SendPropertyChanging();
			entity.Feature = null;
		}

		private void attach_UnitTypeStandardFeatures(UnitTypeStandardFeature entity)
		{
			this.SendPropertyChanging();
			entity.Feature = this;
		}

		private void detach_UnitTypeStandardFeatures(UnitTypeStandardFeature entity)
		{
			this.SendPropertyChanging();
			entity.Feature = null;
		}
	}
}
