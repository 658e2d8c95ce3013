/*
 * Declares two LINQ to SQL entity classes: FinAcc for rows of dbo.FinAccount and FinJournal for
 * rows of dbo.FinJournal. Both follow the same setter pattern as FinAccount, storing a value only
 * when it changes and raising PropertyChanging before and PropertyChanged after. FinAcc owns four
 * one-to-many sets of FinJournalHdr, each joined from AccId to a different header column,
 * ShowAccId1 to ShowAccId4, and FinJournal owns one set joined from its JournNo to the header's
 * TemplJournNo. Every set is built in the constructor with attach and detach callbacks that set or
 * clear the matching back-reference on the header, so both sides of a link move together when
 * headers are added to or removed from a set.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// Names the same dbo.FinAccount table and the same five columns as FinAccount, and adds the
    /// four navigation sets to journal headers.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccount")]
    public class FinAcc : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared args for every PropertyChanging event, so raising one allocates nothing; the
        /// empty name does not say which property changes.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public override string ToString()
        {
            // string.Format turns a null AccNo or AccDesc into an empty string, so the text
            // matches FinAccount's ToString, e.g. "2000 - Sales".
            return string.Format("{0} - {1}", AccNo, AccDesc);
        }

        private int _AccId;

        private int _CompId;

        private string _AccNo;

        private string _AccDesc;

        private int _AccType;

        /// <summary>
        /// Headers whose ShowAccId1 equals this AccId; the field suffixes run one lower than the
        /// header columns and back-references they pair with, so this unsuffixed set pairs with
        /// FinAcc1.
        /// </summary>
        private EntitySet<FinJournalHdr> _FinJournalHdrs;

        /// <summary>
        /// Pairs with the header's ShowAccId2 column and its FinAcc2 back-reference.
        /// </summary>
        private EntitySet<FinJournalHdr> _FinJournalHdrs1;

        /// <summary>
        /// Pairs with ShowAccId3 and FinAcc3.
        /// </summary>
        private EntitySet<FinJournalHdr> _FinJournalHdrs2;

        /// <summary>
        /// Pairs with ShowAccId4 and FinAcc4.
        /// </summary>
        private EntitySet<FinJournalHdr> _FinJournalHdrs3;

        public FinAcc()
        {
            // Each set gets its own attach and detach callbacks, which EntitySet calls when a
            // header is added or removed; pairing a set with the wrong callbacks here would point
            // headers at the wrong back-reference.
            this._FinJournalHdrs = new EntitySet<FinJournalHdr>(new Action<FinJournalHdr>(this.attach_FinJournalHdrs), new Action<FinJournalHdr>(this.detach_FinJournalHdrs));
            this._FinJournalHdrs1 = new EntitySet<FinJournalHdr>(new Action<FinJournalHdr>(this.attach_FinJournalHdrs1), new Action<FinJournalHdr>(this.detach_FinJournalHdrs1));
            this._FinJournalHdrs2 = new EntitySet<FinJournalHdr>(new Action<FinJournalHdr>(this.attach_FinJournalHdrs2), new Action<FinJournalHdr>(this.detach_FinJournalHdrs2));
            this._FinJournalHdrs3 = new EntitySet<FinJournalHdr>(new Action<FinJournalHdr>(this.attach_FinJournalHdrs3), new Action<FinJournalHdr>(this.detach_FinJournalHdrs3));
        }

        /// <summary>
        /// Identity column filled by the database; AutoSync.OnInsert copies the generated value
        /// into _AccId after insert, and all four associations below use this key as ThisKey.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                // Equal values return early without events; only a changed value notifies
                // listeners.
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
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

        /// <summary>
        /// The column is NOT NULL; the setter makes no null check of its own and compares the
        /// strings ordinally to decide whether events fire.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                if ((this._AccNo != value))
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccDesc", DbType = "nvarchar(200) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccType", DbType = "Int NOT NULL")]
        public int AccType
        {
            get
            {
                return this._AccType;
            }
            set
            {
                if ((this._AccType != value))
                {
                    this.SendPropertyChanging();
                    this._AccType = value;
                    this.SendPropertyChanged("AccType");
                }
            }
        }

        /// <summary>
        /// Headers whose ShowAccId1 equals this AccId; the DataContext fills the set from that
        /// join.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FinAcc_FinJournalHdr", Storage = "_FinJournalHdrs", ThisKey = "AccId", OtherKey = "ShowAccId1")]
        public EntitySet<FinJournalHdr> FinJournalHdrs
        {
            get
            {
                return this._FinJournalHdrs;
            }
            set
            {
                // Assign replaces the set's contents while keeping this EntitySet instance, so the
                // callbacks wired in the constructor remain in use.
                this._FinJournalHdrs.Assign(value);
            }
        }

        /// <summary>
        /// Second link from the same account: headers whose ShowAccId2 equals AccId, paired with
        /// the header's FinAcc2.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FinAcc_FinJournalHdr1", Storage = "_FinJournalHdrs1", ThisKey = "AccId", OtherKey = "ShowAccId2")]
        public EntitySet<FinJournalHdr> FinJournalHdrs1
        {
            get
            {
                return this._FinJournalHdrs1;
            }
            set
            {
                this._FinJournalHdrs1.Assign(value);
            }
        }

        /// <summary>
        /// Third link, joined on ShowAccId3 and paired with FinAcc3.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FinAcc_FinJournalHdr2", Storage = "_FinJournalHdrs2", ThisKey = "AccId", OtherKey = "ShowAccId3")]
        public EntitySet<FinJournalHdr> FinJournalHdrs2
        {
            get
            {
                return this._FinJournalHdrs2;
            }
            set
            {
                this._FinJournalHdrs2.Assign(value);
            }
        }

        /// <summary>
        /// Fourth link, joined on ShowAccId4 and paired with FinAcc4; one header appears in several
        /// of these sets when more than one of its four columns holds this AccId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FinAcc_FinJournalHdr3", Storage = "_FinJournalHdrs3", ThisKey = "AccId", OtherKey = "ShowAccId4")]
        public EntitySet<FinJournalHdr> FinJournalHdrs3
        {
            get
            {
                return this._FinJournalHdrs3;
            }
            set
            {
                this._FinJournalHdrs3.Assign(value);
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before every field change and also before each attach or detach, so listeners on
        /// the account hear of association changes as well.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Carries the property name in a new args object per call; skipped when there are no
        /// subscribers.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs when a header is added to FinJournalHdrs: the account first announces a change,
        /// then assigns itself to the header's FinAcc1, e.g. acc.FinJournalHdrs.Add(h) assigns acc
        /// to h.FinAcc1.
        /// </summary>
        private void attach_FinJournalHdrs(FinJournalHdr entity)
        {
            this.SendPropertyChanging();
            entity.FinAcc1 = this;
        }

        /// <summary>
        /// Runs on removal from FinJournalHdrs and clears the header's FinAcc1 back-reference after
        /// the same change notice as attach.
        /// </summary>
        private void detach_FinJournalHdrs(FinJournalHdr entity)
        {
            this.SendPropertyChanging();
            entity.FinAcc1 = null;
        }

        /// <summary>
        /// Pairs with FinJournalHdrs1, so adding a header there sets its FinAcc2, not FinAcc1.
        /// </summary>
        private void attach_FinJournalHdrs1(FinJournalHdr entity)
        {
            this.SendPropertyChanging();
            entity.FinAcc2 = this;
        }

        /// <summary>
        /// Clears FinAcc2 when a header leaves FinJournalHdrs1.
        /// </summary>
        private void detach_FinJournalHdrs1(FinJournalHdr entity)
        {
            this.SendPropertyChanging();
            entity.FinAcc2 = null;
        }

        /// <summary>
        /// Adding to FinJournalHdrs2 sets the header's FinAcc3.
        /// </summary>
        private void attach_FinJournalHdrs2(FinJournalHdr entity)
        {
            this.SendPropertyChanging();
            entity.FinAcc3 = this;
        }

        /// <summary>
        /// Clears FinAcc3 on removal from FinJournalHdrs2.
        /// </summary>
        private void detach_FinJournalHdrs2(FinJournalHdr entity)
        {
            this.SendPropertyChanging();
            entity.FinAcc3 = null;
        }

        /// <summary>
        /// Adding to FinJournalHdrs3 sets the header's FinAcc4.
        /// </summary>
        private void attach_FinJournalHdrs3(FinJournalHdr entity)
        {
            this.SendPropertyChanging();
            entity.FinAcc4 = this;
        }

        /// <summary>
        /// Clears FinAcc4 on removal from FinJournalHdrs3.
        /// </summary>
        private void detach_FinJournalHdrs3(FinJournalHdr entity)
        {
            this.SendPropertyChanging();
            entity.FinAcc4 = null;
        }
    }

    /// <summary>
    /// Maps dbo.FinJournal; besides its own columns it holds the journal headers whose TemplJournNo
    /// matches its JournNo.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinJournal")]
    public class FinJournal : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Same shared, allocation-free changing args as the account classes.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public override String ToString()
        {
            // Shows only the journal number, e.g. JournNo 42 gives "42"; JournalId does not
            // appear.
            return JournNo.ToString();
        }

        private int _JournalId;

        private int _JournHdrId;

        private int _CompId;

        private int _JournNo;

        private System.DateTime _GenDate;

        private int _GenUser;

        /// <summary>
        /// The nullable fields map nullable DateTime and Int columns; the NOT NULL columns use
        /// plain value types.
        /// </summary>
        private System.Nullable<System.DateTime> _TransferDate;

        private System.Nullable<int> _TransferUser;

        private System.Nullable<System.DateTime> _LastTransDate;

        private System.Nullable<int> _LastTransUser;

        private bool _IsBooked;

        private bool _ExtTransfer;

        private bool _IsCancelled;

        private int _SourceType;

        /// <summary>
        /// Headers whose TemplJournNo equals this journal's JournNo.
        /// </summary>
        private EntitySet<FinJournalHdr> _FinJournalHdrs;

        public FinJournal()
        {
            // The attach and detach callbacks keep each header's FinJournal back-reference in step
            // with this set.
            this._FinJournalHdrs = new EntitySet<FinJournalHdr>(new Action<FinJournalHdr>(this.attach_FinJournalHdrs), new Action<FinJournalHdr>(this.detach_FinJournalHdrs));
        }

        /// <summary>
        /// Database identity copied in after insert by AutoSync.OnInsert; the association below
        /// joins on JournNo instead of this key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JournalId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int JournalId
        {
            get
            {
                return this._JournalId;
            }
            set
            {
                if ((this._JournalId != value))
                {
                    this.SendPropertyChanging();
                    this._JournalId = value;
                    this.SendPropertyChanged("JournalId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JournHdrId", DbType = "Int NOT NULL")]
        public int JournHdrId
        {
            get
            {
                return this._JournHdrId;
            }
            set
            {
                if ((this._JournHdrId != value))
                {
                    this.SendPropertyChanging();
                    this._JournHdrId = value;
                    this.SendPropertyChanged("JournHdrId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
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

        /// <summary>
        /// Serves as the association's ThisKey, so changing it changes which headers match through
        /// TemplJournNo, and it is what ToString prints.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JournNo", DbType = "Int NOT NULL")]
        public int JournNo
        {
            get
            {
                return this._JournNo;
            }
            set
            {
                if ((this._JournNo != value))
                {
                    this.SendPropertyChanging();
                    this._JournNo = value;
                    this.SendPropertyChanged("JournNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GenDate", DbType = "DateTime NOT NULL")]
        public System.DateTime GenDate
        {
            get
            {
                return this._GenDate;
            }
            set
            {
                if ((this._GenDate != value))
                {
                    this.SendPropertyChanging();
                    this._GenDate = value;
                    this.SendPropertyChanged("GenDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GenUser", DbType = "Int NOT NULL")]
        public int GenUser
        {
            get
            {
                return this._GenUser;
            }
            set
            {
                if ((this._GenUser != value))
                {
                    this.SendPropertyChanging();
                    this._GenUser = value;
                    this.SendPropertyChanged("GenUser");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TransferDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> TransferDate
        {
            get
            {
                return this._TransferDate;
            }
            set
            {
                // Lifted != on nullables: null against null counts as equal and raises nothing,
                // while null against a date raises both events.
                if ((this._TransferDate != value))
                {
                    this.SendPropertyChanging();
                    this._TransferDate = value;
                    this.SendPropertyChanged("TransferDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TransferUser", DbType = "Int")]
        public System.Nullable<int> TransferUser
        {
            get
            {
                return this._TransferUser;
            }
            set
            {
                if ((this._TransferUser != value))
                {
                    this.SendPropertyChanging();
                    this._TransferUser = value;
                    this.SendPropertyChanged("TransferUser");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LastTransDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> LastTransDate
        {
            get
            {
                return this._LastTransDate;
            }
            set
            {
                if ((this._LastTransDate != value))
                {
                    this.SendPropertyChanging();
                    this._LastTransDate = value;
                    this.SendPropertyChanged("LastTransDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LastTransUser", DbType = "Int")]
        public System.Nullable<int> LastTransUser
        {
            get
            {
                return this._LastTransUser;
            }
            set
            {
                if ((this._LastTransUser != value))
                {
                    this.SendPropertyChanging();
                    this._LastTransUser = value;
                    this.SendPropertyChanged("LastTransUser");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL columns map to bool, which is false on a new object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBooked", DbType = "Bit NOT NULL")]
        public bool IsBooked
        {
            get
            {
                return this._IsBooked;
            }
            set
            {
                if ((this._IsBooked != value))
                {
                    this.SendPropertyChanging();
                    this._IsBooked = value;
                    this.SendPropertyChanged("IsBooked");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtTransfer", DbType = "Bit NOT NULL")]
        public bool ExtTransfer
        {
            get
            {
                return this._ExtTransfer;
            }
            set
            {
                if ((this._ExtTransfer != value))
                {
                    this.SendPropertyChanging();
                    this._ExtTransfer = value;
                    this.SendPropertyChanged("ExtTransfer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsCancelled", DbType = "Bit NOT NULL")]
        public bool IsCancelled
        {
            get
            {
                return this._IsCancelled;
            }
            set
            {
                if ((this._IsCancelled != value))
                {
                    this.SendPropertyChanging();
                    this._IsCancelled = value;
                    this.SendPropertyChanged("IsCancelled");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SourceType", DbType = "Int NOT NULL")]
        public int SourceType
        {
            get
            {
                return this._SourceType;
            }
            set
            {
                if ((this._SourceType != value))
                {
                    this.SendPropertyChanging();
                    this._SourceType = value;
                    this.SendPropertyChanged("SourceType");
                }
            }
        }

        /// <summary>
        /// Joins JournNo to the header's TemplJournNo rather than the primary key JournalId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FinJournal_FinJournalHdr", Storage = "_FinJournalHdrs", ThisKey = "JournNo", OtherKey = "TemplJournNo")]
        public EntitySet<FinJournalHdr> FinJournalHdrs
        {
            get
            {
                return this._FinJournalHdrs;
            }
            set
            {
                // Assign replaces the contents but keeps this EntitySet, so the constructor's
                // callbacks stay attached.
                this._FinJournalHdrs.Assign(value);
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Announces a change with the shared empty-name args; also called from attach and detach
        /// below.
        /// </summary>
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

        /// <summary>
        /// Called by the EntitySet when a header is added: announces the change, then sets the
        /// header's FinJournal to this journal.
        /// </summary>
        private void attach_FinJournalHdrs(FinJournalHdr entity)
        {
            this.SendPropertyChanging();
            entity.FinJournal = this;
        }

        /// <summary>
        /// Called on removal: announces the change, then clears the header's FinJournal.
        /// </summary>
        private void detach_FinJournalHdrs(FinJournalHdr entity)
        {
            this.SendPropertyChanging();
            entity.FinJournal = null;
        }
    }
}
