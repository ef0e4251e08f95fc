namespace HotelMaster
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PaymentTypes")]
	public class PaymentType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _TypeName;

		private double _Surcharge;

		private bool _Card;

		private System.Nullable<int> _SortOrder;

		private bool _Archive;

		private EntitySet<ChargeAccountPayment> _ChargeAccountPayments;

		private EntitySet<GuestAccountPayment> _GuestAccountPayments;

		private EntitySet<Payment> _Payments;

		public PaymentType()
		{
			this._ChargeAccountPayments = new EntitySet<ChargeAccountPayment>(new Action<ChargeAccountPayment>(this.attach_ChargeAccountPayments), new Action<ChargeAccountPayment>(this.detach_ChargeAccountPayments));
			this._GuestAccountPayments = new EntitySet<GuestAccountPayment>(new Action<GuestAccountPayment>(this.attach_GuestAccountPayments), new Action<GuestAccountPayment>(this.detach_GuestAccountPayments));
			this._Payments = new EntitySet<Payment>(new Action<Payment>(this.attach_Payments), new Action<Payment>(this.detach_Payments));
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Surcharge", DbType="Float NOT NULL")]
		public double Surcharge
		{
			get
			{
				return this._Surcharge;
			}
			set
			{
				if ((this._Surcharge != value))
				{
					this.SendPropertyChanging();
					this._Surcharge = value;
					this.SendPropertyChanged("Surcharge");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Card", DbType="Bit NOT NULL")]
		public bool Card
		{
			get
			{
				return this._Card;
			}
			set
			{
				if ((this._Card != value))
				{
					this.SendPropertyChanging();
					this._Card = value;
					this.SendPropertyChanged("Card");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Archive", DbType="Bit NOT NULL")]
		public bool Archive
		{
			get
			{
				return this._Archive;
			}
			set
			{
				if ((this._Archive != value))
				{
					this.SendPropertyChanging();
					this._Archive = value;
					this.SendPropertyChanged("Archive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PaymentType_ChargeAccountPayment", Storage="_ChargeAccountPayments", ThisKey="ID", OtherKey="PaymentTypeID")]
		public EntitySet<ChargeAccountPayment> ChargeAccountPayments
		{
			get
			{
				return this._ChargeAccountPayments;
			}
			set
			{
				this._ChargeAccountPayments.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PaymentType_GuestAccountPayment", Storage="_GuestAccountPayments", ThisKey="ID", OtherKey="PaymentTypeID")]
		public EntitySet<GuestAccountPayment> GuestAccountPayments
		{
			get
			{
				return this._GuestAccountPayments;
			}
			set
			{
				this._GuestAccountPayments.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PaymentType_Payment", Storage="_Payments", ThisKey="ID", OtherKey="PaymentTypeID")]
		public EntitySet<Payment> Payments
		{
			get
			{
				return this._Payments;
			}
			set
			{
				this._Payments.Assign(value);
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

		private void attach_ChargeAccountPayments(ChargeAccountPayment entity)
		{
			this.SendPropertyChanging();
			entity.PaymentType = this;
		}

		private void detach_ChargeAccountPayments(ChargeAccountPayment entity)
		{
			this.SendPropertyChanging();
			entity.PaymentType = null;
		}

		private void attach_GuestAccountPayments(GuestAccountPayment entity)
		{
			this.SendPropertyChanging();
			entity.PaymentType = this;
		}

		private void detach_GuestAccountPayments(GuestAccountPayment entity)
		{
			this.SendPropertyChanging();
			entity.PaymentType = null;
		}

		private void attach_Payments(Payment entity)
		{
			this.SendPropertyChanging();
			entity.PaymentType = this;
		}

		private void detach_Payments(Payment entity)
		{
			this.SendPropertyChanging();
			entity.PaymentType = null;
		}
	}
}
