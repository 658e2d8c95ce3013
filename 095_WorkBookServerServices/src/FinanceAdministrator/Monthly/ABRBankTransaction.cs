/*
 * Maps each row of the dbo.ABRBankTransactions table to an ABRBankTransaction object through LINQ
 * to SQL attributes, with one property per column. Every setter follows the same pattern. If the
 * new value differs from the stored one, it raises PropertyChanging, writes the backing field,
 * then raises PropertyChanged with the property name. A DataContext can subscribe to these events
 * to learn that an object was modified before SubmitChanges writes it back. Rows read from the
 * database fill the private fields named in each Storage setting, so loading data raises no
 * events.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    /// <summary>
    /// The Table attribute ties this class to dbo.ABRBankTransactions, so a DataContext's
    /// GetTable&lt;ABRBankTransaction&gt;() queries and updates that table.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ABRBankTransactions")]
    public class ABRBankTransaction : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Backing field for the identity key. It stays 0 on a new object until an insert is
        /// submitted and the database-generated value is copied back into it.
        /// </summary>
        private int _ReconciliationBankTransactionsId;
        
        private int _CompId;
        
        private int _ReconciliationBankAccountId;
        
        private string _DocumentReference;
        
        private bool _IsExtracted;
        
        private bool _IsMarkedForMatching;
        
        private global::System.Nullable<int> _MatchNumber;
        
        private global::System.Nullable<System.DateTime> _TransactionDate;
        
        private global::System.Nullable<int> _TransactionTypeId;
        
        private global::System.Nullable<decimal> _TransactionAmount;
        
        private global::System.Nullable<int> _ReconciliationId;
        
        private global::System.Nullable<System.DateTime> _ReconciliationDate;
        
        private string _CheckNumber;
        
        /// <summary>
        /// One instance is reused for every PropertyChanging event. Its property name is empty, so
        /// a handler learns that some property of this object is about to change but not which one.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Leaves every field at its default: ints 0, bools false, nullables and strings null. A
        /// new row therefore goes in with CompId and ReconciliationBankAccountId as 0 unless they
        /// are set before the insert.
        /// </summary>
        public ABRBankTransaction()
        {
        }

        /// <summary>
        /// IsDbGenerated keeps this column out of INSERT statements. With AutoSync.OnInsert, the
        /// identity the database creates is read back into _ReconciliationBankTransactionsId after
        /// the insert. IsPrimaryKey makes it the key for identity tracking and for the WHERE clause
        /// of updates and deletes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconciliationBankTransactionsId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ReconciliationBankTransactionsId
        {
            get
            {
                return this._ReconciliationBankTransactionsId;
            }
            set
            {
                // Skips both events when the value is unchanged, so assigning the current value
                // does not mark the object as modified.
                if ((this._ReconciliationBankTransactionsId != value))
                {
                    // Raised before the field is overwritten so a listener can still read the old
                    // value, for example a change tracker copying the original state.
                    this.SendPropertyChanging();
                    this._ReconciliationBankTransactionsId = value;
                    // The string must match the property name exactly, or binding listeners
                    // refresh the wrong member or none.
                    this.SendPropertyChanged("ReconciliationBankTransactionsId");
                }
            }
        }

        /// <summary>
        /// A non-nullable int over a NOT NULL column: an unset CompId is saved as 0, not as a
        /// missing value.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentReference", DbType="NVarChar(MAX)")]
        public string DocumentReference
        {
            get
            {
                return this._DocumentReference;
            }
            set
            {
                // String != compares contents. Assigning an equal string held in another instance
                // raises no events, while going from null to an empty string raises both.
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

        /// <summary>
        /// A nullable int over a nullable column; null here is written as NULL and read back as
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatchNumber", DbType="Int")]
        public global::System.Nullable<int> MatchNumber
        {
            get
            {
                return this._MatchNumber;
            }
            set
            {
                // Lifted comparison: null against null counts as equal, null against a number as
                // different. For example, MatchNumber null set to 3 raises both events, setting 3
                // again raises none, and setting null again raises both.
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
        /// Decimal(18,2) holds up to 16 digits before the point and 2 after, while the decimal
        /// property itself can carry more places than the column keeps.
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
                // Decimal equality ignores trailing zeros, so changing 10.5m to 10.50m raises no
                // events and leaves the stored 10.5m in place.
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
        /// Raised by each setter, with the shared empty-name arguments, just before a value
        /// actually changes.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a derived class can add work around the notification. It does nothing when no
        /// handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds a new PropertyChangedEventArgs on every call, unlike the changing side, which
        /// reuses one shared instance.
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
