#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobDetailedDescription
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;

	// The saved description templates, the job type detail values and the jobs that have detailed descriptions,
	// which the JobDetailedDescriptionDomainService's copy dialog reads.
	public partial class JobDetailedDescriptionDataClassesDataContext
	{
		/// <summary>
		/// GetDescriptionTemplates narrows this table to PicType 1 and sorts by TemplateName. Both
		/// steps are translated into the SQL query rather than run in memory.
		/// </summary>
		public System.Data.Linq.Table<PicListTemplate> PicListTemplates
		{
			get
			{
				return this.GetTable<PicListTemplate>();
			}
		}

		public System.Data.Linq.Table<SysJobTypeDetailValue> SysJobTypeDetailValues
		{
			get
			{
				return this.GetTable<SysJobTypeDetailValue>();
			}
		}

		public System.Data.Linq.Table<JobsWithJobDetail> JobsWithJobDetails
		{
			get
			{
				return this.GetTable<JobsWithJobDetail>();
			}
		}
	}

	/// <summary>
	/// A saved template (dbo.PicListTemplate); the detailed description templates are type 1, as
	/// SaveDetailedDescriptionTemplate saves them through JobTemplateListUpdate.
	/// </summary>
	[Table(Name = "dbo.PicListTemplate")]
	public class PicListTemplate
	{
		/// <summary>
		/// PicType and PicID together form the key. A row with PicID 5 and PicType 1 is therefore a
		/// different entity from a row with PicID 5 and PicType 2.
		/// </summary>
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int PicType { get; set; }

		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int PicID { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string TemplateName { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int RecId { get; set; }

		[Column(DbType = "Int")]
		public int? UpdateResId { get; set; }

		[Column(DbType = "DateTime")]
		public DateTime? UpdateDate { get; set; }

		[Column(DbType = "Int")]
		public int? UpdateType { get; set; }
	}

	[Table(Name = "dbo.SysJobTypeDetailValue")]
	public class SysJobTypeDetailValue
	{
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int ValueId { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int SysJobTypeDetailId { get; set; }

		[Column(DbType = "NVarChar(MAX)")]
		public string ValueContent { get; set; }

		/// <summary>
		/// Nullable. GetSysJobTypeDetailValues returns every row without looking at this value, so
		/// active, inactive and unset values all reach the caller.
		/// </summary>
		[Column(DbType = "Bit")]
		public bool? IsActive { get; set; }
	}

	[Table(Name = "dbo.JobsWithJobDetail")]
	public class JobsWithJobDetail
	{
		/// <summary>
		/// getJobsWithJobDetails sorts on this key, so its rows come back in ascending job id.
		/// </summary>
		[Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
		public int JobID { get; set; }

		[Column(DbType = "NVarChar(MAX)")]
		public string JobText { get; set; }

		[Column(DbType = "NVarChar(255)")]
		public string CustName { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int EmpId { get; set; }

		[Column(DbType = "Int NOT NULL")]
		public int JobStatusID { get; set; }
	}
}
#pragma warning restore 1591
