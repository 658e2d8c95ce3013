using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

/// <summary>
/// Represents a database table designed to store logs or records of updates performed on purchase orders.
/// </summary>
/// <remarks>
/// This table captures details of the changes made, it also includes such details
/// for reference and auditing purposes.
/// <br/>
/// These logs are stored in the PurchaseOrderLog table.
/// <br/>
/// Most of the purchase order logs are based on SystemVariable 666: PO Log.
/// <br/>
/// The resource is taken from the variable AppData.ResourceId.
/// <br/>
/// These logs are not as flexible as the ProjectLog, and are only in regard to the purchase order.
/// </remarks>
[UpdateResourceAndDate("UpdateResourceId", "UpdateDate")]
public class PurchaseOrderLog
{
    [PrimaryKey]
    [AutoIncrement]
    [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "The log entry ID.")]
    public int Id { get; set; }

    /// <summary>
    /// Null is allowed here, unlike in the archive log, where every entry must point to a purchase
    /// order.
    /// </summary>
    [ForeignKeyInformation(typeof(PurchaseOrder), "Id")]
    [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "The ID of the purchase order. This value is hidden according to System variable 636 - \"Only show purchase order number for approved or cancelled records\".")]
    public int? PurchaseOrderId { get; set; }

    /// <summary>
    /// Null when the change concerns the purchase order itself and no single detail line.
    /// </summary>
    [ForeignKeyInformation(typeof(PurchaseOrderDetail), "Id")]
    [ApiMember(DataType = "integer", Format = "int32", IsRequired = false, Description = "The ID of the purchase order detail.")]
    public int? PurchaseOrderDetailId { get; set; }

    /// <summary>
    /// TableName and ColumnName are stored as plain strings. Renaming a mapped column does not
    /// update entries that were already logged.
    /// </summary>
    [ApiMember(DataType = "string", Format = "string", IsRequired = true, Description = "The name of the table where the change was made.")]
    public string TableName { get; set; }

    [ApiMember(DataType = "string", Format = "string", IsRequired = true, Description = "The name of the column that was changed.")]
    public string ColumnName { get; set; }

    /// <summary>
    /// The UpdateResourceAndDate attribute on the class fills this property and UpdateResourceId by
    /// name. Renaming either one breaks the automatic stamping.
    /// </summary>
    [ApiMember(DataType = "string", Format = "date-time", IsRequired = true, Description = "The date where the update happened.")]
    public DateTime UpdateDate { get; set; }

    /// <summary>
    /// Old and new values of any column type are kept as text. Comparing or sorting them as numbers
    /// or dates needs parsing first.
    /// </summary>
    [ApiMember(DataType = "string", Format = "string", IsRequired = true, Description = "This is what the value was before the change.")]
    public string OldValue { get; set; }

    [ApiMember(DataType = "string", Format = "string", IsRequired = true, Description = "This is what the value was after the change.")]
    public string NewValue { get; set; }

    [ForeignKeyInformation(typeof(Resource), "Id")]
    [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "The resource that did the update.")]
    public int UpdateResourceId { get; set; }

    /// <summary>
    /// Values come from enum header 291, the same list that the archive log uses.
    /// </summary>
    [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
    [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "The update type, based on enum 291 - Log Type")]
    public int UpdateTypeId { get; set; }
}

/// <summary>
/// Represents a database table designed to store logs or records of updates performed on purchase orders, whenever archives are in use.
/// </summary>
/// <remarks>
/// This table captures details of the changes made, it also includes such details
/// for reference and auditing purposes.
/// <br/>
/// The resource is taken from the variable AppData.ResourceId.
/// <br/>
/// These logs are stored in the PurchaseOrderArchiveLog table.
/// </remarks>
[UpdateResourceAndDate("UpdateResourceId", "UpdateDate")]
public class PurchaseOrderArchiveLog
{
    [PrimaryKey]
    [AutoIncrement]
    [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "The log entry ID.")]
    public int Id { get; set; }

    /// <summary>
    /// Non-nullable, so every archived entry must reference a purchase order.
    /// </summary>
    [ForeignKeyInformation(typeof(PurchaseOrder), "Id")]
    [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "The ID of the purchase order.")]
    public int PurchaseOrderId { get; set; }

    [ForeignKeyInformation(typeof(PurchaseOrderDetail), "Id")]
    [ApiMember(DataType = "integer", Format = "int32", IsRequired = false, Description = "The ID of the purchase order detail.")]
    public int? PurchaseOrderDetailId { get; set; }

    [ApiMember(DataType = "string", Format = "string", IsRequired = true, Description = "The name of the table where the change was made.")]
    public string TableName { get; set; }

    [ApiMember(DataType = "string", Format = "string", IsRequired = true, Description = "The name of the column that was changed.")]
    public string ColumnName { get; set; }

    [ApiMember(DataType = "string", Format = "date-time", IsRequired = true, Description = "The date where the update happened.")]
    public DateTime UpdateDate { get; set; }

    /// <summary>
    /// Null marks an entry written after archiving took place. Filter on this to separate archived
    /// history from later changes.
    /// </summary>
    [ApiMember(DataType = "string", Format = "date-time", IsRequired = false, Description = "The date where the log was archived. This will only be added when the log is archived, if this is null then it means that change was done after the log was archived.")]
    public DateTime? DateArchived { get; set; }
    
    [ApiMember(DataType = "string", Format = "string", IsRequired = true, Description = "This is what the value was before the change.")]
    public string OldValue { get; set; }

    [ApiMember(DataType = "string", Format = "string", IsRequired = true, Description = "This is what the value was after the change.")]
    public string NewValue { get; set; }

    /// <summary>
    /// Stamped through the class attribute together with UpdateDate, so both property names must
    /// stay as they are.
    /// </summary>
    [ForeignKeyInformation(typeof(Resource), "Id")]
    [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "The resource that did the update.")]
    public int UpdateResourceId { get; set; }

    [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
    [ApiMember(DataType = "integer", Format = "int32", IsRequired = true, Description = "The update type, based on enum 291 - Log Type")]
    public int UpdateTypeId { get; set; }
}
