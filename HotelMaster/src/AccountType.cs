namespace HotelMaster
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccountTypes")]
	public class AccountType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _AccountTypeName;

		private bool _SalesTax1Eligible;

		private bool _SalesTax2Eligible;

		private bool _SalesTax3Eligible;

		private bool _Archived;

		private EntitySet<AccomFolioChargeItem> _AccomFolioChargeItems;

		private EntitySet<ExtraItemRecord> _ExtraItemRecords;

		private EntitySet<ExtraItemTaskType> _ExtraItemTaskTypes;

		private EntitySet<Task> _Tasks;

		public AccountType()
		{
			this._AccomFolioChargeItems = new EntitySet<AccomFolioChargeItem>(new Action<AccomFolioChargeItem>(this.attach_AccomFolioChargeItems), new Action<AccomFolioChargeItem>(this.detach_AccomFolioChargeItems));
			this._ExtraItemRecords = new EntitySet<ExtraItemRecord>(new Action<ExtraItemRecord>(this.attach_ExtraItemRecords), new Action<ExtraItemRecord>(this.detach_ExtraItemRecords));
			this._ExtraItemTaskTypes = new EntitySet<ExtraItemTaskType>(new Action<ExtraItemTaskType>(this.attach_ExtraItemTaskTypes), new Action<ExtraItemTaskType>(this.detach_ExtraItemTaskTypes));
			this._Tasks = new EntitySet<Task>(new Action<Task>(this.attach_Tasks), new Action<Task>(this.detach_Tasks));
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountTypeName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string AccountTypeName
		{
			get
			{
				return this._AccountTypeName;
			}
			set
			{
				if ((this._AccountTypeName != value))
				{
					this.SendPropertyChanging();
					this._AccountTypeName = value;
					this.SendPropertyChanged("AccountTypeName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax1Eligible", DbType="Bit NOT NULL")]
		public bool SalesTax1Eligible
		{
			get
			{
				return this._SalesTax1Eligible;
			}
			set
			{
				if ((this._SalesTax1Eligible != value))
				{
					this.SendPropertyChanging();
					this._SalesTax1Eligible = value;
					this.SendPropertyChanged("SalesTax1Eligible");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax2Eligible", DbType="Bit NOT NULL")]
		public bool SalesTax2Eligible
		{
			get
			{
				return this._SalesTax2Eligible;
			}
			set
			{
				if ((this._SalesTax2Eligible != value))
				{
					this.SendPropertyChanging();
					this._SalesTax2Eligible = value;
					this.SendPropertyChanged("SalesTax2Eligible");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax3Eligible", DbType="Bit NOT NULL")]
		public bool SalesTax3Eligible
		{
			get
			{
				return this._SalesTax3Eligible;
			}
			set
			{
				if ((this._SalesTax3Eligible != value))
				{
					this.SendPropertyChanging();
					this._SalesTax3Eligible = value;
					this.SendPropertyChanged("SalesTax3Eligible");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Archived", DbType="Bit NOT NULL")]
		public bool Archived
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccountType_AccomFolioChargeItem", Storage="_AccomFolioChargeItems", ThisKey="ID", OtherKey="AccountTypeID")]
		public EntitySet<AccomFolioChargeItem> AccomFolioChargeItems
		{
			get
			{
				return this._AccomFolioChargeItems;
			}
			set
			{
				this._AccomFolioChargeItems.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccountType_ExtraItemRecord", Storage="_ExtraItemRecords", ThisKey="ID", OtherKey="AccountTypeID")]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccountType_ExtraItemTaskType", Storage="_ExtraItemTaskTypes", ThisKey="ID", OtherKey="AccountTypeID")]
		public EntitySet<ExtraItemTaskType> ExtraItemTaskTypes
		{
			get
			{
				return this._ExtraItemTaskTypes;
			}
			set
			{
				this._ExtraItemTaskTypes.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccountType_Task", Storage="_Tasks", ThisKey="ID", OtherKey="AccountTypeID")]
		public EntitySet<Task> Tasks
		{
			get
			{
				return this._Tasks;
			}
			set
			{
				this._Tasks.Assign(value);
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

		private void attach_AccomFolioChargeItems(AccomFolioChargeItem entity)
		{
			this.SendPropertyChanging();
			entity.AccountType = this;
		}

		private void detach_AccomFolioChargeItems(AccomFolioChargeItem entity)
		{
			this.SendPropertyChanging();
			entity.AccountType = null;
		}

		private void attach_ExtraItemRecords(ExtraItemRecord entity)
		{
			this.SendPropertyChanging();
			entity.AccountType = this;
		}

		private void detach_ExtraItemRecords(ExtraItemRecord entity)
		{
			this.SendPropertyChanging();
			entity.AccountType = null;
		}

		private void attach_ExtraItemTaskTypes(ExtraItemTaskType entity)
		{
			this.SendPropertyChanging();
			entity.AccountType = this;
		}

		private void detach_ExtraItemTaskTypes(ExtraItemTaskType entity)
		{
			this.SendPropertyChanging();
			entity.AccountType = null;
		}

		private void attach_Tasks(Task entity)
		{
			this.SendPropertyChanging();
			entity.AccountType = this;
		}

		private void detach_Tasks(Task entity)
		{
			this.SendPropertyChanging();
			entity.AccountType = null;
		}
	}
}
