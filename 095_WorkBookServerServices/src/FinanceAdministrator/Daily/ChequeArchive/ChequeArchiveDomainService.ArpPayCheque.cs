/*
 * Maps one row of the dbo.ArpPayCheque table to a LINQ to SQL entity that RIA domain services can
 * expose. Every column setter follows the same pattern: it compares the new value with the stored
 * one and, only when they differ, raises PropertyChanging, writes the field, then raises
 * PropertyChanged. The three association properties hold linked ArpPayPayment and Ress objects in
 * EntityRef fields. Their setters keep both ends in step by detaching the old partner and
 * attaching the new one. The nested metadata class marks which related entities go to the client
 * with a cheque.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Daily.ChequeArchive
{
    using System;
    using System.Data;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;


    /// <summary>
    /// MetadataTypeAttribute points RIA Services at ArpPayChequeMetadata, so attributes placed
    /// there, such as Include, apply to the matching properties here.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpPayCheque")]
    [MetadataTypeAttribute(typeof(ArpPayCheque.ArpPayChequeMetadata))]
    public class ArpPayCheque : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared instance is used for every PropertyChanging event, so its property name is
        /// empty and listeners cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _Comment;

        private int _ArpPayPaymentId;

        private string _VouchNo;

        private System.Nullable<int> _CompId;

        private System.Nullable<decimal> _Amount;

        private System.Nullable<bool> _IsCancled;

        private System.Nullable<bool> _IsPrinted;

        private System.Nullable<int> _PrintedRessId;

        private System.Nullable<System.DateTime> _PrintedDate;

        private System.Nullable<int> _VoidRessId;

        private System.Nullable<System.DateTime> _VoidDate;

        private int _ChequeId;

        private string _ChequeNo;

        private System.Nullable<System.DateTime> _ChequeDate;

        private System.Nullable<System.DateTime> _CashedDate;

        private EntityRef<ArpPayPayment> _ArpPayPayments;

        private EntityRef<Ress> _PrintedRess;

        private EntityRef<Ress> _VoidRess;


		/// <summary>
		/// Each EntityRef starts unassigned, so HasLoadedOrAssignedValue is false until a value is
		/// loaded or set. Because of this, the first assignment of an association, even of null,
		/// passes the setter's guard and runs the linking code.
		/// </summary>
		public ArpPayCheque()
		{
			this._ArpPayPayments = default(EntityRef<ArpPayPayment>);
			this._PrintedRess = default(EntityRef<Ress>);
			this._VoidRess = default(EntityRef<Ress>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(200)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				// Strings compare by value, so assigning an equal string raises no events and
				// marks nothing as changed.
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayPaymentId", DbType="Int")]
		public int ArpPayPaymentId
		{
			get
			{
				return this._ArpPayPaymentId;
			}
			set
			{
				if ((this._ArpPayPaymentId != value))
				{
                    this.SendPropertyChanging();
                    this._ArpPayPaymentId = value;
                    this.SendPropertyChanged("ArpPayPaymentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50)")]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				if ((this._VouchNo != value))
				{
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				// Lifted comparison on nullable decimals: null to null counts as equal and null to
				// 0 counts as different, so clearing an amount of 0 to null still raises both
				// events.
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCancled", DbType="Bit")]
		public System.Nullable<bool> IsCancled
		{
			get
			{
				return this._IsCancled;
			}
			set
			{
				if ((this._IsCancled != value))
				{
					this.SendPropertyChanging();
					this._IsCancled = value;
					this.SendPropertyChanged("IsCancled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrinted", DbType="Bit")]
		public System.Nullable<bool> IsPrinted
		{
			get
			{
				return this._IsPrinted;
			}
			set
			{
				if ((this._IsPrinted != value))
				{
					this.SendPropertyChanging();
					this._IsPrinted = value;
					this.SendPropertyChanged("IsPrinted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintedRessId", DbType="Int")]
		public System.Nullable<int> PrintedRessId
		{
			get
			{
				return this._PrintedRessId;
			}
			set
			{
				if ((this._PrintedRessId != value))
				{
					this.SendPropertyChanging();
					this._PrintedRessId = value;
					this.SendPropertyChanged("PrintedRessId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PrintedDate
		{
			get
			{
				return this._PrintedDate;
			}
			set
			{
				if ((this._PrintedDate != value))
				{
					this.SendPropertyChanging();
					this._PrintedDate = value;
					this.SendPropertyChanged("PrintedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoidRessId", DbType="Int")]
		public System.Nullable<int> VoidRessId
		{
			get
			{
				return this._VoidRessId;
			}
			set
			{
				if ((this._VoidRessId != value))
				{
					this.SendPropertyChanging();
					this._VoidRessId = value;
					this.SendPropertyChanged("VoidRessId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoidDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> VoidDate
		{
			get
			{
				return this._VoidDate;
			}
			set
			{
				if ((this._VoidDate != value))
				{
					this.SendPropertyChanging();
					this._VoidDate = value;
					this.SendPropertyChanged("VoidDate");
				}
			}
		}
		
		/// <summary>
		/// The database assigns this key on insert, and AutoSync.OnInsert reads it back afterwards.
		/// A new cheque therefore keeps 0 until its insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ChequeId
		{
			get
			{
				return this._ChequeId;
			}
			set
			{
				if ((this._ChequeId != value))
				{
                    // SendPropertyChanging runs before the field is written so that a change
                    // tracker can still read the original value.
                    this.SendPropertyChanging();
                    this._ChequeId = value;
                    this.SendPropertyChanged("ChequeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeNo", DbType="NVarChar(50)")]
		public string ChequeNo
		{
			get
			{
				return this._ChequeNo;
			}
			set
			{
				if ((this._ChequeNo != value))
				{
					this.SendPropertyChanging();
					this._ChequeNo = value;
					this.SendPropertyChanged("ChequeNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeDate", DbType="Date")]
		public System.Nullable<System.DateTime> ChequeDate
		{
			get
			{
				return this._ChequeDate;
			}
			set
			{
				if ((this._ChequeDate != value))
				{
					this.SendPropertyChanging();
					this._ChequeDate = value;
					this.SendPropertyChanged("ChequeDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CashedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CashedDate
		{
			get
			{
				return this._CashedDate;
			}
			set
			{
				if ((this._CashedDate != value))
				{
					this.SendPropertyChanging();
					this._CashedDate = value;
					this.SendPropertyChanged("CashedDate");
				}
			}
		}

		/// <summary>
		/// IsForeignKey is false here, so this end does not own the key: the Ress side's setters
		/// set RessID, and this class's setters never write ArpPayPaymentId, PrintedRessId or
		/// VoidRessId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPayCheque_ArpPayPayment", Storage="_ArpPayPayments", ThisKey="ArpPayPaymentId", OtherKey="ArpPayPaymentId", IsUnique=true, IsForeignKey=false)]
		public ArpPayPayment ArpPayPayments
		{
			get
			{
				return this._ArpPayPayments.Entity;
			}
			set
			{
				ArpPayPayment previousValue = this._ArpPayPayments.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment of the same object, or
				// of null, go through. Once the reference is set, repeating the same value does
				// nothing, which ends the back-and-forth calls between the two ends.
				if (((previousValue != value) 
							|| (this._ArpPayPayments.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The stored reference is cleared before the old partner's back-reference is
					// cleared. When the partner's setter then calls back into this property with
					// null, it sees null against null on an assigned reference and returns at
					// once.
					if ((previousValue != null))
					{
						this._ArpPayPayments.Entity = null;
						previousValue.ArpPayCheque = null;
					}
					// Storing the new entity before setting its back-reference matters. When the
					// partner calls back with this same object, the guard finds the values equal
					// and stops the recursion.
					this._ArpPayPayments.Entity = value;
					if ((value != null))
					{
						value.ArpPayCheque = this;
					}
					this.SendPropertyChanged("ArpPayPayments");
				}
			}
		}

		/// <summary>
		/// Pairs with Ress.ArpPayCheque. That setter calls back here and copies this cheque's
		/// PrintedRessId into the Ress's RessID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPayCheque_Ress", Storage="_PrintedRess", ThisKey="PrintedRessId", OtherKey="RessID", IsUnique=true, IsForeignKey=false)]
		public Ress PrintedRess
		{
			get
			{
				return this._PrintedRess.Entity;
			}
			set
			{
				Ress previousValue = this._PrintedRess.Entity;
				if (((previousValue != value) 
							|| (this._PrintedRess.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PrintedRess.Entity = null;
						previousValue.ArpPayCheque = null;
					}
					this._PrintedRess.Entity = value;
					if ((value != null))
					{
						value.ArpPayCheque = this;
					}
					this.SendPropertyChanged("PrintedRess");
				}
			}
		}

		/// <summary>
		/// Pairs with Ress.ArpPayCheque1 rather than Ress.ArpPayCheque, keeping the void link apart
		/// from the printed link even when the same Ress fills both roles.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPayCheque_Ress1", Storage="_VoidRess", ThisKey="VoidRessId", OtherKey="RessID", IsUnique=true, IsForeignKey=false)]
		public Ress VoidRess
		{
			get
			{
				return this._VoidRess.Entity;
			}
			set
			{
				Ress previousValue = this._VoidRess.Entity;
				if (((previousValue != value) 
							|| (this._VoidRess.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VoidRess.Entity = null;
						// ArpPayCheque1 is the Ress end of the VoidRess association, as the
						// mapping names ArpPayCheque_Ress1 show on both sides.
						previousValue.ArpPayCheque1 = null;
					}
					this._VoidRess.Entity = value;
					if ((value != null))
					{
						value.ArpPayCheque1 = this;
					}
					this.SendPropertyChanged("VoidRess");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Declared virtual so that a subclass can change or extend how changes are announced. With
        /// no subscriber attached, the call does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new event argument is built for each call because, unlike the changing event, this one
        /// carries the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Only used for its attributes. The private constructor means it is never created, and its
        /// property names must match the entity's for the attributes to apply.
        /// </summary>
        internal sealed class ArpPayChequeMetadata
        {
        
            private ArpPayChequeMetadata()
            {
            }

            public decimal? Amount { get; set; }

            public int ArpPayPaymentId { get; set; }

            /// <summary>
            /// IncludeAttribute makes RIA Services send the loaded related entity along with the
            /// cheque. Without it, the client receives the cheque without that association.
            /// </summary>
            [IncludeAttribute()]
            public ArpPayPayment ArpPayPayments { get; set; }

            public DateTime? ChequeDate { get; set; }

            public int ChequeId { get; set; }

            public string ChequeNo { get; set; }

            public string Comment { get; set; }

            public int? CompId { get; set; }

            public bool? IsCancled { get; set; }

            public bool? IsPrinted { get; set; }

            public string VouchNo { get; set; }

            [IncludeAttribute()]
            public Ress PrintedRess { get; set; }

            [IncludeAttribute()]
            public Ress VoidRess { get; set; }

		}
    }
}
