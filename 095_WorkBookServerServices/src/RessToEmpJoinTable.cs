/*
 * Maps rows of the dbo.Emp table for LINQ to SQL, holding EmpId as primary key and CompId. Each
 * property setter raises PropertyChanging before storing a new value and PropertyChanged, carrying
 * the property name, after it, so change tracking can capture the old state first. Subscriptions
 * to both events are kept in two delegate fields that are updated without locks.
 */
namespace WorkBook.Server.Services {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
    public class RessToEmpJoinTable : INotifyPropertyChanging, INotifyPropertyChanged {
        private int _EmpId;
        private int _CompId;
        private PropertyChangingEventHandler propertyChangingHandler;
        private PropertyChangedEventHandler propertyChangedHandler;

        public RessToEmpJoinTable() {
        }

        /// <summary>
        /// Storage points at _EmpId, so LINQ to SQL can fill the field directly when loading rows,
        /// without running this setter or raising events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int EmpId {
            get {
                return this._EmpId;
            }
            set {
                // Assigning the value the property already holds raises no events and marks
                // nothing as changed.
                if ((this._EmpId != value)) {
                    // Raised while _EmpId still has its old value, so listeners can record it
                    // before it is overwritten.
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as EmpId, but CompId is not part of the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId {
            get {
                return this._CompId;
            }
            set {
                if ((this._CompId != value)) {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging {
            add {
                // Lock-free subscribe: read the current delegate, combine the new handler into a
                // fresh delegate, and store it only if the field still holds what was read.
                PropertyChangingEventHandler hdp = this.propertyChangingHandler;
                PropertyChangingEventHandler hdt1;
                do {
                    hdt1 = hdp;
                    PropertyChangingEventHandler hdt2 = ((PropertyChangingEventHandler)(System.Delegate.Combine(hdt1, value)));
                    hdp = System.Threading.Interlocked.CompareExchange(ref this.propertyChangingHandler, hdt2, hdt1);
                }
                while ((hdp != hdt1));
            }
            remove {
                PropertyChangingEventHandler hdp = this.propertyChangingHandler;
                PropertyChangingEventHandler hdt1;
                do {
                    hdt1 = hdp;
                    // Delegate.Remove returns the list unchanged when the handler is absent, and
                    // null once the last handler is removed.
                    PropertyChangingEventHandler hdt2 = ((PropertyChangingEventHandler)(System.Delegate.Remove(hdt1, value)));
                    hdp = System.Threading.Interlocked.CompareExchange(ref this.propertyChangingHandler, hdt2, hdt1);
                }
                while ((hdp != hdt1));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler hdp = this.propertyChangedHandler;
                PropertyChangedEventHandler hdt1;
                do {
                    hdt1 = hdp;
                    PropertyChangedEventHandler hdt2 = ((PropertyChangedEventHandler)(global::System.Delegate.Combine(hdt1, value)));
                    hdp = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, hdt2, hdt1);
                }
                while ((hdp != hdt1));
            }
            remove {
                PropertyChangedEventHandler hdp = this.propertyChangedHandler;
                PropertyChangedEventHandler hdt1;
                do {
                    hdt1 = hdp;
                    PropertyChangedEventHandler hdt2 = ((PropertyChangedEventHandler)(global::System.Delegate.Remove(hdt1, value)));
                    hdp = global::System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, hdt2, hdt1);
                }
                while ((hdp != hdt1));
            }
        }
        
        protected virtual void SendPropertyChanging() {
            if ((this.propertyChangingHandler != null)) {
                // Every call passes the one shared static args instance, whose property name is
                // empty.
                this.propertyChangingHandler(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.propertyChangedHandler != null)) {
                // Unlike the changing event, each call builds new args carrying the property name.
                this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
