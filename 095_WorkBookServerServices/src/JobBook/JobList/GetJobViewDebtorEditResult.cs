/*
 * Maps each row of a job-list query, holding customer, job and debtor columns, onto a typed
 * object. LINQ to SQL Column attributes tie each property to its private backing field and its
 * database type. A nested metadata class, linked through MetadataType, holds the grid layout for
 * the same property names: header keys, display order, widths, templates and visibility. Row data
 * thus lives in the outer class and presentation rules in the metadata class, so the two must keep
 * matching property names.
 */
using System;
using System.Web;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using WorkBook.Server.CustomAttributes;

// This is used to map stored procedures into the model entities
namespace WorkBook.Server.Services.JobBook.JobList
{
	/// <summary>
	/// The frozen count of 4 lines up with the four read-only columns that sit at display indexes 0
	/// to 3 in the metadata class.
	/// </summary>
	[MetadataType(typeof(GetJobViewDebtorEditResult.GetJobViewDebtorEditResultMetadata))]
	[GridFrozenColumnCount(4)]
	[GridDefaultVisibility(false)]
	public class GetJobViewDebtorEditResult
	{
		
		private int _CustId;
		
		private string _CustName;
		
		private short _CustTypeId;
		
		private int _JobID;
		
		private string _JobName;
		
		private int _JobStatusID;
		
		/// <summary>
		/// Both debtor fields are nullable because their columns are declared Int without NOT NULL,
		/// so a database NULL reads back as null here.
		/// </summary>
		private System.Nullable<int> _FixedDebtor;
		
		private System.Nullable<int> _DeliveryDebtor;
		
		public GetJobViewDebtorEditResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				// The comparison only skips writing an equal value; no change event is raised
				// either way, so setting the property behaves like a plain assignment.
				if ((this._CustId != value))
				{
					this._CustId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(252) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this._CustName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
		public short CustTypeId
		{
			get
			{
				return this._CustTypeId;
			}
			set
			{
				if ((this._CustTypeId != value))
				{
					this._CustTypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL")]
		public int JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this._JobStatusID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FixedDebtor", DbType="Int")]
		public System.Nullable<int> FixedDebtor
		{
			get
			{
				return this._FixedDebtor;
			}
			set
			{
				// This is a lifted comparison on Nullable<int>: null against null counts as equal
				// and skips the write, while null against 5 counts as different and assigns.
				if ((this._FixedDebtor != value))
				{
					this._FixedDebtor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDebtor", DbType="Int")]
		public System.Nullable<int> DeliveryDebtor
		{
			get
			{
				return this._DeliveryDebtor;
			}
			set
			{
				if ((this._DeliveryDebtor != value))
				{
					this._DeliveryDebtor = value;
				}
			}
		}

		/// <summary>
		/// The properties here are typed Object because DataAnnotations matches metadata to the
		/// outer class by property name only, so renaming a property in one class but not the other
		/// detaches its attributes.
		/// </summary>
		internal sealed class GetJobViewDebtorEditResultMetadata
		{

            [Editable(true)] 
            [ReadOnly(true)]
            [TemplateColumn("JobStatusTemplate")]
            [ColumnHeader("IDS_COLUMNHEADER_JOBSTATUSID")]
            [ColumnWidth("SizeToHeader", CanUserResize=false)]
            [ColumnDisplayIndex(0)]
            [ColumnHeaderStyle("JobStatusHeader")]
		    public Object JobStatusID { get; set; } 

            [ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
            [ReadOnly(true)] 
            [ColumnDisplayIndex(1)]
            [ColumnWidth("auto", CanUserResize=true, MaxWidth = 250d)]
		    public Object CustName { get; set; } 

            /// <summary>
            /// Marks JobID as the key that identifies each row.
            /// </summary>
            [Key]
            [ReadOnly(true)] 
            [ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
            [ColumnDisplayIndex(2)]
		    public Object JobID { get; set; } 

            /// <summary>
            /// The limit of 255 matches the NVarChar(255) column type declared for JobName.
            /// </summary>
            [StringLength(255)] 
            [ReadOnly(true)] 
            [ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
            [ColumnDisplayIndex(3)]
            [ColumnWidth("auto", CanUserResize=true,MaxWidth=350d)]
		    public Object JobName { get; set; } 

		    /// <summary>
		    /// Of the visible columns, only the two debtor columns carry no ReadOnly attribute and
		    /// name a separate cell editing template; their headers are literal text rather than
		    /// IDS_ keys.
		    /// </summary>
		    [TemplateColumn("WBAutoCompleteComboBoxFixedDebtorTemplate", CellEditingTemplate = "WBAutoCompleteComboBoxFixedDebtorEditingTemplate")]
		    [ColumnHeader("Fixed debtor")]
            [ColumnWidth("auto", CanUserResize=true,MaxWidth=350d)]
		    [ColumnDisplayIndex(4)]
		    public Object FixedDebtor { get; set; } 

		    [TemplateColumn("WBAutoCompleteComboBoxDeliveryDebtorTemplate", CellEditingTemplate = "WBAutoCompleteComboBoxDeliveryDebtorEditingTemplate")]
		    [ColumnHeader("Delivery debtor")]
            [ColumnWidth("auto", CanUserResize = true, MaxWidth = 350d)]
		    [ColumnDisplayIndex(5)]
		    public Object DeliveryDebtor { get; set; } 

            /// <summary>
            /// CustId and CustTypeId are hidden but still given the last display indexes, 6 and 7,
            /// after all the visible columns.
            /// </summary>
            [ColumnVisible(false)]
            [ColumnDisplayIndex(6)]
		    public Object CustId { get; set; } 

            [ColumnVisible(false)]
            [ColumnDisplayIndex(7)]
		    public Object CustTypeId { get; set; } 
		}
	}
}
