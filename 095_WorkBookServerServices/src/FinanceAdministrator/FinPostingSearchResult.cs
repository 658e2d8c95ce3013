/*
 * Describes one row of a posting search result so LINQ to SQL can materialize query rows into
 * typed objects. Each column attribute maps a database column, with its SQL type and nullability,
 * to a private backing field. The nested metadata class supplies DataAnnotations attributes,
 * marking PostId as the key, without adding them to the mapped properties themselves. Apart from
 * the mapping, the class has no behaviour: properties read and write their fields, and no change
 * notification is raised.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	/// <summary>
	/// Attributes on same-named properties of FinPostingSearchResultMetaData are merged onto this
	/// class by DataAnnotations-aware consumers, which is how PostId gets its Key attribute.
	/// </summary>
	[MetadataType(typeof(FinPostingSearchResultMetaData))]
	public class FinPostingSearchResult
	{
		
		/// <summary>
		/// Each backing field is named in a column attribute's Storage, so LINQ to SQL fills it
		/// directly rather than through the property setter.
		/// </summary>
		private int _PostId;
		
		private string _vouchertype;
		
		private int _JournNo;
		
		private System.DateTime _VouchDate;
		
		private string _Txt;
		
		private string _IsoCode;
		
		private System.DateTime _PostDate;
		
		private string _VouchNo;
		
		private decimal _AmountCurr;
		
		private string _AccNo;
		
		private string _AccDesc;
		
		private System.Nullable<int> _ArpAccId;
		
		private string _ArpAccNo;
		
		private string _ArpAccName;
		
		private string _ArpAccText;
		
		private System.Nullable<int> _ArpAccType;
		
		private string _ArpType;

		/// <summary>
		/// Only the attributes on this class's properties matter; a property here must keep the
		/// exact name of the real property for its attributes to apply.
		/// </summary>
		internal sealed class FinPostingSearchResultMetaData {
			/// <summary>
			/// The private constructor keeps the type from being instantiated, since it exists only
			/// to be read through reflection.
			/// </summary>
			private FinPostingSearchResultMetaData(){}

			
			/// <summary>
			/// Declares PostId as the identity of a result row, so two rows sharing a PostId are
			/// treated as the same entity by key-based consumers.
			/// </summary>
			[Key]
			public int PostId { get; set; }
		}
		/// <summary>
		/// A row built here rather than by a query keeps field defaults: PostId 0, strings null and
		/// both dates DateTime.MinValue.
		/// </summary>
		public FinPostingSearchResult()
		{
		}

		/// <summary>
		/// The DbType text records the SQL column type and NOT NULL, and matches the non-nullable
		/// int used for this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostId", DbType="Int NOT NULL")]
		public int PostId
		{
			get
			{
				return this._PostId;
			}
			set
			{
				// With no change event to raise, this guard only skips assigning a value equal to
				// the current one; for strings the comparison is by value, not by reference.
				if ((this._PostId != value))
				{
					this._PostId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vouchertype", DbType="NVarChar(1000)")]
		public string vouchertype
		{
			get
			{
				return this._vouchertype;
			}
			set
			{
				if ((this._vouchertype != value))
				{
					this._vouchertype = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchDate", DbType="DateTime NOT NULL")]
		public System.DateTime VouchDate
		{
			get
			{
				return this._VouchDate;
			}
			set
			{
				if ((this._VouchDate != value))
				{
					this._VouchDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt", DbType="NVarChar(MAX)")]
		public string Txt
		{
			get
			{
				return this._Txt;
			}
			set
			{
				if ((this._Txt != value))
				{
					this._Txt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", DbType="NVarChar(10)")]
		public string IsoCode
		{
			get
			{
				return this._IsoCode;
			}
			set
			{
				if ((this._IsoCode != value))
				{
					this._IsoCode = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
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
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column never holds NULL, but a row created with
		/// the constructor still holds null here until a value is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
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
					this._VouchNo = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two decimal places in the column, while the CLR decimal can hold
		/// more.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountCurr", DbType="Decimal(18,2) NOT NULL")]
		public decimal AmountCurr
		{
			get
			{
				return this._AmountCurr;
			}
			set
			{
				if ((this._AmountCurr != value))
				{
					this._AmountCurr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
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
					this._AccNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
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
					this._AccDesc = value;
				}
			}
		}
		
		/// <summary>
		/// A nullable int matches the nullable Int column, so a row whose column is NULL has no
		/// value here rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int")]
		public System.Nullable<int> ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this._ArpAccId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="NVarChar(50)")]
		public string ArpAccNo
		{
			get
			{
				return this._ArpAccNo;
			}
			set
			{
				if ((this._ArpAccNo != value))
				{
					this._ArpAccNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="NVarChar(255)")]
		public string ArpAccName
		{
			get
			{
				return this._ArpAccName;
			}
			set
			{
				if ((this._ArpAccName != value))
				{
					this._ArpAccName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccText", DbType="NVarChar(308)")]
		public string ArpAccText
		{
			get
			{
				return this._ArpAccText;
			}
			set
			{
				if ((this._ArpAccText != value))
				{
					this._ArpAccText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccType", DbType="Int")]
		public System.Nullable<int> ArpAccType
		{
			get
			{
				return this._ArpAccType;
			}
			set
			{
				if ((this._ArpAccType != value))
				{
					this._ArpAccType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpType", DbType="NVarChar(1000)")]
		public string ArpType
		{
			get
			{
				return this._ArpType;
			}
			set
			{
				if ((this._ArpType != value))
				{
					this._ArpType = value;
				}
			}
		}
	}
}
