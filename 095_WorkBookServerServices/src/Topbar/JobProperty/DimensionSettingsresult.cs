/*
 * Holds one row of dimension settings read from a database result through LINQ to SQL column
 * mappings, each property backed by a private field. A nested metadata class, linked by the
 * MetadataType attribute, marks DimNum as the key for data annotations without putting the
 * attribute on the class itself.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Topbar.JobProperty
{
	[MetadataTypeAttribute(typeof(DimensionSettingsResult.DimensionSettingsResultMetadata))]
	public class DimensionSettingsResult
	{
		
		
		private Nullable<int> _DimNum;
		
		private string _LabelText;
		
		private string _ControlSource;
		
		private string _DataSource;
		
		private Nullable<bool> _IsMandatory;
		
		private Nullable<int> _Parameter;
		
		public DimensionSettingsResult()
		{
		}
		
		/// <summary>
		/// Storage names the backing field, so LINQ to SQL fills _DimNum directly when
		/// materializing a row rather than calling this setter.
		/// </summary>
		[ColumnAttribute(Storage="_DimNum", DbType="Int")]
		public Nullable<int> DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				// The inequality check only skips a redundant assignment; no change notification
				// is raised either way.
				if ((this._DimNum != value))
				{
					this._DimNum = value;
				}
			}
		}
		
		[ColumnAttribute(Storage="_LabelText", DbType="NVarChar(200)")]
		public string LabelText
		{
			get
			{
				return this._LabelText;
			}
			set
			{
				if ((this._LabelText != value))
				{
					this._LabelText = value;
				}
			}
		}
		
		[ColumnAttribute(Storage="_ControlSource", DbType="nvarchar(128)")]
		public string ControlSource
		{
			get
			{
				return this._ControlSource;
			}
			set
			{
				if ((this._ControlSource != value))
				{
					this._ControlSource = value;
				}
			}
		}
		
		[ColumnAttribute(Storage="_DataSource", DbType="nvarchar(1000)")]
		public string DataSource
		{
			get
			{
				return this._DataSource;
			}
			set
			{
				if ((this._DataSource != value))
				{
					this._DataSource = value;
				}
			}
		}
		
		[ColumnAttribute(Storage="_IsMandatory", DbType="Bit")]
		public Nullable<bool> IsMandatory
		{
			get
			{
				return this._IsMandatory;
			}
			set
			{
				if ((this._IsMandatory != value))
				{
					this._IsMandatory = value;
				}
			}
		}
		
		[ColumnAttribute(Storage="_Parameter", DbType="Int")]
		public Nullable<int> Parameter
		{
			get
			{
				return this._Parameter;
			}
			set
			{
				if ((this._Parameter != value))
				{
					this._Parameter = value;
				}
			}
		}

		internal sealed class DimensionSettingsResultMetadata
		{
			/// <summary>
			/// Data annotations match metadata members to the outer class's properties by name, so
			/// this int declaration keys the nullable DimNum property.
			/// </summary>
			[Key]
			public int DimNum { get; set; }
		}
	}
}
