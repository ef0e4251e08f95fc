/*
 * Maps one row of the dbo.Units table to an object for LINQ to SQL, with scalar columns, five
 * child collections keyed on UnitID, and two parent references for the zone and the unit type.
 * Each column setter compares the new value with the old one, raises PropertyChanging, stores the
 * field and then raises PropertyChanged, so a change tracker listening to these events can record
 * edits. The parent setters and the collection attach and detach callbacks keep both sides of each
 * relationship, and the foreign key fields, in step.
 */
namespace HotelMaster
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Units")]
	public class Unit : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args instance is built in the static constructor and shared by every
		/// SendPropertyChanging call, so a changing notification never names the property that is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs;
		
		private int _ID;
		
		private int _TypeID;
		
		private int _ZoneID;
		
		private string _Name;
		
		private string _Description;
		
		private string _Notes;
		
		private string _TelXtn;
		
		private System.Nullable<bool> _Archived;
		
		private System.Nullable<bool> _Occupied;
		
		private System.Nullable<bool> _HKReqd;
		
		private System.Nullable<System.DateTime> _LastHK;

		private EntitySet<HousekeepingRecord> _HousekeepingRecords;
		
		private EntitySet<TemporaryUnitAllocation> _TemporaryUnitAllocations;
		
		private EntitySet<UnitAllocation> _UnitAllocations;
		
		private EntitySet<UnitFeature> _UnitFeatures;
		
		private EntitySet<UnitInactivePeriod> _UnitInactivePeriods;
		
		private EntityRef<Zone> _Zone;
		
		private EntityRef<UnitType> _UnitType;

		/// <summary>
		/// Each child collection gets attach and detach callbacks, so adding an item to, say,
		/// UnitFeatures points that item's Unit back at this object, and removing it clears the
		/// link. The two parent references start empty and unloaded.
		/// </summary>
		public Unit()
		{
			this._HousekeepingRecords = new EntitySet<HousekeepingRecord>(new Action<HousekeepingRecord>(this.attach_HousekeepingRecords), new Action<HousekeepingRecord>(this.detach_HousekeepingRecords));
			this._TemporaryUnitAllocations = new EntitySet<TemporaryUnitAllocation>(new Action<TemporaryUnitAllocation>(this.attach_TemporaryUnitAllocations), new Action<TemporaryUnitAllocation>(this.detach_TemporaryUnitAllocations));
			this._UnitAllocations = new EntitySet<UnitAllocation>(new Action<UnitAllocation>(this.attach_UnitAllocations), new Action<UnitAllocation>(this.detach_UnitAllocations));
			this._UnitFeatures = new EntitySet<UnitFeature>(new Action<UnitFeature>(this.attach_UnitFeatures), new Action<UnitFeature>(this.detach_UnitFeatures));
			this._UnitInactivePeriods = new EntitySet<UnitInactivePeriod>(new Action<UnitInactivePeriod>(this.attach_UnitInactivePeriods), new Action<UnitInactivePeriod>(this.detach_UnitInactivePeriods));
			this._Zone = default(EntityRef<Zone>);
			this._UnitType = default(EntityRef<UnitType>);
		}
		
		/// <summary>
		/// The database assigns the identity value, and AutoSync.OnInsert reads it back into this
		/// property once the row is inserted, so a new Unit holds 0 until then.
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
					// Once the UnitType reference has been loaded or assigned, this key can no
					// longer be set directly and the exception is thrown. Change the type through
					// the UnitType property instead, which updates this key itself.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZoneID", DbType="Int NOT NULL")]
		public int ZoneID
		{
			get
			{
				return this._ZoneID;
			}
			set
			{
				if ((this._ZoneID != value))
				{
					// Same rule as TypeID: after Zone is loaded or assigned, changing ZoneID
					// directly throws, so move the unit by assigning Zone.
					if (this._Zone.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ZoneID = value;
					this.SendPropertyChanged("ZoneID");
				}
			}
		}
		
		/// <summary>
		/// Mapped as NOT NULL with CanBeNull false, so the row cannot be saved while Name is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="NVarChar(MAX)")]
		public string Notes
		{
			get
			{
				return this._Notes;
			}
			set
			{
				if ((this._Notes != value))
				{
					this.SendPropertyChanging();
					this._Notes = value;
					this.SendPropertyChanged("Notes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelXtn", DbType="NVarChar(50)")]
		public string TelXtn
		{
			get
			{
				return this._TelXtn;
			}
			set
			{
				if ((this._TelXtn != value))
				{
					this.SendPropertyChanging();
					this._TelXtn = value;
					this.SendPropertyChanged("TelXtn");
				}
			}
		}
		
		/// <summary>
		/// A nullable bit column with three states. The lifted != in the setter treats null and
		/// false as different, so changing null to false raises both notifications.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Occupied", DbType="Bit")]
		public System.Nullable<bool> Occupied
		{
			get
			{
				return this._Occupied;
			}
			set
			{
				if ((this._Occupied != value))
				{
					this.SendPropertyChanging();
					this._Occupied = value;
					this.SendPropertyChanged("Occupied");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HKReqd", DbType="Bit")]
		public System.Nullable<bool> HKReqd
		{
			get
			{
				return this._HKReqd;
			}
			set
			{
				if ((this._HKReqd != value))
				{
					this.SendPropertyChanging();
					this._HKReqd = value;
					this.SendPropertyChanged("HKReqd");
				}
			}
		}
		
		/// <summary>
		/// Also compared with the lifted !=, so a change between null and a date, or between two
		/// different dates, notifies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastHK", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastHK
		{
			get
			{
				return this._LastHK;
			}
			set
			{
				if ((this._LastHK != value))
				{
					this.SendPropertyChanging();
					this._LastHK = value;
					this.SendPropertyChanged("LastHK");
				}
			}
		}
		
		/// <summary>
		/// The setter calls Assign, which replaces the set's contents with the given items while
		/// keeping the same set object, along with its attach and detach callbacks, in place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Unit_HousekeepingRecord", Storage="_HousekeepingRecords", ThisKey="ID", OtherKey="UnitID")]
		public EntitySet<HousekeepingRecord> HousekeepingRecords
		{
			get
			{
				return this._HousekeepingRecords;
			}
			set
			{
				this._HousekeepingRecords.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Unit_TemporaryUnitAllocation", Storage="_TemporaryUnitAllocations", ThisKey="ID", OtherKey="UnitID")]
		public EntitySet<TemporaryUnitAllocation> TemporaryUnitAllocations
		{
			get
			{
				return this._TemporaryUnitAllocations;
			}
			set
			{
				this._TemporaryUnitAllocations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Unit_UnitAllocation", Storage="_UnitAllocations", ThisKey="ID", OtherKey="UnitID")]
		public EntitySet<UnitAllocation> UnitAllocations
		{
			get
			{
				return this._UnitAllocations;
			}
			set
			{
				this._UnitAllocations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Unit_UnitFeature", Storage="_UnitFeatures", ThisKey="ID", OtherKey="UnitID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Unit_UnitInactivePeriod", Storage="_UnitInactivePeriods", ThisKey="ID", OtherKey="UnitID")]
		public EntitySet<UnitInactivePeriod> UnitInactivePeriods
		{
			get
			{
				return this._UnitInactivePeriods;
			}
			set
			{
				this._UnitInactivePeriods.Assign(value);
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that setting Zone to null and then submitting deletes this unit
		/// instead of leaving a row without a zone. The CASCADE rule describes the database side,
		/// where deleting the zone deletes its units.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Zone_Unit", Storage="_Zone", ThisKey="ZoneID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Zone Zone
		{
			get
			{
				return this._Zone.Entity;
			}
			set
			{
				Zone previousValue = this._Zone.Entity;
				// The second condition lets the first assignment through even when the value
				// equals the current one, so assigning null to a reference that was never loaded
				// still marks it as assigned.
				if (((previousValue != value) 
							|| (this._Zone.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this unit is removed from the old zone's
						// Units. If that removal calls back into this setter with null, it finds
						// no previous zone and changes nothing.
						this._Zone.Entity = null;
						previousValue.Units.Remove(this);
					}
					this._Zone.Entity = value;
					// For example, moving from a zone with ID 3 to one with ID 7 removes the unit
					// from zone 3's Units, adds it to zone 7's, and writes 7 into _ZoneID
					// directly. Going through ZoneID would throw now that the reference is
					// assigned. Assigning null leaves _ZoneID at 0.
					if ((value != null))
					{
						value.Units.Add(this);
						this._ZoneID = value.ID;
					}
					else
					{
						this._ZoneID = default(int);
					}
					this.SendPropertyChanged("Zone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitType_Unit", Storage="_UnitType", ThisKey="TypeID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public UnitType UnitType
		{
			get
			{
				return this._UnitType.Entity;
			}
			set
			{
				UnitType previousValue = this._UnitType.Entity;
				// Follows the same steps as the Zone setter, applied to UnitType, its Units
				// collection and _TypeID; assigning null sets _TypeID to 0.
				if (((previousValue != value) 
							|| (this._UnitType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UnitType.Entity = null;
						previousValue.Units.Remove(this);
					}
					this._UnitType.Entity = value;
					if ((value != null))
					{
						value.Units.Add(this);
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
		
		/// <summary>
		/// Raised before a field changes, so a listener can capture the original values first.
		/// Nothing is raised when no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is stored, with a new args object that names the property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called by the HousekeepingRecords set when an item is added. PropertyChanging is raised
		/// first so a listener sees this unit change before the child's Unit is pointed here. Every
		/// attach callback below follows the same pattern.
		/// </summary>
		private void attach_HousekeepingRecords(HousekeepingRecord entity)
		{
			this.SendPropertyChanging();
			entity.Unit = this;
		}
		
		/// <summary>
		/// Called when an item leaves the set; setting the child's Unit to null is how the child
		/// drops its link to this unit. Every detach callback below works the same way.
		/// </summary>
		private void detach_HousekeepingRecords(HousekeepingRecord entity)
		{
			this.SendPropertyChanging();
			entity.Unit = null;
		}
		
		private void attach_TemporaryUnitAllocations(TemporaryUnitAllocation entity)
		{
			this.SendPropertyChanging();
			entity.Unit = this;
		}
		
		private void detach_TemporaryUnitAllocations(TemporaryUnitAllocation entity)
		{
			this.SendPropertyChanging();
			entity.Unit = null;
		}
		
		private void attach_UnitAllocations(UnitAllocation entity)
		{
			this.SendPropertyChanging();
			entity.Unit = this;
		}
		
		private void detach_UnitAllocations(UnitAllocation entity)
		{
			this.SendPropertyChanging();
			entity.Unit = null;
		}
		
		private void attach_UnitFeatures(UnitFeature entity)
		{
			this.SendPropertyChanging();
			entity.Unit = this;
		}
		
		private void detach_UnitFeatures(UnitFeature entity)
		{
			this.SendPropertyChanging();
			entity.Unit = null;
		}
		
		private void attach_UnitInactivePeriods(UnitInactivePeriod entity)
		{
			this.SendPropertyChanging();
			entity.Unit = this;
		}
		
		/// <summary>
		/// Like the other detach callbacks, this runs when Assign or a removal takes an inactive
		/// period out of the set.
		/// </summary>
		private void detach_UnitInactivePeriods(UnitInactivePeriod entity)
		{
			this.SendPropertyChanging();
			entity.Unit = null;
		}
        /// <summary>
        /// Builds the shared changing args once, before any instance can raise a notification.
        /// </summary>
        static Unit()
        {
            emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        }
    }
}
