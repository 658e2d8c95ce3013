/*
 * Holds the same department columns as Department plus company initials and two active flags, with
 * no route or API metadata. Without a class Alias, OrmLite takes the table name from the class
 * name.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core
{
	public class DepartmentVisualization
	{
		[PrimaryKey]
		[AutoIncrement]
		[Alias("AfdID")]
		public int Id { get; set; }

		[Alias("SelID")]
		[ForeignKeyInformation(typeof(Company), "Id", "")]
		public int CompanyId { get; set; }

		[Alias("AfdNavn")]
		public string Name { get; set; }

		/// <summary>
		/// Department (AfdAnsvarRessID)
		/// </summary>
		[Alias("AfdAnsvarRessID")]
		public int? ResponsibleId { get; set; }

		/// <summary>
		///  Is mapped as a nvarchar in SQL. Informal/arbitrary descriptions of the DataObject
		/// </summary>
		[Alias("AfdBeskrivelse")]
		public string Description { get; set; }

		[Alias("DepCompName")]
		public string CompanyName { get; set; }

		[Alias("DepCompAddress")]
		public string CompanyAddress { get; set; }

		[Alias("ExternalCd")]
		public string ExternalCode { get; set; }

		[Alias("CompInitial")]
		public string CompanyInitials { get; set; }

		/// <summary>
		/// CompanyActive and DepartmentActive have no Alias, so each maps to a column of its own
		/// name.
		/// </summary>
		public bool CompanyActive { get; set; }
		public bool DepartmentActive { get; set; }
	}
}
