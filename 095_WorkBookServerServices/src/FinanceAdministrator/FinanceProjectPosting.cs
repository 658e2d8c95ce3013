/*
 * Maps rows of a table to a LINQ to SQL entity and reports each property change so a DataContext
 * can track edits. Every setter compares the incoming value with its backing field and, only when
 * they differ, raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property name. Rows read from the database are written straight into the fields named by
 * Storage, so loading a row raises no events.
 */
using System;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// With no Name given, LINQ to SQL takes the table name from the class name, so renaming the
    /// class changes which table queries and updates address.
    /// </summary>
    [Table()]
    public class FinanceProjectPosting : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Backing field for the key; like each field here it is the Storage target that LINQ to
        /// SQL writes directly when it materializes a row.
        /// </summary>
        private int _Id;

        private System.Nullable<int> _PostType;

        private string _PostTypeDescription;

        private System.Nullable<int> _PostRecords;

        private System.Nullable<System.DateTime> _FirstDate;

        private System.Nullable<System.DateTime> _LastDate;

        private System.Nullable<decimal> _AmtCost;

        private System.Nullable<decimal> _AmtSale;

        private System.Nullable<decimal> _TalratorValue;

        private System.Nullable<bool> _FirstDateRegClosed;

        private System.Nullable<bool> _LastDateRegClosed;

        private System.Nullable<bool> _Running;

        private string _Remark;

        public FinanceProjectPosting()
        {
        }

        /// <summary>
        /// Id is the only primary key member, so the DataContext identity cache returns the same
        /// instance for every query yielding the same Id; LINQ to SQL refuses inserts, updates and
        /// deletes on an entity mapped with no key.
        /// </summary>
        [Column(Storage = "_Id", IsPrimaryKey = true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // The guard keeps a same-value assignment from raising either event, so listeners
                // see only real changes.
                if ((this._Id != value))
                {
                    // PropertyChanging must fire before the field is overwritten, because the
                    // change tracker copies the entity's original values at this point; raising it
                    // afterwards would record the new value as the original.
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        [Column(Storage = "_PostType")]
        public System.Nullable<int> PostType
        {
            get
            {
                return this._PostType;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null against null counts as equal and raises
                // nothing, while null against 0, or 0 against null, counts as a change.
                if ((this._PostType != value))
                {
                    this.SendPropertyChanging();
                    this._PostType = value;
                    this.SendPropertyChanged("PostType");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks the column as non-nullable in the mapping, which LINQ to SQL
        /// also uses when it generates a table through CreateDatabase.
        /// </summary>
        [Column(Storage = "_PostTypeDescription", CanBeNull = false)]
        public string PostTypeDescription
        {
            get
            {
                return this._PostTypeDescription;
            }
            set
            {
                // String inequality compares content, so assigning an equal string held in a
                // different instance raises no events; null against an empty string still counts
                // as a change.
                if ((this._PostTypeDescription != value))
                {
                    this.SendPropertyChanging();
                    this._PostTypeDescription = value;
                    this.SendPropertyChanged("PostTypeDescription");
                }
            }
        }

        [Column(Storage = "_PostRecords")]
        public System.Nullable<int> PostRecords
        {
            get
            {
                return this._PostRecords;
            }
            set
            {
                if ((this._PostRecords != value))
                {
                    this.SendPropertyChanging();
                    this._PostRecords = value;
                    this.SendPropertyChanged("PostRecords");
                }
            }
        }

        [Column(Storage = "_FirstDate")]
        public System.Nullable<System.DateTime> FirstDate
        {
            get
            {
                return this._FirstDate;
            }
            set
            {
                if ((this._FirstDate != value))
                {
                    this.SendPropertyChanging();
                    this._FirstDate = value;
                    this.SendPropertyChanged("FirstDate");
                }
            }
        }

        [Column(Storage = "_LastDate")]
        public System.Nullable<System.DateTime> LastDate
        {
            get
            {
                return this._LastDate;
            }
            set
            {
                if ((this._LastDate != value))
                {
                    this.SendPropertyChanging();
                    this._LastDate = value;
                    this.SendPropertyChanged("LastDate");
                }
            }
        }

        /// <summary>
        /// The three amount columns carry no DbType, so LINQ to SQL derives the SQL type from the
        /// CLR decimal type wherever it needs one.
        /// </summary>
        [Column(Storage = "_AmtCost")]
        public System.Nullable<decimal> AmtCost
        {
            get
            {
                return this._AmtCost;
            }
            set
            {
                if ((this._AmtCost != value))
                {
                    this.SendPropertyChanging();
                    this._AmtCost = value;
                    this.SendPropertyChanged("AmtCost");
                }
            }
        }

        [Column(Storage = "_AmtSale")]
        public System.Nullable<decimal> AmtSale
        {
            get
            {
                return this._AmtSale;
            }
            set
            {
                if ((this._AmtSale != value))
                {
                    this.SendPropertyChanging();
                    this._AmtSale = value;
                    this.SendPropertyChanged("AmtSale");
                }
            }
        }

        [Column(Storage = "_TalratorValue")]
        public System.Nullable<decimal> TalratorValue
        {
            get
            {
                return this._TalratorValue;
            }
            set
            {
                if ((this._TalratorValue != value))
                {
                    this.SendPropertyChanging();
                    this._TalratorValue = value;
                    this.SendPropertyChanged("TalratorValue");
                }
            }
        }

        [Column(Storage = "_FirstDateRegClosed")]
        public System.Nullable<bool> FirstDateRegClosed
        {
            get
            {
                return this._FirstDateRegClosed;
            }
            set
            {
                if ((this._FirstDateRegClosed != value))
                {
                    this.SendPropertyChanging();
                    this._FirstDateRegClosed = value;
                    this.SendPropertyChanged("FirstDateRegClosed");
                }
            }
        }

        [Column(Storage = "_LastDateRegClosed")]
        public System.Nullable<bool> LastDateRegClosed
        {
            get
            {
                return this._LastDateRegClosed;
            }
            set
            {
                if ((this._LastDateRegClosed != value))
                {
                    this.SendPropertyChanging();
                    this._LastDateRegClosed = value;
                    this.SendPropertyChanged("LastDateRegClosed");
                }
            }
        }

        [Column(Storage = "_Running")]
        public System.Nullable<bool> Running
        {
            get
            {
                return this._Running;
            }
            set
            {
                if ((this._Running != value))
                {
                    this.SendPropertyChanging();
                    this._Running = value;
                    this.SendPropertyChanged("Running");
                }
            }
        }

        /// <summary>
        /// Non-nullable in the mapping like PostTypeDescription, so a new instance should receive a
        /// string value before it is inserted.
        /// </summary>
        [Column(Storage = "_Remark", CanBeNull = false)]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                if ((this._Remark != value))
                {
                    this.SendPropertyChanging();
                    this._Remark = value;
                    this.SendPropertyChanged("Remark");
                }
            }
        }

        /// <summary>
        /// A DataContext subscribes to this event for the entities it tracks, which is how it
        /// learns an entity is about to be modified.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected and virtual so a derived type can add work that runs for every setter; nothing
        /// is raised while no handler is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Every change passes the same shared arguments, whose property name is empty, so
                // handlers learn only that something is about to change, not which property.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing event, a fresh argument object carries the exact property
                // name, such as "Remark".
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A static initializer runs before any instance can raise events, so placing this field
        /// after the methods does not affect its use.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
    }
}
