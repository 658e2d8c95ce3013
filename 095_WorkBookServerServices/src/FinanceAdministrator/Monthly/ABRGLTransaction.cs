/*
 * Maps rows of dbo.ABRGLTransactions to ABRGLTransaction objects for LINQ to SQL, one property per
 * column. The columns match the bank-transaction entity in this namespace except for the key's
 * name and four extra columns: PostId, ShowInTransactionsList, IsMarkedForConsolidation and
 * ConsolidatedTransactionId. Each setter compares the incoming value with its backing field. Only
 * on a difference does it raise PropertyChanging, store the value and raise PropertyChanged, in
 * that order. Because the Column attributes name the private fields as Storage, rows materialized
 * from a query are written into the fields directly and fire no notifications.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    /// <summary>
    /// Binds the class to dbo.ABRGLTransactions, so GetTable&lt;ABRGLTransaction&gt;() on a
    /// DataContext reads and writes that table.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ABRGLTransactions")]
    public class ABRGLTransaction : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Holds the database identity; 0 until the object has been inserted and the generated key
        /// copied back.
        /// </summary>
        private int _ReconciliationGLTransactionsId;
        
        private int _CompId;
        
        private int _ReconciliationBankAccountId;
        
        /// <summary>
        /// Nullable, unlike CompId and ReconciliationBankAccountId, so a row may be saved with no
        /// PostId at all.
        /// </summary>
        private global::System.Nullable<int> _PostId;
        
        private string _DocumentReference;
        
        private bool _IsExtracted;
        
        /// <summary>
        /// A NOT NULL bit: a new object saves false here unless set, since bool fields start false.
        /// </summary>
        private bool _ShowInTransactionsList;
        
        /// <summary>
        /// Like the other bit columns, defaults to false on a new object and is written as 0 or 1.
        /// </summary>
        private bool _IsMarkedForConsolidation;
        
        private bool _IsMarkedForMatching;
        
        private global::System.Nullable<int> _MatchNumber;
        
        private global::System.Nullable<System.DateTime> _TransactionDate;
        
        private global::System.Nullable<int> _TransactionTypeId;
        
        private global::System.Nullable<decimal> _TransactionAmount;
        
        private global::System.Nullable<int> _ReconciliationId;
        
        private global::System.Nullable<System.DateTime> _ReconciliationDate;
        
        private string _CheckNumber;
        
        /// <summary>
        /// Nullable, so rows with no consolidated transaction keep NULL here.
        /// </summary>
        private global::System.Nullable<int> _ConsolidatedTransactionId;
        
        /// <summary>
        /// Shared by every instance and every setter. Handlers receive an empty property name, so
        /// they cannot tell which member is about to change.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// The empty constructor leaves all fields at their defaults; LINQ to SQL also uses it when
        /// materializing rows before filling the Storage fields.
        /// </summary>
        public ABRGLTransaction()
        {
        }

        /// <summary>
        /// The database assigns this value on insert. IsDbGenerated keeps it out of the INSERT, and
        /// AutoSync.OnInsert copies the new identity into the field afterwards. As primary key, it
        /// identifies the row for later updates and deletes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationGLTransactionsId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ReconciliationGLTransactionsId
        {
            get
            {
                return this._ReconciliationGLTransactionsId;
            }
            set
            {
                // Returns without any event when the value equals the current one, so redundant
                // assignments do not flag the object as changed.
                if ((this._ReconciliationGLTransactionsId != value))
                {
                    // Must come before the assignment so subscribers see the object in its old
                    // state; a tracker that copies original values relies on this order.
                    this.SendPropertyChanging();
                    this._ReconciliationGLTransactionsId = value;
                    // Passes the property's own name so bound listeners refresh the right member;
                    // renaming the property without this string breaks that.
                    this.SendPropertyChanged("ReconciliationGLTransactionsId");
                }
            }
        }

        /// <summary>
        /// Int NOT NULL mapped to a plain int: if never set, 0 is what gets saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationBankAccountId", DbType="Int NOT NULL")]
        public int ReconciliationBankAccountId
        {
            get
            {
                return this._ReconciliationBankAccountId;
            }
            set
            {
                if ((this._ReconciliationBankAccountId != value))
                {
                    this.SendPropertyChanging();
                    this._ReconciliationBankAccountId = value;
                    this.SendPropertyChanged("ReconciliationBankAccountId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostId", DbType="Int")]
        public global::System.Nullable<int> PostId
        {
            get
            {
                return this._PostId;
            }
            set
            {
                // Nullable comparison treats two nulls as equal. Setting PostId from null to 7
                // raises both events, and setting 7 again raises none.
                if ((this._PostId != value))
                {
                    this.SendPropertyChanging();
                    this._PostId = value;
                    this.SendPropertyChanged("PostId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentReference", DbType="NVarChar(MAX)")]
        public string DocumentReference
        {
            get
            {
                return this._DocumentReference;
            }
            set
            {
                // String inequality compares characters, not references, so an equal string from
                // elsewhere raises no events.
                if ((this._DocumentReference != value))
                {
                    this.SendPropertyChanging();
                    this._DocumentReference = value;
                    this.SendPropertyChanged("DocumentReference");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExtracted", DbType="Bit NOT NULL")]
        public bool IsExtracted
        {
            get
            {
                return this._IsExtracted;
            }
            set
            {
                if ((this._IsExtracted != value))
                {
                    this.SendPropertyChanging();
                    this._IsExtracted = value;
                    this.SendPropertyChanged("IsExtracted");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowInTransactionsList", DbType="Bit NOT NULL")]
        public bool ShowInTransactionsList
        {
            get
            {
                return this._ShowInTransactionsList;
            }
            set
            {
                // Same guard as the other bool setters: only a flip between true and false
                // notifies listeners.
                if ((this._ShowInTransactionsList != value))
                {
                    this.SendPropertyChanging();
                    this._ShowInTransactionsList = value;
                    this.SendPropertyChanged("ShowInTransactionsList");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMarkedForConsolidation", DbType="Bit NOT NULL")]
        public bool IsMarkedForConsolidation
        {
            get
            {
                return this._IsMarkedForConsolidation;
            }
            set
            {
                if ((this._IsMarkedForConsolidation != value))
                {
                    this.SendPropertyChanging();
                    this._IsMarkedForConsolidation = value;
                    this.SendPropertyChanged("IsMarkedForConsolidation");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMarkedForMatching", DbType="Bit NOT NULL")]
        public bool IsMarkedForMatching
        {
            get
            {
                return this._IsMarkedForMatching;
            }
            set
            {
                if ((this._IsMarkedForMatching != value))
                {
                    this.SendPropertyChanging();
                    this._IsMarkedForMatching = value;
                    this.SendPropertyChanged("IsMarkedForMatching");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatchNumber", DbType="Int")]
        public global::System.Nullable<int> MatchNumber
        {
            get
            {
                return this._MatchNumber;
            }
            set
            {
                // Null to 5 counts as a change, 5 to 5 does not, and 5 back to null does.
                if ((this._MatchNumber != value))
                {
                    this.SendPropertyChanging();
                    this._MatchNumber = value;
                    this.SendPropertyChanged("MatchNumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionDate", DbType="DateTime")]
        public global::System.Nullable<System.DateTime> TransactionDate
        {
            get
            {
                return this._TransactionDate;
            }
            set
            {
                if ((this._TransactionDate != value))
                {
                    this.SendPropertyChanging();
                    this._TransactionDate = value;
                    this.SendPropertyChanged("TransactionDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionTypeId", DbType="Int")]
        public global::System.Nullable<int> TransactionTypeId
        {
            get
            {
                return this._TransactionTypeId;
            }
            set
            {
                if ((this._TransactionTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._TransactionTypeId = value;
                    this.SendPropertyChanged("TransactionTypeId");
                }
            }
        }

        /// <summary>
        /// The column keeps two decimal places within 18 digits in total, so up to 16 digits sit
        /// before the point.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionAmount", DbType="Decimal(18,2)")]
        public global::System.Nullable<decimal> TransactionAmount
        {
            get
            {
                return this._TransactionAmount;
            }
            set
            {
                // Decimal equality ignores scale, so 10.5m replaced by 10.50m is treated as no
                // change and the field keeps 10.5m.
                if ((this._TransactionAmount != value))
                {
                    this.SendPropertyChanging();
                    this._TransactionAmount = value;
                    this.SendPropertyChanged("TransactionAmount");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationId", DbType="Int")]
        public global::System.Nullable<int> ReconciliationId
        {
            get
            {
                return this._ReconciliationId;
            }
            set
            {
                if ((this._ReconciliationId != value))
                {
                    this.SendPropertyChanging();
                    this._ReconciliationId = value;
                    this.SendPropertyChanged("ReconciliationId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationDate", DbType="DateTime")]
        public global::System.Nullable<System.DateTime> ReconciliationDate
        {
            get
            {
                return this._ReconciliationDate;
            }
            set
            {
                if ((this._ReconciliationDate != value))
                {
                    this.SendPropertyChanging();
                    this._ReconciliationDate = value;
                    this.SendPropertyChanged("ReconciliationDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckNumber", DbType="NVarChar(MAX)")]
        public string CheckNumber
        {
            get
            {
                return this._CheckNumber;
            }
            set
            {
                if ((this._CheckNumber != value))
                {
                    this.SendPropertyChanging();
                    this._CheckNumber = value;
                    this.SendPropertyChanged("CheckNumber");
                }
            }
        }

        /// <summary>
        /// Nullable int column; null means the row has no ConsolidatedTransactionId value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsolidatedTransactionId", DbType="Int")]
        public global::System.Nullable<int> ConsolidatedTransactionId
        {
            get
            {
                return this._ConsolidatedTransactionId;
            }
            set
            {
                // Lifted comparison on Nullable<int>: a null-to-value or value-to-null change
                // raises both events.
                if ((this._ConsolidatedTransactionId != value))
                {
                    this.SendPropertyChanging();
                    this._ConsolidatedTransactionId = value;
                    this.SendPropertyChanged("ConsolidatedTransactionId");
                }
            }
        }
        
        /// <summary>
        /// Raised by each setter just before the backing field is overwritten, always with the
        /// shared empty-name arguments.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after the new value is stored, carrying the name of the property that changed.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Overridable hook for the before-change notice; with no subscribers it returns without
        /// doing anything.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new event arguments per call, carrying propertyName, unlike the reused
        /// changing arguments.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
