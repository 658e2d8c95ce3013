/*
 * Holds one row of a LINQ to SQL result: a nullable subsistence allowance id and a comment mapped
 * as NVarChar(254). Unlike the entity classes, it raises no change events, and its setters only
 * store values that differ.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// MetadataType sends data-annotation readers to the nested class, whose Key attribute marks
    /// SubsistenceAllowanceId as the key, since none of the Column mappings declares one.
    /// </summary>
    [MetadataType(typeof(SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResult.SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResultMetaData))]
	public class SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResult
	{
		
		private System.Nullable<int> _SubsistenceAllowanceId;
		
		private string _Comment;
		
		public SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceAllowanceId", DbType="Int")]
		public System.Nullable<int> SubsistenceAllowanceId
		{
			get
			{
				return this._SubsistenceAllowanceId;
			}
			set
			{
				if ((this._SubsistenceAllowanceId != value))
				{
					this._SubsistenceAllowanceId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(254)")]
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

		internal sealed class SubsistenceAllowanceGrpAvailableSubsistenceAllowanceResultMetaData
		{
			
			/// <summary>
			/// Matched to the real property by name; the object type given here does not affect the
			/// stored value.
			/// </summary>
			[Key()]
			public object SubsistenceAllowanceId { get; set; }
		}
	}
}
#pragma warning restore 1591
