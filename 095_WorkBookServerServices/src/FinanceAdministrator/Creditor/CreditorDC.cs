/*
 * Maps four database tables to LINQ to SQL entity classes that report every field change through
 * INotifyPropertyChanging and INotifyPropertyChanged. Each property setter follows the same
 * sequence: compare the new value with the stored one, raise PropertyChanging, write the backing
 * field, then raise PropertyChanged with the property's name, so listeners see the old value first
 * and the new one after. Ress and EmpListBasic each own an EntitySet of ArpActivityLog rows joined
 * on RespEmpId, and that set's attach and detach callbacks keep the child's back-reference in step
 * with membership. Creditor and PaymentMethod carry only scalar columns and no associations.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    /// <summary>
    /// Entity for the dbo.Ress table. Its scalar columns are all marked UpdateCheck.Never, so LINQ
    /// to SQL leaves them out of the optimistic concurrency comparison when it updates a row.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
	public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args instance is shared by all Ress objects and reused for every PropertyChanging
		/// raise, so no allocation happens per change. Unlike the PropertyChanged args, it is not
		/// built per property, so a handler cannot tell from it which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private string _RessNavn;
		
		private string _ResInitials;
		
		/// <summary>
		/// Holds the ArpActivityLog rows whose RespEmpId equals this RessID. It is created once in
		/// the constructor and never replaced, so the getter does not return null.
		/// </summary>
		private EntitySet<ArpActivityLog> _ArpActivityLogs;

        public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public Ress()
		{
			// Wiring the attach and detach callbacks here means every add to or removal from
			// ArpActivityLogs runs them, which sets or clears the child's Ress reference and keeps
			// both sides of the relationship in agreement.
			this._ArpActivityLogs = new EntitySet<ArpActivityLog>(new Action<ArpActivityLog>(this.attach_ArpActivityLogs), new Action<ArpActivityLog>(this.detach_ArpActivityLogs));
		}
		
		/// <summary>
		/// The identity value is generated by the database, and AutoSync.OnInsert makes LINQ to SQL
		/// read it back into this property after the insert is submitted. Until then a new Ress
		/// holds 0 or whatever was assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				// Equal values return early with no events, so reassigning the same ID gives
				// listeners, including change-tracking ones, nothing to record.
				if ((this._RessID != value))
				{
					// Changing must fire before the field is written, so a listener can still
					// capture the old value. Changed fires afterwards, with the new value in
					// place.
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				// String comparison with != is by value, so assigning an equal but separate string
				// raises nothing. Going from null to any string, including an empty one, counts as
				// a change.
				if ((this._RessNavn != value))
				{
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResInitials", DbType="NVarChar(50)", UpdateCheck=UpdateCheck.Never)]
		public string ResInitials
		{
			get
			{
				return this._ResInitials;
			}
			set
			{
				if ((this._ResInitials != value))
				{
					this.SendPropertyChanging();
					this._ResInitials = value;
					this.SendPropertyChanged("ResInitials");
				}
			}
		}
		
		/// <summary>
		/// Joins this RessID to ArpActivityLog.RespEmpId. EmpListBasic declares its own association
		/// on the same child column, so a log row with RespEmpId 7 matches both the Ress and the
		/// EmpListBasic whose ID is 7.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Ress_ArpActivityLog", Storage="_ArpActivityLogs", ThisKey="RessID", OtherKey="RespEmpId")]
		public EntitySet<ArpActivityLog> ArpActivityLogs
		{
			get
			{
				return this._ArpActivityLogs;
			}
			set
			{
				// Assign replaces the set's contents with the given sequence instead of swapping
				// the EntitySet instance, so the attach and detach callbacks stay wired. Removed
				// rows go through detach, and added rows go through attach.
				this._ArpActivityLogs.Assign(value);
			}
		}
	
	
		/// <summary>
		/// Virtual so a subclass can change how notifications go out. The null check skips the
		/// raise when nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built on each call because it carries the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a log row is added. Raising PropertyChanging on this parent
		/// first lets listeners see that this Ress is about to change; then the child's Ress
		/// reference is pointed here.
		/// </summary>
		private void attach_ArpActivityLogs(ArpActivityLog entity)
		{
			this.SendPropertyChanging();
			entity.Ress = this;
		}
		
		/// <summary>
		/// Counterpart of attach, run when a row leaves the set. It notifies first, then clears the
		/// child's Ress reference so it no longer points at this parent.
		/// </summary>
		private void detach_ArpActivityLogs(ArpActivityLog entity)
		{
			this.SendPropertyChanging();
			entity.Ress = null;
		}

    }

    /// <summary>
    /// Entity for dbo.EmpListBasic with the same notification pattern as Ress. Its columns keep the
    /// default update check, so, unlike Ress, they take part in the optimistic concurrency
    /// comparison when a changed row is saved.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.EmpListBasic")]
    public class EmpListBasic : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _EmpId;

        private string _EmpName;

        private string _ResIni;

        private bool _IsActive;

        /// <summary>
        /// Nullable, so the column may hold no value at all; null here is distinct from 0.
        /// </summary>
        private System.Nullable<int> _UserAcountType;

        private int _SortOrder;

        private EntitySet<ArpActivityLog> _ArpActivityLogs;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public EmpListBasic()
        {
            // Same wiring as in Ress, but these callbacks maintain the child's EmpListBasic
            // reference rather than its Ress reference.
            this._ArpActivityLogs = new EntitySet<ArpActivityLog>(new Action<ArpActivityLog>(this.attach_ArpActivityLogs), new Action<ArpActivityLog>(this.detach_ArpActivityLogs));
        }

        /// <summary>
        /// Primary key whose value the database generates on insert, as RessID's is, but without
        /// the AutoSync setting that Ress declares.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpId", DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if ((this._EmpId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpName", DbType = "NVarChar(257) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResIni", DbType = "NVarChar(52)")]
        public string ResIni
        {
            get
            {
                return this._ResIni;
            }
            set
            {
                if ((this._ResIni != value))
                {
                    this.SendPropertyChanging();
                    this._ResIni = value;
                    this.SendPropertyChanged("ResIni");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserAcountType", DbType = "Int")]
        public System.Nullable<int> UserAcountType
        {
            get
            {
                return this._UserAcountType;
            }
            set
            {
                // Nullable values compare with lifted !=. Null against null is equal and raises
                // nothing, while null against 0, or 0 against null, counts as a change.
                if ((this._UserAcountType != value))
                {
                    this.SendPropertyChanging();
                    this._UserAcountType = value;
                    this.SendPropertyChanged("UserAcountType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SortOrder", DbType = "Int NOT NULL")]
        public int SortOrder
        {
            get
            {
                return this._SortOrder;
            }
            set
            {
                if ((this._SortOrder != value))
                {
                    this.SendPropertyChanging();
                    this._SortOrder = value;
                    this.SendPropertyChanged("SortOrder");
                }
            }
        }

        /// <summary>
        /// Joins EmpId to ArpActivityLog.RespEmpId, the same child column that the Ress association
        /// uses.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "EmpListBasic_ArpActivityLog", Storage = "_ArpActivityLogs", ThisKey = "EmpId", OtherKey = "RespEmpId")]
        public EntitySet<ArpActivityLog> ArpActivityLogs
        {
            get
            {
                return this._ArpActivityLogs;
            }
            set
            {
                // As in Ress, Assign keeps the same EntitySet and routes each removed and added
                // row through detach and attach.
                this._ArpActivityLogs.Assign(value);
            }
        }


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
        /// Runs when a row is added. It notifies this parent's PropertyChanging listeners, then
        /// points the child's EmpListBasic reference here.
        /// </summary>
        private void attach_ArpActivityLogs(ArpActivityLog entity)
        {
            this.SendPropertyChanging();
            entity.EmpListBasic = this;
        }

        /// <summary>
        /// Runs when a row is removed. It notifies first, then clears the child's EmpListBasic
        /// reference.
        /// </summary>
        private void detach_ArpActivityLogs(ArpActivityLog entity)
        {
            this.SendPropertyChanging();
            entity.EmpListBasic = null;
        }

    }

    /// <summary>
    /// Creditor pairs an account key with a title and has no associations and no constructor. A new
    /// instance starts with ArpAccId 0 and Title null, so Title must be set before saving, since it
    /// is mapped as not accepting null.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class Creditor: INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ArpAccId;

        private string _Title;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Primary key that is not database-generated, so the caller supplies its value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpAccId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ArpAccId
        {
            get
            {
                return this._ArpAccId;
            }
            set
            {
                if ((this._ArpAccId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                }
            }
        }

        /// <summary>
        /// No DbType is given, so the column type comes from LINQ to SQL's default mapping for
        /// string. CanBeNull=false marks the column as not accepting null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Title", CanBeNull = false)]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Same shared-args pattern as the other classes; each class keeps its own static args
        /// instance.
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
    }

    /// <summary>
    /// Entity for dbo.PayMethod describing one payment method, mostly bit flags plus length and
    /// character settings. This class enforces none of them; it only stores and reports them.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayMethod")]
	public class PaymentMethod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PayMethodId;
		
		private string _MethodDescr;
		
		private string _MethodCode;
		
		private bool _AllowCombinedPayment;
		
		private bool _PayCreditorNumRequired;
		
		private System.Nullable<int> _DebitHandleType;
		
		private string _Comment;
		
		private bool _BankRegNoRequired;
		
		private bool _BankAccNoRequired;
		
		private bool _SwiftNoRequired;
		
		private bool _IbanNoRequired;
		
		private bool _ModulusCheck;
		
		private System.Nullable<int> _PayIdentifyingNumLen;
		
		private bool _PreFillZero;
		
		private string _AllowedChars;
		
		private System.Nullable<int> _BuildNo;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Key not generated by the database, so each new PaymentMethod needs its ID set before it
		/// is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMethodId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PayMethodId
		{
			get
			{
				return this._PayMethodId;
			}
			set
			{
				if ((this._PayMethodId != value))
				{
					this.SendPropertyChanging();
					this._PayMethodId = value;
					this.SendPropertyChanged("PayMethodId");
				}
			}
		}
		
		/// <summary>
		/// Required text: both DbType and CanBeNull mark it as not null. The column holds at most
		/// 100 characters, and the setter does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodDescr", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string MethodDescr
		{
			get
			{
				return this._MethodDescr;
			}
			set
			{
				if ((this._MethodDescr != value))
				{
					this.SendPropertyChanging();
					this._MethodDescr = value;
					this.SendPropertyChanged("MethodDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodCode", DbType="NVarChar(50)")]
		public string MethodCode
		{
			get
			{
				return this._MethodCode;
			}
			set
			{
				if ((this._MethodCode != value))
				{
					this.SendPropertyChanging();
					this._MethodCode = value;
					this.SendPropertyChanged("MethodCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowCombinedPayment", DbType="Bit NOT NULL")]
		public bool AllowCombinedPayment
		{
			get
			{
				return this._AllowCombinedPayment;
			}
			set
			{
				if ((this._AllowCombinedPayment != value))
				{
					this.SendPropertyChanging();
					this._AllowCombinedPayment = value;
					this.SendPropertyChanged("AllowCombinedPayment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayCreditorNumRequired", DbType="Bit NOT NULL")]
		public bool PayCreditorNumRequired
		{
			get
			{
				return this._PayCreditorNumRequired;
			}
			set
			{
				if ((this._PayCreditorNumRequired != value))
				{
					this.SendPropertyChanging();
					this._PayCreditorNumRequired = value;
					this.SendPropertyChanged("PayCreditorNumRequired");
				}
			}
		}
		
		/// <summary>
		/// One of three nullable ints in this class, with PayIdentifyingNumLen and BuildNo. In
		/// each, the setter's lifted comparison treats a change from null to null as no change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitHandleType", DbType="Int")]
		public System.Nullable<int> DebitHandleType
		{
			get
			{
				return this._DebitHandleType;
			}
			set
			{
				if ((this._DebitHandleType != value))
				{
					this.SendPropertyChanging();
					this._DebitHandleType = value;
					this.SendPropertyChanged("DebitHandleType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(255)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankRegNoRequired", DbType="Bit NOT NULL")]
		public bool BankRegNoRequired
		{
			get
			{
				return this._BankRegNoRequired;
			}
			set
			{
				if ((this._BankRegNoRequired != value))
				{
					this.SendPropertyChanging();
					this._BankRegNoRequired = value;
					this.SendPropertyChanged("BankRegNoRequired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccNoRequired", DbType="Bit NOT NULL")]
		public bool BankAccNoRequired
		{
			get
			{
				return this._BankAccNoRequired;
			}
			set
			{
				if ((this._BankAccNoRequired != value))
				{
					this.SendPropertyChanging();
					this._BankAccNoRequired = value;
					this.SendPropertyChanged("BankAccNoRequired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwiftNoRequired", DbType="Bit NOT NULL")]
		public bool SwiftNoRequired
		{
			get
			{
				return this._SwiftNoRequired;
			}
			set
			{
				if ((this._SwiftNoRequired != value))
				{
					this.SendPropertyChanging();
					this._SwiftNoRequired = value;
					this.SendPropertyChanged("SwiftNoRequired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IbanNoRequired", DbType="Bit NOT NULL")]
		public bool IbanNoRequired
		{
			get
			{
				return this._IbanNoRequired;
			}
			set
			{
				if ((this._IbanNoRequired != value))
				{
					this.SendPropertyChanging();
					this._IbanNoRequired = value;
					this.SendPropertyChanged("IbanNoRequired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModulusCheck", DbType="Bit NOT NULL")]
		public bool ModulusCheck
		{
			get
			{
				return this._ModulusCheck;
			}
			set
			{
				if ((this._ModulusCheck != value))
				{
					this.SendPropertyChanging();
					this._ModulusCheck = value;
					this.SendPropertyChanged("ModulusCheck");
				}
			}
		}
		
		/// <summary>
		/// The length is only stored and reported. Nothing here pads numbers or checks them against
		/// it or against PreFillZero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayIdentifyingNumLen", DbType="Int")]
		public System.Nullable<int> PayIdentifyingNumLen
		{
			get
			{
				return this._PayIdentifyingNumLen;
			}
			set
			{
				if ((this._PayIdentifyingNumLen != value))
				{
					this.SendPropertyChanging();
					this._PayIdentifyingNumLen = value;
					this.SendPropertyChanged("PayIdentifyingNumLen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreFillZero", DbType="Bit NOT NULL")]
		public bool PreFillZero
		{
			get
			{
				return this._PreFillZero;
			}
			set
			{
				if ((this._PreFillZero != value))
				{
					this.SendPropertyChanging();
					this._PreFillZero = value;
					this.SendPropertyChanged("PreFillZero");
				}
			}
		}
		
		/// <summary>
		/// Plain text of up to 50 characters in the column. This class does not interpret its
		/// content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowedChars", DbType="nvarchar(50)")]
		public string AllowedChars
		{
			get
			{
				return this._AllowedChars;
			}
			set
			{
				if ((this._AllowedChars != value))
				{
					this.SendPropertyChanging();
					this._AllowedChars = value;
					this.SendPropertyChanged("AllowedChars");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
				}
			}
		}

		/// <summary>
		/// Raised before every field write in this class, using the one static args object declared
		/// at the top.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write with the property name, so bound views can refresh just that
		/// property.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
