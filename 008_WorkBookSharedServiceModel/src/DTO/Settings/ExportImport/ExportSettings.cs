/*
 * Describes saved settings exports and imports as OrmLite rows. ExportSettings and ImportSettings
 * hold the header of each export or import. The two Values classes hold the variables as strings
 * keyed by Id. ImportSettingsValuesVisualization carries the same two variable sets as typed
 * lists.
 */
using System;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport
{
	[Alias("ExportSettings")]
	public class ExportSettings
	{
		[AutoIncrement]
		[PrimaryKey]
		public int Id { get; set; }
		public string Key { get; set; }
		public string Name { get; set; }
		public string Comment { get; set; }
		public int ResourceId { get; set; }
		public string ResourceName { get; set; }
		public string WorkBookVersion { get; set; }
		public string Domain { get; set; }
		public DateTime CreateDate { get; set; }
		public DateTime? ExpiryDate { get; set; }
		/// <summary>
		/// A bool here, although the Values classes hold SystemVariables as a string, so code
		/// copying between them has to convert.
		/// </summary>
		public bool SystemVariables { get; set; }
		public string CompanyVariables { get; set; }
		public bool Archived { get; set; }

	}

    [Alias("ExportSettingsValues")]
    public class ExportSettingsValues
    {
        /// <summary>
        /// No PrimaryKey attribute, and OrmLite takes a property named Id as the key by convention.
        /// </summary>
        public int Id { get; set; }
        public string SystemVariables { get; set; }
        public string CompanyVariables { get; set; }
    }

	[Alias("ImportSettings")]
	public class ImportSettings
	{
		[AutoIncrement]
		[PrimaryKey]
		public int Id { get; set; }

		public string Key { get; set; }
		public string ExportName { get; set; }
		public string ExportComment { get; set; }
		
		/// <summary>
		/// The Export-prefixed members repeat the ExportSettings header on the importing side, next
		/// to the Import members that record the importing resource and date.
		/// </summary>
		public int ExportResourceId { get; set; }
		public string ExportResourceName { get; set; }
		public string ExporzentaTecVersion { get; set; }
		public string ExportDomain { get; set; }

		public DateTime ExportDate { get; set; }
		public DateTime? ExportExpiryDate { get; set; }

		public int ImportResourceId { get; set; }
		public string ImporzentaTecVersion { get; set; }
		public DateTime ImportDate { get; set; }
	}

	[Alias("ImportSettingsValues")]
	public class ImportSettingsValues
	{
		public int Id { get; set; }
		public string SystemVariables { get; set; }
        public string CompanyVariables { get; set; }
    }

    public class ImportSettingsValuesVisualization
    {
        public int Id { get; set; }
        /// <summary>
        /// Same names as in ImportSettingsValues but typed as lists, so serializers emit arrays
        /// here instead of strings.
        /// </summary>
        public System.Collections.Generic.List<ImportSystemVariable> SystemVariables { get; set; }
        public System.Collections.Generic.List<ImportCompany> CompanyVariables { get; set; }
    }
}
