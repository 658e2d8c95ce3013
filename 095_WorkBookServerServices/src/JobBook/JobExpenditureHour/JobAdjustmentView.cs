/*
 * Maps rows of the database view dbo.JobAdjustmentView into objects for LINQ to SQL, one object
 * per row. Each row has job, approval, creator and posting columns alongside the adjustment
 * amounts. Each column attribute names a private backing field through Storage, so the DataContext
 * writes the fields directly. The setters, which assign only on a change, run when other code sets
 * a property. No column is flagged as a primary key for LINQ to SQL; the key is declared
 * separately on the nested metadata class, which annotation-aware code reaches through
 * MetadataType.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	using System.ComponentModel.DataAnnotations;

	
	/// <summary>
	/// TableAttribute binds the class to the view by name. MetadataType points annotation-aware
	/// code at JobAdjustmentViewMetadata, where AdjustmentId carries KeyAttribute while the
	/// properties here carry only column mappings.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobAdjustmentView")]
	[MetadataType(typeof(JobAdjustmentView.JobAdjustmentViewMetadata))]
	public class JobAdjustmentView
	{
		
		private int _AdjustmentId;
		
		private int _JobID;
		
		private string _JobName;
		
		private System.DateTime _AdjustmentDate;
		
		private string _CurrencyCode;
		
		private System.Nullable<decimal> _TimeAmout;
		
		private System.Nullable<decimal> _MaterialAmount;
		
		private System.Nullable<decimal> _ExternalExpenceAmount;
		
		private System.Nullable<decimal> _TotalAmount;
		
		private int _AdjustmentType;
		
		private string _Comment;
		
		private bool _IsApproved;
		
		private string _ApprovedResourceName;
		
		private System.Nullable<byte> _SourceRefId;
		
		private string _SourceDescr;
		
		private System.Nullable<System.DateTime> _ApprovedDate;
		
		private System.Nullable<int> _CreatedResouceId;
		
		private string _CreatedResouceName;
		
		private System.Nullable<int> _ResvApprovedRessID;
		
		private System.Nullable<int> _RetainerId;
		
		private string _PartInvoiceNumber;
		
		private System.DateTime _PostDate;
		
		private int _JournNo;
		
		private System.Nullable<int> _JournNoDisplay;
		
		private System.Nullable<int> _CplId;
		
		public JobAdjustmentView()
		{
		}
		
		/// <summary>
		/// AdjustmentId comes from an Int NOT NULL column but is not flagged IsPrimaryKey. Its key
		/// role comes only from the KeyAttribute in the metadata class, so LINQ to SQL tracks no
		/// identity for these rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdjustmentId", DbType="Int NOT NULL")]
		public int AdjustmentId
		{
			get
			{
				return this._AdjustmentId;
			}
			set
			{
				if ((this._AdjustmentId != value))
				{
					this._AdjustmentId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobID", DbType = "Int NOT NULL")]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this._JobID = value;
				}
			}
		}

		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so JobName is expected to be non-null on
		/// every materialized row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this._JobName = value;
				}
			}
		}

		/// <summary>
		/// The setter's != compares DateTime ticks only, so a value that differs only in Kind
		/// leaves the stored value unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AdjustmentDate", DbType = "DateTime NOT NULL")]
		public System.DateTime AdjustmentDate
		{
			get
			{
				return this._AdjustmentDate;
			}
			set
			{
				if ((this._AdjustmentDate != value))
				{
					this._AdjustmentDate = value;
				}
			}
		}

		/// <summary>
		/// NChar(10) is fixed length, and SQL Server pads shorter codes with trailing spaces. A
		/// three-letter code therefore reads back as ten characters, so comparisons need to trim
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyCode", DbType = "NChar(10)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this._CurrencyCode = value;
				}
			}
		}

		/// <summary>
		/// Money columns keep four fractional digits. A NULL amount arrives as null, which callers
		/// must treat apart from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TimeAmout", DbType = "Money")]
		public System.Nullable<decimal> TimeAmout
		{
			get
			{
				return this._TimeAmout;
			}
			set
			{
				if ((this._TimeAmout != value))
				{
					this._TimeAmout = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaterialAmount", DbType = "Money")]
		public System.Nullable<decimal> MaterialAmount
		{
			get
			{
				return this._MaterialAmount;
			}
			set
			{
				if ((this._MaterialAmount != value))
				{
					this._MaterialAmount = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExternalExpenceAmount", DbType = "Money")]
		public System.Nullable<decimal> ExternalExpenceAmount
		{
			get
			{
				return this._ExternalExpenceAmount;
			}
			set
			{
				if ((this._ExternalExpenceAmount != value))
				{
					this._ExternalExpenceAmount = value;
				}
			}
		}

		/// <summary>
		/// TotalAmount is read as its own column; nothing in this class sums the time, material and
		/// external amounts into it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TotalAmount", DbType = "Money")]
		public System.Nullable<decimal> TotalAmount
		{
			get
			{
				return this._TotalAmount;
			}
			set
			{
				if ((this._TotalAmount != value))
				{
					this._TotalAmount = value;
				}
			}
		}

		/// <summary>
		/// AdjustmentType is a plain int; this class maps its values to no enum.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AdjustmentType", DbType = "Int NOT NULL")]
		public int AdjustmentType
		{
			get
			{
				return this._AdjustmentType;
			}
			set
			{
				if ((this._AdjustmentType != value))
				{
					this._AdjustmentType = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "nvarchar(255)")]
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
					this._Comment = value;
				}
			}
		}

		/// <summary>
		/// IsApproved is a non-null bit, while ApprovedDate and ApprovedResourceName are nullable,
		/// so an unapproved row can carry null for both.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsApproved", DbType = "Bit NOT NULL")]
		public bool IsApproved
		{
			get
			{
				return this._IsApproved;
			}
			set
			{
				if ((this._IsApproved != value))
				{
					this._IsApproved = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovedResourceName", DbType = "nvarchar(50)")]
		public string ApprovedResourceName
		{
			get
			{
				return this._ApprovedResourceName;
			}
			set
			{
				if ((this._ApprovedResourceName != value))
				{
					this._ApprovedResourceName = value;
				}
			}
		}

		/// <summary>
		/// TinyInt maps to byte, so a present SourceRefId lies between 0 and 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SourceRefId", DbType = "TinyInt")]
		public System.Nullable<byte> SourceRefId
		{
			get
			{
				return this._SourceRefId;
			}
			set
			{
				if ((this._SourceRefId != value))
				{
					this._SourceRefId = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SourceDescr", DbType = "NVarChar(1000)")]
		public string SourceDescr
		{
			get
			{
				return this._SourceDescr;
			}
			set
			{
				if ((this._SourceDescr != value))
				{
					this._SourceDescr = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovedDate", DbType = "DateTime")]
		public System.Nullable<System.DateTime> ApprovedDate
		{
			get
			{
				return this._ApprovedDate;
			}
			set
			{
				if ((this._ApprovedDate != value))
				{
					this._ApprovedDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreatedResouceId", DbType = "Int")]
		public System.Nullable<int> CreatedResouceId
		{
			get
			{
				return this._CreatedResouceId;
			}
			set
			{
				if ((this._CreatedResouceId != value))
				{
					this._CreatedResouceId = value;
				}
			}
		}

		/// <summary>
		/// CreatedResouceName and ApprovedResourceName are limited to 50 characters by their
		/// nvarchar(50) columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreatedResouceName", DbType = "nvarchar(50)")]
		public string CreatedResouceName
		{
			get
			{
				return this._CreatedResouceName;
			}
			set
			{
				if ((this._CreatedResouceName != value))
				{
					this._CreatedResouceName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResvApprovedRessID", DbType = "Int")]
		public System.Nullable<int> ResvApprovedRessID
		{
			get
			{
				return this._ResvApprovedRessID;
			}
			set
			{
				if ((this._ResvApprovedRessID != value))
				{
					this._ResvApprovedRessID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RetainerId", DbType = "Int")]
		public System.Nullable<int> RetainerId
		{
			get
			{
				return this._RetainerId;
			}
			set
			{
				if ((this._RetainerId != value))
				{
					this._RetainerId = value;
				}
			}
		}

		/// <summary>
		/// PartInvoiceNumber is text of up to 255 characters, not a numeric column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PartInvoiceNumber", DbType = "NVarChar(255)")]
		public string PartInvoiceNumber
		{
			get
			{
				return this._PartInvoiceNumber;
			}
			set
			{
				if ((this._PartInvoiceNumber != value))
				{
					this._PartInvoiceNumber = value;
				}
			}
		}

		/// <summary>
		/// PostDate and JournNo are NOT NULL, so every row has a value for both. JournNoDisplay may
		/// be null and is a separate column; nothing here derives it from JournNo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostDate", DbType = "DateTime NOT NULL")]
		public System.DateTime PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this._PostDate = value;
				}
			}
		}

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
					this._JournNo = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JournNoDisplay", DbType = "Int")]
		public System.Nullable<int> JournNoDisplay
		{
			get
			{
				return this._JournNoDisplay;
			}
			set
			{
				if ((this._JournNoDisplay != value))
				{
					this._JournNoDisplay = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CplId", DbType = "Int")]
		public System.Nullable<int> CplId
		{
			get
			{
				return this._CplId;
			}
			set
			{
				if ((this._CplId != value))
				{
					this._CplId = value;
				}
			}
		}

		/// <summary>
		/// Carries only the KeyAttribute for AdjustmentId; the outer class links it through
		/// MetadataType, and this code keeps no row data in it.
		/// </summary>
		internal sealed class JobAdjustmentViewMetadata
		{

			[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
			public int AdjustmentId { get; set; }
		}
	}
}
