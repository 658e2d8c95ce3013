/*
 * Models contacts and their per-customer access as ServiceStack/OrmLite DTOs. Contact holds a
 * contact's permission flags and optional report profile. ContactCustomerAccess rows pair a
 * ResourceId with a CustomerId in the ContactCustomer table, and its Visualization twin repeats
 * those columns with display names for listing. ContactCustomerAccessSetting doubles as the PUT
 * request body for a resource–customer pair's access settings, and its Visualization subclass adds
 * the customer name and active flag read back from storage. The types share no state and link only
 * through their ResourceId and CustomerId values.
 */
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Report;

namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    /// <summary>
    /// Id is a primary key without AutoIncrement, unlike the access rows below, so its value comes
    /// from the caller and is not generated on insert.
    /// </summary>
    public class Contact
    {
#pragma warning disable 1591 //disable warning on missing comment for now
        /// <summary>
        /// Gets or sets the Id property value (ResId).
        /// </summary>
        /// <value>
        /// The Identifier value of a contact.
        /// </value>
        [PrimaryKey]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the contact.")]
        public int Id { get; set; }
        /// <summary>
        /// Gets or sets the report profile id.
        /// </summary>
        /// <value>
        /// The report profile id.
        /// </value>
        [ForeignKeyInformation(typeof(ReportProfile), "Id")]
        [ApiMember(Name = "ReportProfileId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated report profile.")]
        public int? ReportProfileId { get; set; }
        /// <summary>
        /// The permission flags are non-nullable bools, so a request body that omits one
        /// deserializes as false even though ApiMember marks it as required.
        /// </summary>
        [ApiMember(Name = "AllowChangeTaskStatus", DataType = "boolean", Format = "bool", IsRequired = true, Description = "The flag that indicates whether or not it is allowed to change task status. If true, the contact is allowed to change. Otherwise, it is not.")]
        public bool AllowChangeTaskStatus { get; set; }
        /// <summary>
        /// The integer is cross-referenced to wbEnum through HeaderId with the extra arguments
        /// shown, rather than to a table's Id; an omitted value reads as 0.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 1008)]
        [ApiMember(Name = "ConversationMentionMode", DataType = "integer", Format = "int32", IsRequired = true, Description = "The mode for mentioning a WorkBook resource in the associated conversation.")]
        public int ConversationMentionMode { get; set; }
        [ApiMember(Name = "AllowMentionResources", DataType = "boolean", Format = "bool", IsRequired = true, Description = "The flag that indicates whether or not it is allowed to mention a job team member or customer-related contacts in a conversation. If true, the contact is allowed to mention. Otherwise, it is not.")]
        public bool AllowMentionResources { get; set; }
        [ApiMember(Name = "AllowCreateTags", DataType = "boolean", Format = "bool", IsRequired = true, Description = "The flag that indicates whether or not it is allowed to create tags. If true, the contact is allowed to create. Otherwise, it is not.")]
        public bool AllowCreateTags { get; set; }
    }
    /// <summary>
    /// Alias maps this class to the ContactCustomer table, so queries use that name rather than the
    /// class name.
    /// </summary>
    [Alias("ContactCustomer")]
    public class ContactCustomerAccess
    {
        /// <summary>
        /// AutoIncrement lets the database assign Id on insert, so a new row leaves it at 0.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }
        public bool AccessToOpenJobs { get; set; }
        public bool AccessToClosedJobs { get; set; }
        public bool AccessToAllOpenTickets { get; set; }
        public bool AllowCreateJob { get; set; }
        /// <summary>
        /// Nullable, so a row can store no default company, while the bool flags above fall back to
        /// false.
        /// </summary>
        public int? CreateJobDefaultCompanyId { get; set; }
    }
    /// <summary>
    /// Repeats the ContactCustomerAccess columns plus display text; it has no table Alias, so
    /// OrmLite maps it under its own class name.
    /// </summary>
    public class ContactCustomerAccessVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }
        public bool AccessToOpenJobs { get; set; }
        public bool AccessToClosedJobs { get; set; }
        public bool AccessToAllOpenTickets { get; set; }
        public bool AllowCreateJob { get; set; }
        public int? CreateJobDefaultCompanyId { get; set; }
        //Dropdown
        [Alias("ResourceName")]
        public string CustomerName { get; set; }
        /// <summary>
        /// CustomerName above is filled from the ResourceName column through its Alias, while this
        /// ResourceName property is left out of data-contract serialization and tagged as belonging
        /// to Resource.
        /// </summary>
        [IgnoreDataMember]
        [BelongToAttribute(typeof(Resource))]
        public string ResourceName { get; set; }
        [BelongToAttribute(typeof(Company))]
        public string CompanyName { get; set; }
    }
    /// <summary>
    /// Route makes this class the PUT request body at the given path, and its PrimaryKey and
    /// AutoIncrement attributes give the stored row and the request one shared shape.
    /// </summary>
    [Route("/Resource/Contact/Customer/AccessSetting", Verbs = "PUT", Summary = "Create a access rule for a contact")]
    public class ContactCustomerAccessSetting
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }
        [ForeignKeyInformation(typeof(Customer), "Id")]
        public int CustomerId { get; set; }
        public bool AutoGranttAccessToNewJobs { get; set; }
        public bool AutoRemoveAccessToClosedJobs { get; set; }
        public bool AutoRemoveAccessToCancelledJobs { get; set; }
        /// <summary>
        /// These three access levels are plain ints whose values are not defined here; an omitted
        /// one reads as 0.
        /// </summary>
        public int JobBriefingAccess { get; set; }
        public int TaskBriefingAccess { get; set; }
        public int JobDescriptionAccess { get; set; }
#pragma warning restore 1591 //restore warning
    }
    public class ContactCustomerAccessSettingVisualization : ContactCustomerAccessSetting
    {
        [Alias("CustName")]
        public string Name { get; set; }
        [Alias("IsActive")]
        public bool Active { get; set; }
    }
}
