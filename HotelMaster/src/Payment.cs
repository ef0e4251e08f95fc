namespace HotelMaster
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Payments")]
	public class Payment : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private int _ReservationID;

		private System.DateTime _PaymentDate;

		private int _PaymentTypeID;

		private System.Nullable<decimal> _PayOffAmount;

		private System.Nullable<decimal> _PayMethSurPerc;

		private decimal _PayMethSurAmount;

		private decimal _TotalPayment;

		private string _POSReceipt;

		private bool _PaymentNotRefund;

		private System.Nullable<int> _DepartmentID;

		private EntityRef<PaymentType> _PaymentType;

		private EntityRef<Reservation> _Reservation;

		public Payment()
		{
			this._PaymentType = default(EntityRef<PaymentType>);
			this._Reservation = default(EntityRef<Reservation>);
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationID", DbType="Int NOT NULL")]
		public int ReservationID
		{
			get
			{
				return this._ReservationID;
			}
			set
			{
				if ((this._ReservationID != value))
				{
					if (this._Reservation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ReservationID = value;
					this.SendPropertyChanged("ReservationID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentDate", DbType="DateTime NOT NULL")]
		public System.DateTime PaymentDate
		{
			get
			{
				return this._PaymentDate;
			}
			set
			{
				if ((this._PaymentDate != value))
				{
					this.SendPropertyChanging();
					this._PaymentDate = value;
					this.SendPropertyChanged("PaymentDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentTypeID", DbType="Int NOT NULL")]
		public int PaymentTypeID
		{
			get
			{
				return this._PaymentTypeID;
			}
			set
			{
				if ((this._PaymentTypeID != value))
				{
					if (this._PaymentType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._PaymentTypeID = value;
					this.SendPropertyChanged("PaymentTypeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayOffAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PayOffAmount
		{
			get
			{
				return this._PayOffAmount;
			}
			set
			{
				if ((this._PayOffAmount != value))
				{
					this.SendPropertyChanging();
					this._PayOffAmount = value;
					this.SendPropertyChanged("PayOffAmount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMethSurPerc", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PayMethSurPerc
		{
			get
			{
				return this._PayMethSurPerc;
			}
			set
			{
				if ((this._PayMethSurPerc != value))
				{
					this.SendPropertyChanging();
					this._PayMethSurPerc = value;
					this.SendPropertyChanged("PayMethSurPerc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMethSurAmount", DbType="Decimal(18,2) NOT NULL")]
		public decimal PayMethSurAmount
		{
			get
			{
				return this._PayMethSurAmount;
			}
			set
			{
				if ((this._PayMethSurAmount != value))
				{
					this.SendPropertyChanging();
					this._PayMethSurAmount = value;
					this.SendPropertyChanged("PayMethSurAmount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalPayment", DbType="Decimal(18,2) NOT NULL")]
		public decimal TotalPayment
		{
			get
			{
				return this._TotalPayment;
			}
			set
			{
				if ((this._TotalPayment != value))
				{
					this.SendPropertyChanging();
					this._TotalPayment = value;
					this.SendPropertyChanged("TotalPayment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POSReceipt", DbType="NVarChar(50)")]
		public string POSReceipt
		{
			get
			{
				return this._POSReceipt;
			}
			set
			{
				if ((this._POSReceipt != value))
				{
					this.SendPropertyChanging();
					this._POSReceipt = value;
					this.SendPropertyChanged("POSReceipt");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentNotRefund", DbType="Bit NOT NULL")]
		public bool PaymentNotRefund
		{
			get
			{
				return this._PaymentNotRefund;
			}
			set
			{
				if ((this._PaymentNotRefund != value))
				{
					this.SendPropertyChanging();
					this._PaymentNotRefund = value;
					this.SendPropertyChanged("PaymentNotRefund");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentID", DbType="Int")]
		public System.Nullable<int> DepartmentID
		{
			get
			{
				return this._DepartmentID;
			}
			set
			{
				if ((this._DepartmentID != value))
				{
					this.SendPropertyChanging();
					this._DepartmentID = value;
					this.SendPropertyChanged("DepartmentID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PaymentType_Payment", Storage="_PaymentType", ThisKey="PaymentTypeID", OtherKey="ID", IsForeignKey=true)]
		public PaymentType PaymentType
		{
			get
			{
				return this._PaymentType.Entity;
			}
			set
			{
				PaymentType previousValue = this._PaymentType.Entity;
				if (((previousValue != value) 
							|| (this._PaymentType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PaymentType.Entity = null;
						previousValue.Payments.Remove(this);
					}
					this._PaymentType.Entity = value;
					if ((value != null))
					{
						value.Payments.Add(this);
						this._PaymentTypeID = value.ID;
					}
					else
					{
						this._PaymentTypeID = default(int);
					}
					this.SendPropertyChanged("PaymentType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Reservation_Payment", Storage="_Reservation", ThisKey="ReservationID", OtherKey="ID", IsForeignKey=true)]
		public Reservation Reservation
		{
			get
			{
				return this._Reservation.Entity;
			}
			set
			{
				Reservation previousValue = this._Reservation.Entity;
				if (((previousValue != value) 
							|| (this._Reservation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Reservation.Entity = null;
						previousValue.Payments.Remove(this);
					}
					this._Reservation.Entity = value;
					if ((value != null))
					{
						value.Payments.Add(this);
						this._ReservationID = value.ID;
					}
					else
					{
						this._ReservationID = default(int);
					}
					this.SendPropertyChanged("Reservation");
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

		public static DateTime MinimumPaymentDateTime()
		{
			return (DateTime)System.Data.SqlTypes.SqlDateTime.MinValue;
		}
	}
}
