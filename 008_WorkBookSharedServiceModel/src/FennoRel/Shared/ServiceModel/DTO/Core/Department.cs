/*
 * Department row for ServiceStack: the Route exposes it as the body of a PUT at /core/department,
 * the Alias attributes map the class to the RessSelAfd table and each property to its column, and
 * ApiMember supplies the names, types and required flags shown in the API metadata. Links to
 * Company and Resource are recorded with ForeignKeyInformation on the key properties.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.Core
{
	[Route("/core/department", Verbs = "PUT", Summary = @"Inserts a new department")]
	[Alias("RessSelAfd")]
	public class Department : ShouldSerializeFields
	{
		/// <summary>
		/// AutoIncrement leaves this key to the database, although the metadata lists it as
		/// required.
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		[Alias("AfdID")]
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the department.")]
		public int Id { get; set; }

		/// <summary>
		/// This is not nullable, so every department carries a company id, and an unset value reads
		/// as 0.
		/// </summary>
		[Alias("SelID")]
		[ForeignKeyInformation(typeof(Company), "Id", "")]
		[ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated company.")]
		public int CompanyId { get; set; }

		[Alias("AfdNavn")]
		[ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the department.")]
		public string Name { get; set; }

		/// <summary>
		/// Department (AfdAnsvarRessID)
		/// </summary>
		[Alias("AfdAnsvarRessID")]
		[ForeignKeyInformation(typeof(Resource), "Id", "")]
		[ApiMember(Name = "ResponsibleId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated FennoRel resource who is responsible for it.")]
		public int? ResponsibleId { get; set; }

		/// <summary>
		///  Is mapped as a nvarchar in SQL. Informal/arbitrary descriptions of the DataObject
		/// </summary>
		[Alias("AfdBeskrivelse")]
		[ApiMember(Name = "Description", DataType = "string", IsRequired = false, Description = "The associated description.")]
		public string Description { get; set; }

		[Alias("DepCompName")]
		[ApiMember(Name = "CompanyName", DataType = "string", IsRequired = false, Description = "The name of the associated company.")]
		public string CompanyName { get; set; }

		/// <summary>
		/// The property and its published name both use the spelling CompanyAdress, so serialized
		/// payloads use that key.
		/// </summary>
		[Alias("DepCompAddress")]
		[ApiMember(Name = "CompanyAdress", DataType = "string", IsRequired = false, Description = "The address of the associated company.")]
		public string CompanyAdress { get; set; }

		[Alias("ExternalCd")]
		[ApiMember(Name = "ExternalCode", DataType = "string", IsRequired = false, Description = "The associated external code.")]
		public string ExternalCode { get; set; }

		/// <summary>
		/// With no Alias, this maps to a column named Active. As a plain bool, it is false when a
		/// request leaves it out.
		/// </summary>
		[ApiMember(Name = "Active", DataType = "boolean", IsRequired = false, Description = "Whether the department is active or not.")]
		public bool Active { get; set; }
	}
}
