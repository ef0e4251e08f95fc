/*
 * Three LINQ to SQL entity classes map rows of the UserLogins, WebBookingAPIs and
 * WebBookingRejects tables onto objects. Each public property is backed by the private field named
 * in its Column attribute's Storage, so when rows are loaded LINQ to SQL writes those fields
 * directly and skips the setters, while assignments from code go through the setters. Each setter
 * does nothing when the value is unchanged. Otherwise it raises PropertyChanging, stores the
 * value, then raises PropertyChanged with the property name. All three classes repeat the same
 * event plumbing instead of sharing a base class.
 */
namespace HotelMaster {
    using System.Data.Linq.Mapping;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// The Table attribute binds this class to dbo.UserLogins, so a table of UserLogin obtained
    /// from a DataContext queries and updates that table.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserLogins")]
    public class UserLogin : INotifyPropertyChanging, INotifyPropertyChanged {

        /// <summary>
        /// One shared, immutable args instance with an empty property name serves every
        /// PropertyChanging raise. No object is allocated per change, but subscribers cannot tell
        /// which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _UserName;

        private string _Password;

        private bool _AdminLevel;

        /// <summary>
        /// Backing delegate for the PropertyChanging event. It is null until the first handler is
        /// added and becomes null again when the last handler is removed, which is why the Send
        /// methods test it before invoking.
        /// </summary>
        private PropertyChangingEventHandler propertyChangingHandler;

        private PropertyChangedEventHandler propertyChangedHandler;

        public UserLogin() {
        }

