/*
 * Maps each row of the dbo.ImpVouch table to one LINQ to SQL entity, with nullable fields for the
 * columns that allow nulls. Every mapped property setter follows the same sequence: compare, raise
 * PropertyChanging, store the field, then raise PropertyChanged with the property's name. The
 * DataContext can track changes through these events, and UI bindings can refresh from them. The
 * nested metadata class is linked through MetadataType and carries only grid presentation
 * attributes: a header resource key, a display position and a read-only flag for each column.
 * Warning 1591 (missing XML documentation) is silenced for the whole file and restored at its end.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.DataImport
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using WorkBook.Server;

    /// <summary>
    /// Table names the database table this entity reads and writes. MetadataType tells attribute
    /// readers to take the per-property attributes from ImpVouchMetadata, matching them by property
    /// name.
    /// </summary>
    [Table(Name = "dbo.ImpVouch")]
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(true)]
    [MetadataType(typeof(ImpVouch.ImpVouchMetadata))]
	public class ImpVouch : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance is passed on every PropertyChanging raise, so no allocation
		/// happens per change. Because its property name is empty, handlers cannot tell from this
		/// event which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private string _CreditorNum;
		
		private string _VouchNum;
		
		private string _JobNum;
		
		private System.Nullable<int> _AId;
		
		private System.Nullable<System.DateTime> _RegDate;
		
		private System.Nullable<decimal> _AmountNet;
		
		private System.Nullable<decimal> _AmountVat;
		
		private System.Nullable<decimal> _AmountSale;
		
		private string _SupplementalDescr;
		
		private string _InvoiceNum;
		
		private System.Nullable<System.DateTime> _InvoiceDate;
		
		private System.Nullable<int> _CompId;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private System.Nullable<int> _JournNo;
		
		private bool _IsCreated;
		
		private System.Nullable<int> _ErrorNo;
		
		private string _ErrorMsg;
		
		private string _InvoiceNumFixed;
		
		private System.Nullable<int> _SyncStatus;
		
    
		/// <summary>
		/// Fields start at their defaults: strings and nullables are null, IsCreated is false, and
		/// RecId is 0 until an insert writes back the generated key.
		/// </summary>
		public ImpVouch()
		{
		}

        /// <summary>
        /// Storage points LINQ to SQL at the backing field, so values loaded from the database
        /// bypass this setter and raise no events. IsDbGenerated with AutoSync.OnInsert means the
        /// identity value is read back into _RecId after the row is inserted. Any value assigned
        /// before the insert is not what the database stores.
        /// </summary>
        [Column(Storage = "_RecId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecId
        {
			get
			{
				return this._RecId;
			}
			set
			{
				// The guard makes assigning an equal value a no-op, so no events fire and the row
				// is not marked dirty. For example, setting RecId to 5 when it is already 5 does
				// nothing.
				if ((this._RecId != value))
				{
					// PropertyChanging is raised before the field is overwritten so that a change
					// tracker can still see the old value. Raising it after the assignment would
					// lose the original value.
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

        [Column(Storage = "_CreditorNum", DbType = "NVarChar(50)")]
        public string CreditorNum
        {
			get
			{
				return this._CreditorNum;
			}
			set
			{
				// String != compares contents, not references. A different instance holding the
				// same text is no change, but null and "" count as different, so replacing null
				// with "" raises both events.
				if ((this._CreditorNum != value))
				{
					this.SendPropertyChanging();
					this._CreditorNum = value;
					this.SendPropertyChanged("CreditorNum");
				}
			}
		}

        [Column(Storage = "_VouchNum", DbType = "NVarChar(50)")]
        public string VouchNum
        {
			get
			{
				return this._VouchNum;
			}
			set
			{
				if ((this._VouchNum != value))
				{
					this.SendPropertyChanging();
					this._VouchNum = value;
					this.SendPropertyChanged("VouchNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNum", DbType="NVarChar(50)")]
		public string JobNum
		{
			get
			{
				return this._JobNum;
			}
			set
			{
				if ((this._JobNum != value))
				{
					this.SendPropertyChanging();
					this._JobNum = value;
					this.SendPropertyChanged("JobNum");
				}
			}
		}
		
		/// <summary>
		/// Lifted != on nullable ints treats null as different from 0. Going from null to 0 raises
		/// events, while null to null does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
		public System.Nullable<int> AId
		{
			get
			{
				return this._AId;
			}
			set
			{
				if ((this._AId != value))
				{
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
				}
			}
		}
		
		/// <summary>
		/// The three amounts are independent nullable Money columns. Nothing here computes or
		/// checks one from the others, so net plus VAT need not equal sale unless the caller
		/// ensures it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountNet", DbType="Money")]
		public System.Nullable<decimal> AmountNet
		{
			get
			{
				return this._AmountNet;
			}
			set
			{
				if ((this._AmountNet != value))
				{
					this.SendPropertyChanging();
					this._AmountNet = value;
					this.SendPropertyChanged("AmountNet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountVat", DbType="Money")]
		public System.Nullable<decimal> AmountVat
		{
			get
			{
				return this._AmountVat;
			}
			set
			{
				if ((this._AmountVat != value))
				{
					this.SendPropertyChanging();
					this._AmountVat = value;
					this.SendPropertyChanged("AmountVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountSale", DbType="Money")]
		public System.Nullable<decimal> AmountSale
		{
			get
			{
				return this._AmountSale;
			}
			set
			{
				if ((this._AmountSale != value))
				{
					this.SendPropertyChanging();
					this._AmountSale = value;
					this.SendPropertyChanged("AmountSale");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length. The NVarChar(255) limit only comes into play when the
		/// value is written to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplementalDescr", DbType="NVarChar(255)")]
		public string SupplementalDescr
		{
			get
			{
				return this._SupplementalDescr;
			}
			set
			{
				if ((this._SupplementalDescr != value))
				{
					this.SendPropertyChanging();
					this._SupplementalDescr = value;
					this.SendPropertyChanged("SupplementalDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNum", DbType="NVarChar(50)")]
		public string InvoiceNum
		{
			get
			{
				return this._InvoiceNum;
			}
			set
			{
				if ((this._InvoiceNum != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNum = value;
					this.SendPropertyChanged("InvoiceNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InvoiceDate
		{
			get
			{
				return this._InvoiceDate;
			}
			set
			{
				if ((this._InvoiceDate != value))
				{
					this.SendPropertyChanging();
					this._InvoiceDate = value;
					this.SendPropertyChanged("InvoiceDate");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int")]
		public System.Nullable<int> JournNo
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
		
		/// <summary>
		/// Apart from RecId, this is the only non-nullable mapped value. A new instance therefore
		/// starts at false instead of null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCreated", DbType="Bit NOT NULL")]
		public bool IsCreated
		{
			get
			{
				return this._IsCreated;
			}
			set
			{
				if ((this._IsCreated != value))
				{
					this.SendPropertyChanging();
					this._IsCreated = value;
					this.SendPropertyChanged("IsCreated");
				}
			}
		}
		
		/// <summary>
		/// ErrorNo and ErrorMsg are separate columns. This class does not require them to be set
		/// together, so either can be null while the other holds a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
		public System.Nullable<int> ErrorNo
		{
			get
			{
				return this._ErrorNo;
			}
			set
			{
				if ((this._ErrorNo != value))
				{
					this.SendPropertyChanging();
					this._ErrorNo = value;
					this.SendPropertyChanged("ErrorNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
		public string ErrorMsg
		{
			get
			{
				return this._ErrorMsg;
			}
			set
			{
				if ((this._ErrorMsg != value))
				{
					this.SendPropertyChanging();
					this._ErrorMsg = value;
					this.SendPropertyChanged("ErrorMsg");
				}
			}
		}
		
		/// <summary>
		/// This is stored separately from InvoiceNum. No code here derives one from the other, so
		/// the two change only when each is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumFixed", DbType="NVarChar(50)")]
		public string InvoiceNumFixed
		{
			get
			{
				return this._InvoiceNumFixed;
			}
			set
			{
				if ((this._InvoiceNumFixed != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumFixed = value;
					this.SendPropertyChanged("InvoiceNumFixed");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SyncStatus", DbType="Int")]
		public System.Nullable<int> SyncStatus
		{
			get
			{
				return this._SyncStatus;
			}
			set
			{
				if ((this._SyncStatus != value))
				{
					this.SendPropertyChanging();
					this._SyncStatus = value;
					this.SendPropertyChanged("SyncStatus");
				}
			}
		}
		
		/// <summary>
		/// Raised just before a mapped field changes. A DataContext that sees
		/// INotifyPropertyChanging relies on this event to know which entities to compare when
		/// submitting.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a mapped field has taken its new value, carrying the property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when there are no subscribers. Because it is virtual, a subclass can
		/// intercept every pre-change notification in one place.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call allocates fresh event args carrying the name passed in. The setters pass
		/// literal strings, so renaming a property means updating its string as well, or listeners
		/// will receive a stale name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#region Metadata

		/// <summary>
		/// The private constructor and sealed modifier mean this class is never instantiated or
		/// extended. Only its property attributes matter, found by name against ImpVouch, so the
		/// object type of each property is irrelevant and every name must match an ImpVouch
		/// property exactly.
		/// </summary>
		internal sealed class ImpVouchMetadata
		{
			private ImpVouchMetadata()
		    {
		    }
		        
			#region Columnheaders

            /// <summary>
            /// Display indexes run from 0 to 19 in declaration order, one for each mapped property,
            /// so reordering the grid means renumbering these values rather than moving
            /// declarations.
            /// </summary>
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_RECID")]
            [ReadOnly(true)]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
            public object RecId { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CREDITORNUM")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
			[ReadOnly(false)]
            public object CreditorNum { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_VOUCHNUM")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
			[ReadOnly(false)]
            public object VouchNum { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNUM")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
			[ReadOnly(false)]
            public object JobNum { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_AID")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
			[ReadOnly(false)]
            public object AId { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_REGDATE")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
			[ReadOnly(false)]
            public object RegDate { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_AMOUNTNET")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
			[ReadOnly(false)]
            public object AmountNet { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_AMOUNTVAT")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(7)]
			[ReadOnly(false)]
            public object AmountVat { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_AMOUNTSALE")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8)]
			[ReadOnly(false)]
            public object AmountSale { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_SUPPLEMENTALDESCR")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(9)]
			[ReadOnly(false)]
            public object SupplementalDescr { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_INVOICENUM")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(10)]
			[ReadOnly(false)]
            public object InvoiceNum { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_INVOICEDATE2")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(11)]
			[ReadOnly(false)]
            public object InvoiceDate { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPID")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(12)]
			[ReadOnly(false)]
            public object CompId { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_POSTDATE")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(13)]
			[ReadOnly(false)]
            public object PostDate { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOURNNO")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(14)]
			[ReadOnly(false)]
            public object JournNo { get; set; }

            /// <summary>
            /// RecId and IsCreated are the only two columns marked read-only for the grid. Every
            /// other column is explicitly editable.
            /// </summary>
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(15)]
			[ReadOnly(true)]
            public object IsCreated { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(16)]
			[ReadOnly(false)]
            public object ErrorNo { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(17)]
			[ReadOnly(false)]
            public object ErrorMsg { get; set; }

            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_INVOICENUMFIXED")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(18)]
			[ReadOnly(false)]
            public object InvoiceNumFixed { get; set; }

            /// <summary>
            /// This is the highest display index, so a newly added column would take index 20 to
            /// appear last.
            /// </summary>
            [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_SYNCSTATUS")]
            [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(19)]
			[ReadOnly(false)]
            public object SyncStatus { get; set; }
			#endregion
		}

		#endregion

	}
}
#pragma warning restore 1591
