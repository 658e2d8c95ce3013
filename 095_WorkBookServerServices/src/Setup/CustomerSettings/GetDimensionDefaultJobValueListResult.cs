/*
 * Holds one row of a LINQ to SQL query result, with each property mapped to a column whose Storage
 * names the backing field the mapper fills directly. Warning 1591, which flags public members
 * without XML documentation comments, stays disabled until the end of the file.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CustomerSettings {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// The metadata class marks DimNum as the key for data-annotation consumers, because the result
	/// class itself declares no key.
	/// </summary>
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(GetDimensionDefaultJobValueListResult.GetDimensionDefaultJobValueListResultMetaData))]
	public class GetDimensionDefaultJobValueListResult {
		
		private int _DimNum;
		
		private string _DimName;
		
		private string _RefColumnJob;
		
		/// <summary>
		/// Nullable because the column type "Int" lacks NOT NULL, so a row may carry no default
		/// value.
		/// </summary>
		private System.Nullable<int> _DefaultValueId;
		
		public GetDimensionDefaultJobValueListResult() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL")]
		public int DimNum {
			get {
				return this._DimNum;
			}
			set {
				// Setters only compare and assign; they raise no change notification.
				if ((this._DimNum != value)) {
					this._DimNum = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(250)")]
		public string DimName {
			get {
				return this._DimName;
			}
			set {
				if ((this._DimName != value)) {
					this._DimName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnJob", DbType="nvarchar(250)")]
		public string RefColumnJob {
			get {
				return this._RefColumnJob;
			}
			set {
				if ((this._RefColumnJob != value)) {
					this._RefColumnJob = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultValueId", DbType="Int")]
		public System.Nullable<int> DefaultValueId {
			get {
				return this._DefaultValueId;
			}
			set {
				if ((this._DefaultValueId != value)) {
					this._DefaultValueId = value;
				}
			}
		}
		
		internal sealed class GetDimensionDefaultJobValueListResultMetaData {
			
			[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
			public object DimNum { get; set; }
		}
	}
}
#pragma warning restore 1591
