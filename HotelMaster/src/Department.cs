namespace HotelMaster
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Departments")]
	public class Department : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _DeptName;

		private System.Nullable<int> _SortOrder;

		private EntitySet<ExtraItemRecord> _ExtraItemRecords;

		public Department()
		{
			this._ExtraItemRecords = new EntitySet<ExtraItemRecord>(new Action<ExtraItemRecord>(this.attach_ExtraItemRecords), new Action<ExtraItemRecord>(this.detach_ExtraItemRecords));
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeptName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string DeptName
		{
			get
			{
				return this._DeptName;
			}
			set
			{
				if ((this._DeptName != value))
				{
					this.SendPropertyChanging();
					this._DeptName = value;
					this.SendPropertyChanged("DeptName");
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Department_ExtraItemRecord", Storage="_ExtraItemRecords", ThisKey="ID", OtherKey="DeptID")]
		public EntitySet<ExtraItemRecord> ExtraItemRecords
		{
			get
			{
				return this._ExtraItemRecords;
			}
			set
			{
				this._ExtraItemRecords.Assign(value);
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

		private void attach_ExtraItemRecords(ExtraItemRecord entity)
		{
			this.SendPropertyChanging();
			entity.Department = this;
		}

		private void detach_ExtraItemRecords(ExtraItemRecord entity)
		{
			this.SendPropertyChanging();
			entity.Department = null;
		}
	}
}
