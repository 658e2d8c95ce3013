/*
 * Describes a LINQ to SQL entity that pairs an account, given by AccId, AccNo and AccDesc, with a
 * resource and name, a priority, an optional trigger amount and two flags. Each setter compares
 * with the stored field and, only on a difference, raises PropertyChanging, writes the field and
 * raises PropertyChanged with the property name. That order lets listeners see the old value
 * first. RecordId alone is the primary key, so rows are told apart by it.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Data;
    using global::System.Data.Common;
    using global::System.Data.Linq;
    using global::System.Data.Linq.Mapping;
    using global::System.Diagnostics;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.Serialization;
    using global::System.ServiceModel;
    using global::WorkBook.Utility;
    
    
    /// <summary>
    /// An empty Table attribute maps to a table named after the class. Column attributes without a
    /// Name map to columns named after each property, with types inferred from the property types
    /// since no DbType is given.
    /// </summary>
    [Table()]
    public class FinanceAccountApproval : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared empty-name args are reused by every PropertyChanging; the property name arrives
        /// only with PropertyChanged.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _RecordId;
        
        private int _AccId;
        
        private string _AccNo;
        
        private string _AccDesc;
        
        private int _ResourceId;
        
        private string _EmpName;
        
        private Nullable<int> _Priority;
        
        private Nullable<decimal> _TriggerAmount;
        
        private bool _AllowMove;

        private bool _IsActive;

        public FinanceAccountApproval()
        {
        }
        
        /// <summary>
        /// This is the only key column and has no IsDbGenerated flag, so LINQ to SQL sends whatever
        /// value is here on insert, and a new object inserted without setting it carries 0.
        /// </summary>
        [Column(Storage = "_RecordId", IsPrimaryKey = true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                if ((this._RecordId != value))
                {
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                }
            }
        }
        
        [Column(Storage = "_AccId")]
        public int AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull = false marks AccNo and AccDesc as not nullable in the mapping, while EmpName
        /// below keeps the default and may hold null.
        /// </summary>
        [Column(Storage = "_AccNo", CanBeNull = false)]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                // String != compares by content, so assigning an equal but separate string raises
                // no events.
                if ((this._AccNo != value))
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }
        
        [Column(Storage = "_AccDesc", CanBeNull = false)]
        public string AccDesc
        {
            get
            {
                return this._AccDesc;
            }
            set
            {
                if ((this._AccDesc != value))
                {
                    this.SendPropertyChanging();
                    this._AccDesc = value;
                    this.SendPropertyChanged("AccDesc");
                }
            }
        }
        
        [Column(Storage = "_ResourceId")]
        public int ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if ((this._ResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }
        
        [Column(Storage = "_EmpName")]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if ((this._EmpName != value))
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }
        
        [Column(Storage = "_Priority")]
        public Nullable<int> Priority
        {
            get
            {
                return this._Priority;
            }
            set
            {
                if ((this._Priority != value))
                {
                    this.SendPropertyChanging();
                    this._Priority = value;
                    this.SendPropertyChanged("Priority");
                }
            }
        }
        
        /// <summary>
        /// Null stays distinct from zero here. Setting null over a stored 0 counts as a change and
        /// raises both events, while setting 0 over 0.00 does not.
        /// </summary>
        [Column(Storage = "_TriggerAmount")]
        public Nullable<decimal> TriggerAmount
        {
            get
            {
                return this._TriggerAmount;
            }
            set
            {
                if ((this._TriggerAmount != value))
                {
                    this.SendPropertyChanging();
                    this._TriggerAmount = value;
                    this.SendPropertyChanged("TriggerAmount");
                }
            }
        }
        
        /// <summary>
        /// Both flags are non-nullable bool, so a new object starts with AllowMove and IsActive
        /// false until set.
        /// </summary>
        [Column(Storage = "_AllowMove")]
        public bool AllowMove
        {
            get
            {
                return this._AllowMove;
            }
            set
            {
                if ((this._AllowMove != value))
                {
                    this.SendPropertyChanging();
                    this._AllowMove = value;
                    this.SendPropertyChanged("AllowMove");
                }
            }
        }
        
        [Column(Storage = "_IsActive")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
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
                // Fresh args carry each setter's name, so a subscriber can refresh only the
                // property that changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