        /// <summary>
        /// IsDbGenerated means the IDENTITY column supplies this key, so a new row's ID is ignored
        /// on insert. AutoSync.OnInsert makes LINQ to SQL read the generated value back into _ID
        /// after the insert, so ID stays 0 on an unsaved object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                // The inequality check keeps a repeated assignment of the same value from raising
                // events or marking the entity as modified. For example, setting ID to 5 when _ID
                // is already 5 does nothing.
                if ((this._ID != value)) {
                    // Raised before the field is overwritten, so a change tracker listening here
                    // can still read the old value. The order of these three statements is
                    // repeated in every setter in this file.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false and NOT NULL mean a null UserName is rejected by the database on submit.
        /// The setter itself accepts null, and the string comparison is by value, so a different
        /// string instance with the same characters raises no events. The column holds at most 12
        /// characters, and the setter does not check the length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(12) NOT NULL", CanBeNull=false)]
        public string UserName {
            get {
                return this._UserName;
            }
            set {
                if ((this._UserName != value)) {
                    this.SendPropertyChanging();
                    this._UserName = value;
                    this.SendPropertyChanged("UserName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string Password {
            get {
                return this._Password;
            }
            set {
                if ((this._Password != value)) {
                    this.SendPropertyChanging();
                    this._Password = value;
                    this.SendPropertyChanged("Password");
                }
            }
        }

        /// <summary>
        /// AdminLevel maps to a non-null bit column, so it is always either true or false. Unlike
        /// the nullable flags in the other classes, it has no third state.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdminLevel", DbType="Bit NOT NULL")]
        public bool AdminLevel {
            get {
                return this._AdminLevel;
            }
            set {
                if ((this._AdminLevel != value)) {
                    this.SendPropertyChanging();
                    this._AdminLevel = value;
                    this.SendPropertyChanged("AdminLevel");
                }
            }
        }

        /// <summary>
        /// Custom add and remove accessors store handlers in propertyChangingHandler instead of
        /// using a field-like event. The Send methods invoke that delegate field directly.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging {
            // Synchronized locks on this instance for the duration of the accessor, so concurrent
            // subscriptions on one object cannot lose a handler while Delegate.Combine rebuilds
            // the invocation list.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangingHandler = ((PropertyChangingEventHandler)(System.Delegate.Combine(this.propertyChangingHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangingHandler = ((PropertyChangingEventHandler)(System.Delegate.Remove(this.propertyChangingHandler, value)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedHandler = ((PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedHandler = ((PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }

        /// <summary>
        /// This method is called only by the property setters, before a field changes. Subclasses
        /// may override it, but skipping the base call would hide changes from subscribers such as
        /// change tracking.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.propertyChangingHandler != null)) {
                this.propertyChangingHandler(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Each call allocates new args carrying the given name, so property names passed here must
        /// match the public property names for bound listeners to react.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.propertyChangedHandler != null)) {
                this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This class maps dbo.WebBookingAPIs. Apart from the key, every column is nullable, so an
    /// inserted row may carry only an engine name or only a URL.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WebBookingAPIs")]
    public class WebBookingAPI : INotifyPropertyChanging, INotifyPropertyChanged {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _EngineName;

        private string _URL;

        /// <summary>
        /// The Live field is a Nullable of bool because the Bit column allows NULL, which gives
        /// three states: true, false and unset.
        /// </summary>
        private System.Nullable<bool> _Live;

        private string _Description;

        private PropertyChangingEventHandler propertyChangingHandler;

        private PropertyChangedEventHandler propertyChangedHandler;

        public WebBookingAPI() {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EngineName", DbType="NVarChar(50)")]
        public string EngineName {
            get {
                return this._EngineName;
            }
            set {
                if ((this._EngineName != value)) {
                    this.SendPropertyChanging();
                    this._EngineName = value;
                    this.SendPropertyChanged("EngineName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URL", DbType="NVarChar(MAX)")]
        public string URL {
            get {
                return this._URL;
            }
            set {
                if ((this._URL != value)) {
                    this.SendPropertyChanging();
                    this._URL = value;
                    this.SendPropertyChanged("URL");
                }
            }
        }

        /// <summary>
        /// In the setter, the comparison of Nullable values treats null and false as different.
        /// Changing Live from null to false therefore raises both events, while null to null raises
        /// neither.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Live", DbType="Bit")]
        public System.Nullable<bool> Live {
            get {
                return this._Live;
            }
            set {
                if ((this._Live != value)) {
                    this.SendPropertyChanging();
                    this._Live = value;
                    this.SendPropertyChanged("Live");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
        public string Description {
            get {
                return this._Description;
            }
            set {
                if ((this._Description != value)) {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Same synchronized subscription pattern as UserLogin, with its own handler fields, so
        /// subscribers of one entity never receive another entity's events.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangingHandler = ((PropertyChangingEventHandler)(System.Delegate.Combine(this.propertyChangingHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangingHandler = ((PropertyChangingEventHandler)(System.Delegate.Remove(this.propertyChangingHandler, value)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedHandler = ((PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedHandler = ((PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }

        protected virtual void SendPropertyChanging() {
            if ((this.propertyChangingHandler != null)) {
                this.propertyChangingHandler(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.propertyChangedHandler != null)) {
                this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// This class maps dbo.WebBookingRejects. Each row is a flat record of booking fields, with the
    /// full detail kept as free text in ResDetail.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WebBookingRejects")]
    public class WebBookingReject : INotifyPropertyChanging, INotifyPropertyChanged {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        /// <summary>
        /// Both date fields are nullable to match nullable DateTime columns. The setters compare
        /// them with lifted equality, so changing either one between null and a date counts as a
        /// change.
        /// </summary>
        private System.Nullable<System.DateTime> _DateTaken;

        private string _LastName;

        private System.Nullable<System.DateTime> _CheckInDate;

        /// <summary>
        /// The Nights and NumRooms counts are nullable ints. This class applies no range check, so
        /// zero or negative values pass through to the database as given.
        /// </summary>
        private System.Nullable<int> _Nights;

        private System.Nullable<int> _NumRooms;

        private string _ResDetail;

        private PropertyChangingEventHandler propertyChangingHandler;

        private PropertyChangedEventHandler propertyChangedHandler;

        public WebBookingReject() {
        }

        /// <summary>
        /// The key works as in the other classes: the database assigns it on insert and AutoSync
        /// copies it back afterwards.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if ((this._ID != value)) {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTaken", DbType="DateTime")]
        public System.Nullable<System.DateTime> DateTaken {
            get {
                return this._DateTaken;
            }
            set {
                // Lifted inequality on Nullable of DateTime compares HasValue first and then the
                // values, so assigning an equal date raises no events.
                if ((this._DateTaken != value)) {
                    this.SendPropertyChanging();
                    this._DateTaken = value;
                    this.SendPropertyChanged("DateTaken");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastName", DbType="NVarChar(MAX)")]
        public string LastName {
            get {
                return this._LastName;
            }
            set {
                if ((this._LastName != value)) {
                    this.SendPropertyChanging();
                    this._LastName = value;
                    this.SendPropertyChanged("LastName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckInDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> CheckInDate {
            get {
                return this._CheckInDate;
            }
            set {
                if ((this._CheckInDate != value)) {
                    this.SendPropertyChanging();
                    this._CheckInDate = value;
                    this.SendPropertyChanged("CheckInDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nights", DbType="Int")]
        public System.Nullable<int> Nights {
            get {
                return this._Nights;
            }
            set {
                if ((this._Nights != value)) {
                    this.SendPropertyChanging();
                    this._Nights = value;
                    this.SendPropertyChanged("Nights");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumRooms", DbType="Int")]
        public System.Nullable<int> NumRooms {
            get {
                return this._NumRooms;
            }
            set {
                if ((this._NumRooms != value)) {
                    this.SendPropertyChanging();
                    this._NumRooms = value;
                    this.SendPropertyChanged("NumRooms");
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) places no length cap on ResDetail, unlike the 12-character UserName
        /// column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResDetail", DbType="NVarChar(MAX)")]
        public string ResDetail {
            get {
                return this._ResDetail;
            }
            set {
                if ((this._ResDetail != value)) {
                    this.SendPropertyChanging();
                    this._ResDetail = value;
                    this.SendPropertyChanged("ResDetail");
                }
            }
        }

        /// <summary>
        /// Each WebBookingReject instance keeps its own subscriber list. The Synchronized attribute
        /// locks this instance, not the type.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangingHandler = ((PropertyChangingEventHandler)(System.Delegate.Combine(this.propertyChangingHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangingHandler = ((PropertyChangingEventHandler)(System.Delegate.Remove(this.propertyChangingHandler, value)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedHandler = ((PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedHandler = ((PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }

        /// <summary>
        /// This method uses the class's own static empty args, so the PropertyChanging notification
        /// carries no property name, the same as in the other two classes.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.propertyChangingHandler != null)) {
                this.propertyChangingHandler(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the store, so handlers that read the property see the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.propertyChangedHandler != null)) {
                this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
