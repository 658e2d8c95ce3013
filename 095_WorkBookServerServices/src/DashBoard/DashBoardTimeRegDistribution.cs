/*
 * A LINQ to SQL mapped row class holding one entry of a dashboard time-registration distribution:
 * a graph type, a code, a description, an hour total, a percentage kept as text and a warning
 * flag, keyed by Id. Every property setter follows the same sequence: it compares the new value
 * with the stored one, raises PropertyChanging while the old value is still in place, writes the
 * field, then raises PropertyChanged with the property's name. This lets a DataContext change
 * tracker take its snapshot before the write. The two events keep their subscriber lists in
 * private delegate fields, which are updated with lock-free compare-and-swap loops.
 */
namespace WorkBook.Server.Services.DashBoard
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class DashBoardTimeRegDistribution : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Mapped as a non-nullable column through CanBeNull=false, so a null GraphType is not a
        /// valid value when the row is sent to the database.
        /// </summary>
        private string _GraphType;
        
        private System.Nullable<int> _CType;
        
        private string _Descr;
        
        private System.Nullable<decimal> _Hrs;
        
        private int _Id;
        
        private System.Nullable<bool> _IsWarned;
        
        private string _Percent;
        
        private PropertyChangingEventHandler propertyChangingHandler;
        private PropertyChangedEventHandler propertyChangedHandler;
        /// <summary>
        /// One static args instance is reused for every PropertyChanging notification, so raising
        /// the event allocates nothing; listeners cannot tell from it which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
    public DashBoardTimeRegDistribution()
    {
    }
        
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GraphType", CanBeNull=false)]
    public string GraphType
    {
        get
        {
            return this._GraphType;
        }
        set
        {
            // String inequality compares by value, so assigning an equal string raises no events
            // and leaves the row unmodified for change tracking.
            if ((this._GraphType != value))
            {
                this.SendPropertyChanging();
                this._GraphType = value;
                this.SendPropertyChanged("GraphType");
            }
        }
    }
        
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CType")]
    public System.Nullable<int> CType
    {
        get
        {
            return this._CType;
        }
        set
        {
            // Nullable comparison is lifted: null to null counts as equal and raises nothing,
            // while null to 3 or 3 to null counts as a change and raises both events.
            if ((this._CType != value))
            {
                this.SendPropertyChanging();
                this._CType = value;
                this.SendPropertyChanged("CType");
            }
        }
    }
        
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", CanBeNull=false)]
    public string Descr
    {
        get
        {
            return this._Descr;
        }
        set
        {
            if ((this._Descr != value))
            {
                this.SendPropertyChanging();
                this._Descr = value;
                this.SendPropertyChanged("Descr");
            }
        }
    }
        
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs")]
    public System.Nullable<decimal> Hrs
    {
        get
        {
            return this._Hrs;
        }
        set
        {
            if ((this._Hrs != value))
            {
                this.SendPropertyChanging();
                this._Hrs = value;
                this.SendPropertyChanged("Hrs");
            }
        }
    }
        
    /// <summary>
    /// Id is the primary key in the mapping. Changing it still raises both events like any other
    /// column, so the change tracker sees the key edit.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", IsPrimaryKey=true)]
    public int Id
    {
        get
        {
            return this._Id;
        }
        set
        {
            if ((this._Id != value))
            {
                this.SendPropertyChanging();
                this._Id = value;
                this.SendPropertyChanged("Id");
            }
        }
    }
        
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsWarned")]
    public System.Nullable<bool> IsWarned
    {
        get
        {
            return this._IsWarned;
        }
        set
        {
            if ((this._IsWarned != value))
            {
                this.SendPropertyChanging();
                this._IsWarned = value;
                this.SendPropertyChanged("IsWarned");
            }
        }
    }
        
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Percent", CanBeNull=false)]
    public string Percent
    {
        get
        {
            return this._Percent;
        }
        set
        {
            if ((this._Percent != value))
            {
                this.SendPropertyChanging();
                this._Percent = value;
                this.SendPropertyChanged("Percent");
            }
        }
    }

        /// <summary>
        /// Subscription is lock-free. The loop snapshots the handler field, builds the combined
        /// delegate, and CompareExchange stores it only if the field still equals the snapshot. If
        /// another thread changed the field in between, the returned value differs, the loop
        /// retries with that newer list, and neither subscriber is lost.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                PropertyChangingEventHandler eh = this.propertyChangingHandler;
                PropertyChangingEventHandler eh2;
                do
                {
                    eh2 = eh;
                    PropertyChangingEventHandler value2 = (PropertyChangingEventHandler)Delegate.Combine(eh2, value);
                    eh = System.Threading.Interlocked.CompareExchange(ref this.propertyChangingHandler, value2, eh2);
                }
                while (eh != eh2);
            }
            // Same retry loop as add. Delegate.Remove returns the list unchanged when the handler
            // is not subscribed, so the exchange succeeds and nothing is removed.
            remove
            {
                PropertyChangingEventHandler eh = this.propertyChangingHandler;
                PropertyChangingEventHandler eh2;
                do
                {
                    eh2 = eh;
                    PropertyChangingEventHandler value2 = (PropertyChangingEventHandler)Delegate.Remove(eh2, value);
                    eh = System.Threading.Interlocked.CompareExchange(ref this.propertyChangingHandler, value2, eh2);
                }
                while (eh != eh2);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler eh = this.propertyChangedHandler;
                PropertyChangedEventHandler eh2;
                do
                {
                    eh2 = eh;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(eh2, value);
                    eh = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, value2, eh2);
                }
                while (eh != eh2);
            }
            remove
            {
                PropertyChangedEventHandler eh = this.propertyChangedHandler;
                PropertyChangedEventHandler eh2;
                do
                {
                    eh2 = eh;
                    PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(eh2, value);
                    eh = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, value2, eh2);
                }
                while (eh != eh2);
            }
        }

        /// <summary>
        /// Called by every setter before the field is written, so listeners observe the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (propertyChangingHandler != null)
                propertyChangingHandler(this, emptyChangingEventArgs);
        }
        
        /// <summary>
        /// Called after the field is written, with a new args object carrying the property name
        /// passed by the setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (propertyChangedHandler != null)
                propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
