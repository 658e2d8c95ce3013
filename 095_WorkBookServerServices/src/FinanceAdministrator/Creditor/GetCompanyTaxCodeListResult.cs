/*
 * Maps one row of a company tax code list as returned by LINQ to SQL: an optional tax code id, its
 * text of up to 200 characters, and a database-generated row id. A nested metadata class attaches
 * a data annotation that marks TaxCodeId as the key. XML-doc warnings are suppressed for the file.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	using System.Data.Linq.Mapping;
	
	#region GetCompanyTaxCodeListResult
	/// <summary>
	/// Through this attribute, the Key attribute on the nested class applies to TaxCodeId here, not
	/// to the identity column RowId.
	/// </summary>
	[System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(WorkBook.Server.Services.FinanceAdministrator.Creditor.GetCompanyTaxCodeListResult.GetCompanyTaxCodeListResultMetaData))]
	public class GetCompanyTaxCodeListResult
	{
		#region GetCompanyTaxCodeListResultMetaData
		internal sealed class GetCompanyTaxCodeListResultMetaData
		{
			/// <summary>
			/// The private constructor keeps the class from being built outside itself; it only
			/// carries attributes.
			/// </summary>
			private GetCompanyTaxCodeListResultMetaData()
			{
			}
			
			[System.ComponentModel.DataAnnotations.KeyAttribute()]
			public object TaxCodeId
			{
				get;
				set;
			}
		}
		#endregion
		
		private System.Nullable<int> _TaxCodeId;
		
		private string _TaxCodeText;
		
		private int _RowId;
		
		public override string ToString()
		{
			// A row with null text renders as an empty string rather than null.
			return (this.TaxCodeText  ?? string.Empty);
		}
		
		public GetCompanyTaxCodeListResult()
		{
		}
		
		[Column(Storage="_TaxCodeId", DbType="Int")]
		public System.Nullable<int> TaxCodeId
		{
			get
			{
				return this._TaxCodeId;
			}
			set
			{
				if ((this._TaxCodeId != value))
				{
					this._TaxCodeId = value;
				}
			}
		}
		
		[Column(Storage="_TaxCodeText", DbType="NVarChar(200)")]
		public string TaxCodeText
		{
			get
			{
				return this._TaxCodeText;
			}
			set
			{
				if ((this._TaxCodeText != value))
				{
					this._TaxCodeText = value;
				}
			}
		}
		
		/// <summary>
		/// With IsDbGenerated and AutoSync.Always, LINQ to SQL reads the identity value back from
		/// the database after insert and update.
		/// </summary>
		[Column(Storage="_RowId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this._RowId = value;
				}
			}
		}
	}
	#endregion
}
#pragma warning restore 1591
