/*
 * Holds one row of a week result for LINQ to SQL: a resource's id, name and type, a set of
 * nullable hour totals, seven nullable D values, seven required G integers and an optional
 * expired-tasks flag. Each ColumnAttribute names its backing field through Storage, so the mapping
 * reads and writes the fields directly by that string. Every setter follows one pattern: it
 * compares with the stored value and, only on a difference, raises PropertyChanging, writes the
 * field, then raises PropertyChanged with the property's name. ResId is the only member marked as
 * primary key.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel;

namespace WorkBook.Server.Services.SchedulingBook {
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class TodoWeekViewResult : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// A single shared arguments object is reused for every changing notice on every instance,
        /// so setters allocate nothing for it; it names no property, so a changing handler cannot
        /// tell which member is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Starts at 0 until the mapping or a caller sets it; as the only key column it is what
        /// distinguishes one row object from another.
        /// </summary>
        private int _ResId;
        
        private string _ResName;
        
        /// <summary>
        /// A short to match the SmallInt column, so it can only hold -32768 to 32767.
        /// </summary>
        private short _ResTypeId;
        
        /// <summary>
        /// Nullable because these Money columns allow NULL; a NULL from the database arrives as
        /// null here, which stays distinct from 0.
        /// </summary>
        private System.Nullable<decimal> _HrsBooked;
        
        private System.Nullable<decimal> _HrsNorm;
        
        private System.Nullable<decimal> _HrsMax;
        
        private System.Nullable<decimal> _HrsHoli;
        
        private System.Nullable<decimal> _HrsNotCompl;
        
        private System.Nullable<decimal> _HrsNotBooked;
        
        private System.Nullable<decimal> _HrsLack;
        
        private System.Nullable<decimal> _HrsRest;
        
        private System.Nullable<decimal> _HrsNeed;
        
        private System.Nullable<decimal> _D1;
        
        private System.Nullable<decimal> _D2;
        
        private System.Nullable<decimal> _D3;
        
        private System.Nullable<decimal> _D4;
        
        private System.Nullable<decimal> _D5;
        
        private System.Nullable<decimal> _D6;
        
        private System.Nullable<decimal> _D7;
        
        private int _G1;
        
        private int _G2;
        
        private int _G3;
        
        private int _G4;
        
        private int _G5;
        
        private int _G6;
        
        private int _G7;
        
        /// <summary>
        /// Three states: true, false and null for a NULL in the Bit column.
        /// </summary>
        private System.Nullable<bool> _HasExpiredTasks;
        
        /// <summary>
        /// Leaves every nullable field null, every int and short at 0 and ResName null until values
        /// are assigned.
        /// </summary>
        public TodoWeekViewResult() {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ResId {
            get {
                return this._ResId;
            }
            set {
                // Assigning the value already held raises no events, so repeated writes of the
                // same id are silent.
                if ((this._ResId != value)) {
                    this.SendPropertyChanging();
                    this._ResId = value;
                    this.SendPropertyChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// The column is declared NOT NULL with CanBeNull false, but the setter itself does not
        /// check for null. String inequality compares content, so assigning an equal string held in
        /// a different instance raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string ResName {
            get {
                return this._ResName;
            }
            set {
                if ((this._ResName != value)) {
                    this.SendPropertyChanging();
                    this._ResName = value;
                    this.SendPropertyChanged("ResName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResTypeId", DbType="SmallInt NOT NULL")]
        public short ResTypeId {
            get {
                return this._ResTypeId;
            }
            set {
                // Compared as plain shorts; for example, writing 3 over a stored 3 does nothing,
                // and writing 4 raises both events once.
                if ((this._ResTypeId != value)) {
                    this.SendPropertyChanging();
                    this._ResTypeId = value;
                    this.SendPropertyChanged("ResTypeId");
                }
            }
        }
        
        /// <summary>
        /// The Money hour columns from HrsBooked to HrsNeed all share this nullable decimal shape
        /// and setter pattern.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsBooked", DbType="Money")]
        public System.Nullable<decimal> HrsBooked {
            get {
                return this._HrsBooked;
            }
            set {
                // Lifted comparison on nullable decimals: with null stored and 0 written they
                // differ, so both events fire. With null stored and null written they are equal,
                // so nothing fires. With 8.0 stored and 8.00 written, decimal equality ignores
                // scale, so nothing fires and the stored value keeps its scale of one digit.
                if ((this._HrsBooked != value)) {
                    this.SendPropertyChanging();
                    this._HrsBooked = value;
                    this.SendPropertyChanged("HrsBooked");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsNorm", DbType="Money")]
        public System.Nullable<decimal> HrsNorm {
            get {
                return this._HrsNorm;
            }
            set {
                if ((this._HrsNorm != value)) {
                    this.SendPropertyChanging();
                    this._HrsNorm = value;
                    this.SendPropertyChanged("HrsNorm");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsMax", DbType="Money")]
        public System.Nullable<decimal> HrsMax {
            get {
                return this._HrsMax;
            }
            set {
                if ((this._HrsMax != value)) {
                    this.SendPropertyChanging();
                    this._HrsMax = value;
                    this.SendPropertyChanged("HrsMax");
                }
            }
        }
        
        /// <summary>
        /// Unlike the Money hour columns around it, this one is declared Decimal(0,0), yet it is
        /// still read into a nullable decimal and follows the same setter rule.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsHoli", DbType="Decimal(0,0)")]
        public System.Nullable<decimal> HrsHoli {
            get {
                return this._HrsHoli;
            }
            set {
                if ((this._HrsHoli != value)) {
                    this.SendPropertyChanging();
                    this._HrsHoli = value;
                    this.SendPropertyChanged("HrsHoli");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsNotCompl", DbType="Money")]
        public System.Nullable<decimal> HrsNotCompl {
            get {
                return this._HrsNotCompl;
            }
            set {
                if ((this._HrsNotCompl != value)) {
                    this.SendPropertyChanging();
                    this._HrsNotCompl = value;
                    this.SendPropertyChanged("HrsNotCompl");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsNotBooked", DbType="Money")]
        public System.Nullable<decimal> HrsNotBooked {
            get {
                return this._HrsNotBooked;
            }
            set {
                if ((this._HrsNotBooked != value)) {
                    this.SendPropertyChanging();
                    this._HrsNotBooked = value;
                    this.SendPropertyChanged("HrsNotBooked");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsLack", DbType="Money")]
        public System.Nullable<decimal> HrsLack {
            get {
                return this._HrsLack;
            }
            set {
                if ((this._HrsLack != value)) {
                    this.SendPropertyChanging();
                    this._HrsLack = value;
                    this.SendPropertyChanged("HrsLack");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsRest", DbType="Money")]
        public System.Nullable<decimal> HrsRest {
            get {
                return this._HrsRest;
            }
            set {
                if ((this._HrsRest != value)) {
                    this.SendPropertyChanging();
                    this._HrsRest = value;
                    this.SendPropertyChanged("HrsRest");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsNeed", DbType="Money")]
        public System.Nullable<decimal> HrsNeed {
            get {
                return this._HrsNeed;
            }
            set {
                if ((this._HrsNeed != value)) {
                    this.SendPropertyChanging();
                    this._HrsNeed = value;
                    this.SendPropertyChanged("HrsNeed");
                }
            }
        }
        
        /// <summary>
        /// D1 through D7 share the Decimal(0,0) mapping and the nullable decimal type, so a NULL
        /// from the database leaves each of them null rather than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D1", DbType="Decimal(0,0)")]
        public System.Nullable<decimal> D1 {
            get {
                return this._D1;
            }
            set {
                // The same lifted comparison applies as for the hour columns: changing between
                // null and a number always notifies, while equal numbers of different scale do
                // not.
                if ((this._D1 != value)) {
                    this.SendPropertyChanging();
                    this._D1 = value;
                    this.SendPropertyChanged("D1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D2", DbType="Decimal(0,0)")]
        public System.Nullable<decimal> D2 {
            get {
                return this._D2;
            }
            set {
                if ((this._D2 != value)) {
                    this.SendPropertyChanging();
                    this._D2 = value;
                    this.SendPropertyChanged("D2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D3", DbType="Decimal(0,0)")]
        public System.Nullable<decimal> D3 {
            get {
                return this._D3;
            }
            set {
                if ((this._D3 != value)) {
                    this.SendPropertyChanging();
                    this._D3 = value;
                    this.SendPropertyChanged("D3");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D4", DbType="Decimal(0,0)")]
        public System.Nullable<decimal> D4 {
            get {
                return this._D4;
            }
            set {
                if ((this._D4 != value)) {
                    this.SendPropertyChanging();
                    this._D4 = value;
                    this.SendPropertyChanged("D4");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D5", DbType="Decimal(0,0)")]
        public System.Nullable<decimal> D5 {
            get {
                return this._D5;
            }
            set {
                if ((this._D5 != value)) {
                    this.SendPropertyChanging();
                    this._D5 = value;
                    this.SendPropertyChanged("D5");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D6", DbType="Decimal(0,0)")]
        public System.Nullable<decimal> D6 {
            get {
                return this._D6;
            }
            set {
                if ((this._D6 != value)) {
                    this.SendPropertyChanging();
                    this._D6 = value;
                    this.SendPropertyChanged("D6");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D7", DbType="Decimal(0,0)")]
        public System.Nullable<decimal> D7 {
            get {
                return this._D7;
            }
            set {
                if ((this._D7 != value)) {
                    this.SendPropertyChanging();
                    this._D7 = value;
                    this.SendPropertyChanged("D7");
                }
            }
        }
        
        /// <summary>
        /// G1 through G7 are NOT NULL ints, so unlike the D values they cannot hold null; a new
        /// instance starts them at 0, and assigning 0 to a fresh instance raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_G1", DbType="Int NOT NULL")]
        public int G1 {
            get {
                return this._G1;
            }
            set {
                // The comparison is on plain ints, so only a real change of value reaches the
                // notifications.
                if ((this._G1 != value)) {
                    this.SendPropertyChanging();
                    this._G1 = value;
                    this.SendPropertyChanged("G1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_G2", DbType="Int NOT NULL")]
        public int G2 {
            get {
                return this._G2;
            }
            set {
                if ((this._G2 != value)) {
                    this.SendPropertyChanging();
                    this._G2 = value;
                    this.SendPropertyChanged("G2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_G3", DbType="Int NOT NULL")]
        public int G3 {
            get {
                return this._G3;
            }
            set {
                if ((this._G3 != value)) {
                    this.SendPropertyChanging();
                    this._G3 = value;
                    this.SendPropertyChanged("G3");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_G4", DbType="Int NOT NULL")]
        public int G4 {
            get {
                return this._G4;
            }
            set {
                if ((this._G4 != value)) {
                    this.SendPropertyChanging();
                    this._G4 = value;
                    this.SendPropertyChanged("G4");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_G5", DbType="Int NOT NULL")]
        public int G5 {
            get {
                return this._G5;
            }
            set {
                if ((this._G5 != value)) {
                    this.SendPropertyChanging();
                    this._G5 = value;
                    this.SendPropertyChanged("G5");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_G6", DbType="Int NOT NULL")]
        public int G6 {
            get {
                return this._G6;
            }
            set {
                if ((this._G6 != value)) {
                    this.SendPropertyChanging();
                    this._G6 = value;
                    this.SendPropertyChanged("G6");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_G7", DbType="Int NOT NULL")]
        public int G7 {
            get {
                return this._G7;
            }
            set {
                if ((this._G7 != value)) {
                    this.SendPropertyChanging();
                    this._G7 = value;
                    this.SendPropertyChanged("G7");
                }
            }
        }
        
        /// <summary>
        /// The Bit column may be NULL, which is why the property is a nullable bool and not a plain
        /// bool.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasExpiredTasks", DbType="Bit")]
        public System.Nullable<bool> HasExpiredTasks {
            get {
                return this._HasExpiredTasks;
            }
            set {
                // Null and false compare as different here, so moving from an unknown flag to
                // false raises both events, while writing false over false does not.
                if ((this._HasExpiredTasks != value)) {
                    this.SendPropertyChanging();
                    this._HasExpiredTasks = value;
                    this.SendPropertyChanged("HasExpiredTasks");
                }
            }
        }
        
        /// <summary>
        /// Remains null until a handler subscribes; the Send methods check for that and skip the
        /// call when it is null.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called by every setter before the field is written, so a handler that reads the property
        /// during this event still sees the old value.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Called after the write with the literal name the setter passes, so a renamed property
        /// needs its string updated too, or handlers that filter by name will miss the change.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                // A new arguments object is built on every call because the name differs per
                // property, unlike the shared one used for the changing notice.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
