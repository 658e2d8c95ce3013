/*
 * Declares the ServiceStack request DTOs for subscriptions and their attributes, delivery types,
 * dimensions, sequences, invoice visualizations, invoice e-mail recipients and items. Each class
 * carries a Route attribute that binds an HTTP verb and URL path to it. ServiceStack picks the DTO
 * from verb plus path and fills its properties from path placeholders, the query string or the
 * body. IReturn<T> fixes the response type a typed client deserializes, so one path such as
 * /subscription/{Id} can serve different DTOs for GET and DELETE. ApiMember attributes describe
 * each parameter in the generated API metadata, and every class is a plain data carrier with no
 * behavior.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions
{
  /// <summary>
  /// Gets a single subscription from supplied id
  /// </summary>
  [Route("/subscription/{Id}", "GET", Summary = "Get a single subscription")]
  public class SubscriptionRequest : IReturn<Subscription>
  {
    /// <summary>
    /// Bound from the {Id} segment of the route, so GET /subscription/42 sets Id to 42.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription", IsRequired = true, Name = "Id", ParameterType = "Path")]
    public int Id { get; set; }
  }

  /// <summary>
  /// Get a list of all Subscriptions for the company
  /// </summary>
  [Route("/finance/subscriptions", "GET", Summary = "Get a list of all Subscriptions")]
  [Route("/subscriptions", "GET", Summary = "Get a all subscriptions")]
  public class SubscriptionsRequest : IReturn<System.Collections.Generic.List<Subscription>>
  {
    /// <summary>
    /// Both routes above bind to this one DTO, so /finance/subscriptions?CompanyId=5 and
    /// /subscriptions?CompanyId=5 build the same request; the int is not nullable, so an omitted
    /// CompanyId arrives as 0.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The company id for the subscriptions", IsRequired = true, Name = "CompanyId", ParameterType = "query")]
    public int CompanyId { get; set; }
  }

  /// <summary>
  /// Deletes a subscription with supplied id
  /// </summary>
  [Route("/subscription/{Id}", "DELETE", Summary = "Delete a single subscription")]
  public class SubscriptionDeleteRequest : IReturn<bool>
  {
    /// <summary>
    /// Shares the /subscription/{Id} path with SubscriptionRequest; only the DELETE verb routes
    /// here, and the typed client reads a bare bool back.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription", IsRequired = true, Name = "Id", ParameterType = "Path")]
    public int Id { get; set; }
  }

  /// <summary>
  /// Updates a single subscription
  /// </summary>
  [Route("/subscription", "PATCH", Summary = "Update a single subscription")]
  public class SubscriptionPatchRequest : IReturn<Subscription>
  {
    /// <summary>
    /// Holds field name to value pairs, all as strings, so any conversion to typed fields happens
    /// wherever the patch is applied; this is the DTO's only property.
    /// </summary>
    [ApiMember(DataType = "Dictionary<string,string>", Description = "Patch object", IsRequired = true, Name = "Id", ParameterType = "Query")]
    public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }
  }

  /// <summary>
  /// Creates a single subscription
  /// </summary>
  [Route("/subscription", "PUT", Summary = "Update a single subscription")]
  public class SubscriptionPutRequest : IReturn<Subscription>
  {
    /// <summary>
    /// PUT to /subscription has no path placeholders, so both values come from the query string or
    /// body; an omitted CompanyId binds as 0.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The company id for the subscriptions", IsRequired = true, Name = "CompanyId", ParameterType = "query")]
    public int CompanyId { get; set; }

    /// <summary>
    /// Strings default to null, so a request without Title carries null here.
    /// </summary>
    [ApiMember(DataType = "string", Description = "The name of the new subscription", IsRequired = true, Name = "Title", ParameterType = "query")]
    public string Title { get; set; }

  }


  /// <summary>
  /// Gets a single subscription attribute from supplied id
  /// </summary>
  [Route("/subscription/attribute/{Id}", "GET", Summary = "Get a single subscription attribute")]
  public class SubscriptionAttributeRequest : IReturn<SubscriptionAttribute>
  {
    /// <summary>
    /// Bound from the route's {Id}, so GET /subscription/attribute/3 sets Id to 3.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription attribute", IsRequired = true, Name = "Id", ParameterType = "Path")]
    public int Id { get; set; }
  }

  /// <summary>
  /// Get a list of attributes
  /// </summary>
  [Route("/subscription/attributes", "GET", Summary = "Get a all subscription attributes from a subscription")]
  public class SubscriptionAttributesRequest : IReturn<System.Collections.Generic.List<SubscriptionAttribute>>
  {
    /// <summary>
    /// Selects whose attributes are listed, for example GET
    /// /subscription/attributes?SubscriptionId=8.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription", IsRequired = true, Name = "SubscriptionId", ParameterType = "Query")]
    public int SubscriptionId { get; set; }
  }

  /// <summary>
  /// Deletes a attribute with supplied id
  /// </summary>
  [Route("/subscription/attributes/{Id}", "DELETE", Summary = "Delete a single subscription attribute")]
  public class SubscriptionAttributeDeleteRequest : IReturn<bool>
  {
    /// <summary>
    /// Bound from the {Id} segment of /subscription/attributes/{Id} on DELETE.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription attribute", IsRequired = true, Name = "Id", ParameterType = "Path")]
    public int Id { get; set; }
  }

  /// <summary>
  /// Creates a attribute item
  /// </summary>
  [Route("/subscription/attribute", "PUT", Summary = "Add a single subscription attribute")]
  public class SubscriptionAttributePutRequest : IReturn<SubscriptionAttribute>
  {
    /// <summary>
    /// The route has no placeholder, so Id is filled from the query string or body, for example PUT
    /// /subscription/attribute?Id=8&amp;AttributeId=2.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription", IsRequired = true, Name = "Id", ParameterType = "Path")]
    public int Id { get; set; }

    /// <summary>
    /// Paired with Id above; both are plain ints, so either one left out binds as 0.
    /// </summary>
    [ApiMember(Name = "AttributeId", Description = "AttributeId for the new attribute item", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true)]
    public int AttributeId { get; set; }
  }

  /// <summary>
  /// Updates an attribute
  /// </summary>
  [Route("/subscription/attributes", "PATCH", Summary = "Update a single subscription attribute")]
  public class SubscriptionAttributePatchRequest : IReturn<SubscriptionAttribute>
  {
    /// <summary>
    /// Field name to string value pairs; the PATCH path /subscription/attributes carries no id, so
    /// this dictionary is the whole payload.
    /// </summary>
    [ApiMember(DataType = "Dictionary<string,string>", Description = "Patch object", IsRequired = true, Name = "Id", ParameterType = "Query")]
    public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }
  }


  /// <summary>
  /// Gets a single subscription delivery type
  /// </summary>
  [Route("/subscription/deliverytype/{Id}", "GET", Summary = "Get a single subscription delivery type")]
  public class SubscriptionDeliveryTypeRequest : IReturn<SubscriptionDeliveryType>
  {
    /// <summary>
    /// Bound from {Id}, so GET /subscription/deliverytype/4 sets Id to 4; the parameterless list
    /// request uses the same path without the segment.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription delivery type", IsRequired = true, Name = "Id", ParameterType = "Path")]
    public int Id { get; set; }
  }

  /// <summary>
  /// Get a list of delivery types
  /// </summary>
  [Route("/subscription/deliverytype", "GET", Summary = "Get all subscription delivery types")]
  public class SubscriptionDeliveryTypesRequest : IReturn<System.Collections.Generic.List<SubscriptionDeliveryType>>
  {
  }

  /// <summary>
  /// Updates a single subscription delivery type
  /// </summary>
  /// 
  [Route("/subscription/deliverytype", "PATCH", Summary = "patch a single subscription delivery type")]
  public class SubscriptionDeliveryTypePatchRequest : IReturn<SubscriptionDeliveryType>
  {
    /// <summary>
    /// GET, PATCH and PUT share /subscription/deliverytype, so the verb alone decides that this DTO
    /// is used; the dictionary is its only content.
    /// </summary>
    [ApiMember(DataType = "Dictionary<string,string>", Description = "Patch object", IsRequired = true, Name = "Patch", ParameterType = "Query")]
    public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }
  }

  /// <summary>
  /// Creates a new subscription delivery type
  /// </summary>
  /// 
  [Route("/subscription/deliverytype", "PUT", Summary = "add a subscription delivery type")]
  public class SubscriptionDeliveryTypePutRequest : IReturn<SubscriptionDeliveryType>
  {
    /// <summary>
    /// The only input for creating a delivery type; null if the caller sends no Title.
    /// </summary>
    [ApiMember(Name = "Title", Description = "Titel of the delivery type", ParameterType = "Query", DataType = "string", IsRequired = true)]
    public string Title { get; set; }
  }
  /// <summary>
  /// Deletes a subscription delivery type
  /// </summary>
  /// 
  [Route("/subscription/deliverytype/{Id}", "DELETE", Summary = "delete a subscription delivery type")]
  public class SubscriptionDeliveryTypeDeleteRequest : IReturn<Shared.ServiceModel.DTO.Core.GenericBoolResponse>
  {
    /// <summary>
    /// Bound from {Id} on DELETE; the result comes wrapped in GenericBoolResponse rather than the
    /// bare bool used by the subscription delete.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription delivery", IsRequired = true, Name = "Id", ParameterType = "Path")]
    public int Id { get; set; }
  }

  /// <summary>
  /// Creates a dimension item
  /// </summary>
  [Route("/subscription/dimension", "PUT", Summary = "Get a all subscription dimensions from a subscription")]
  public class SubscriptionDimensionPutRequest : IReturn<DTO.FinanceAdministration.Subscriptions.SubscriptionDimension>
  {
    /// <summary>
    /// Both ids come from the query string or body because the route has no placeholders; a missing
    /// one binds as 0.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription", IsRequired = true, Name = "SubscriptionId", ParameterType = "Query")]
    public int SubscriptionId { get; set; }

    /// <summary>
    /// Together with SubscriptionId this names the dimension the new item refers to; 0 when
    /// omitted.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the dimension", IsRequired = true, Name = "DimensionId", ParameterType = "Query")]
    public int DimensionId { get; set; }
  }

  /// <summary>
  /// DELETE on the same /subscription/dimension path as the PUT above; the verb selects this DTO,
  /// which returns a bool.
  /// </summary>
  [Route("/subscription/dimension", "DELETE", Summary = "Deletes a subscription dimensions from a subscription based on DimensionId")]
  public class SubscriptionDimensionBasedOnDimensionDeleteRequest : IReturn<bool>
  {
    /// <summary>
    /// Nullable and not required, so a request without DimensionId leaves it null, which can be
    /// told apart from an explicit 0.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the dimension", IsRequired = false, Name = "DimensionId", ParameterType = "Query")]
    public int? DimensionId { get; set; }

    /// <summary>
    /// A plain int, so it always has a value in the DTO; 0 if the caller leaves it out.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The Subscription agreement id", IsRequired = true, Name = "SubscriptionId", ParameterType = "Query")]
    public int SubscriptionId { get; set; }
  }


  /// <summary>
  /// Gets a single subscription sequence from supplied id
  /// </summary>
  [Route("/subscription/sequence/{Id}", "GET", Summary = "Get a single subscription sequence")]
  public class SubscriptionSequenceRequest : IReturn<SubscriptionSequence>
  {
    /// <summary>
    /// Bound from {Id}, so GET /subscription/sequence/12 sets Id to 12.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription sequence", IsRequired = true, Name = "Id", ParameterType = "Path")]
    public int Id { get; set; }
  }

  /// <summary>
  /// Get a list of subscription sequences
  /// </summary>
  [Route("/subscription/sequence", "GET", Summary = "Get all subscription sequence")]
  public class SubscriptionSequencesRequest : IReturn<System.Collections.Generic.List<SubscriptionSequence>>
  {
  }

  /// <summary>
  /// Updates a single subscription sequence
  /// </summary>
  /// 
  [Route("/subscription/sequence", "PATCH", Summary = "patch a single subscription sequence")]
  public class SubscriptionSequencePatchRequest : IReturn<SubscriptionSequence>
  {
    /// <summary>
    /// Sent on PATCH /subscription/sequence, which shares its path with the list GET and the PUT;
    /// values are strings keyed by field name.
    /// </summary>
    [ApiMember(DataType = "Dictionary<string,string>", Description = "Patch object", IsRequired = true, Name = "Patch", ParameterType = "Query")]
    public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }
  }

  /// <summary>
  /// Creates a new subscription sequence
  /// </summary>
  /// 
  [Route("/subscription/sequence", "PUT", Summary = "add a subscription sequence")]
  public class SubscriptionSequencePutRequest : IReturn<SubscriptionSequence>
  {
    /// <summary>
    /// Strings stay null when absent, so an omitted SequenceCd arrives as null.
    /// </summary>
    [ApiMember(Name = "SequenceCd", Description = "Sequence code of the new item", ParameterType = "Query", DataType = "string", IsRequired = true)]
    public string SequenceCd { get; set; }

    /// <summary>
    /// Null when not supplied, like SequenceCd.
    /// </summary>
    [ApiMember(Name = "SequenceName", Description = "Sequence name for the new item", ParameterType = "Query", DataType = "string", IsRequired = true)]
    public string SequenceName { get; set; }

    /// <summary>
    /// Optional in the metadata but a plain int, so leaving it out gives 0, the same value as an
    /// explicit SequenceStart=0.
    /// </summary>
    [ApiMember(Name = "SequenceStart", Description = "Sequence start for the new item", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
    public int SequenceStart { get; set; }

    /// <summary>
    /// Same as SequenceStart: an absent value and 0 cannot be told apart, so a request with
    /// SequenceStart=1 and no SequenceEnd carries SequenceEnd = 0.
    /// </summary>
    [ApiMember(Name = "SequenceEnd", Description = "Sequence end for the new item", ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false)]
    public int SequenceEnd { get; set; }

    /// <summary>
    /// Optional text; null when not supplied.
    /// </summary>
    [ApiMember(Name = "Prefix", Description = "Sequence prefix for the new item", ParameterType = "Query", DataType = "string", IsRequired = false)]
    public string Prefix { get; set; }

    /// <summary>
    /// Optional text like Prefix; null when not supplied.
    /// </summary>
    [ApiMember(Name = "Suffix", Description = "Sequence suffix for the new item", ParameterType = "Query", DataType = "string", IsRequired = false)]
    public string Suffix { get; set; }

  }
  /// <summary>
  /// Deletes a subscription sequence
  /// </summary>
  /// 
  [Route("/subscription/sequence/{Id}", "DELETE", Summary = "delete a subscription sequence")]
  public class SubscriptionSequenceDeleteRequest : IReturn<Shared.ServiceModel.DTO.Core.GenericBoolResponse>
  {

    /// <summary>
    /// Bound from {Id} on DELETE /subscription/sequence/{Id}; the answer is a GenericBoolResponse.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription sequence", IsRequired = true, Name = "Id", ParameterType = "Path")]
    public int Id { get; set; }
  }

  /// <summary>
  /// Get a list of subscriptions ready for invoice en each company
  /// </summary>
  [Route("/subscription/visualization/readyforinvoice", "GET", Summary = "Get all subscriptions ready for invoicing")]
  public class SubscriptionReadyForInvoiceVisualizationRequest: IReturn<System.Collections.Generic.List<Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionReadyForInvoiceVisualization>>
  {
    /// <summary>
    /// Nullable, so an absent ResourceId stays null rather than becoming 0.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "Resource to filter on. Blank or for other users require finance access.", Name = "ResourceId", IsRequired = false)]
    public int? ResourceId { get; set; }

    /// <summary>
    /// Also nullable; null means the caller sent no CompanyId.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "Company to filter on. Default to current users company. This filter is skipped when looking at own user.", Name = "CompanyId", IsRequired = false)]
    public int? CompanyId { get; set; }
  }

  /// <summary>
  /// Get a list of subscription invoices generated
  /// </summary>
  [Route("/subscription/visualization/invoices/generate", "POST", Summary = "Generate a list of subscription invoices")]
  public class ListInvoiceGenerateVisualizationRequest : IReturn<System.Collections.Generic.List<Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionListInvoiceVisualization>>
  {
    /// <summary>
    /// The generate request and the preview request below carry identical fields and differ only in
    /// the last route segment.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "Subscription id", Name = "SubscriptionId", IsRequired = true)]
    public int SubscriptionId { get; set; }

    /// <summary>
    /// A non-nullable DateTime, so if the caller leaves it out it binds as DateTime.MinValue.
    /// </summary>
    [ApiMember(DataType = "string", Format = "date-time", Description = "Calculate date", Name = "CalculateDate", IsRequired = true)]
    public System.DateTime CalculateDate { get; set; }

    /// <summary>
    /// A plain int; 0 when omitted.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "DataLevel", Name = "DataLevel", IsRequired = true)]
    public int DataLevel { get; set; }

    /// <summary>
    /// A plain int; 0 when omitted.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "Subscription customer id", Name = "SubscriptionCustomerId", IsRequired = true)]
    public int SubscriptionCustomerId { get; set; }

    /// <summary>
    /// Nullable, so an absent InvoiceDate stays null while CalculateDate always holds some value.
    /// </summary>
    [ApiMember(DataType = "string", Format = "date-time", Description = "Invoice date", Name = "InvoiceDate", IsRequired = false)]
    public System.DateTime? InvoiceDate { get; set; }
  }

  /// <summary>
  /// Get a list of subscription invoices preview
  /// </summary>
  [Route("/subscription/visualization/invoices/preview", "POST", Summary = "Get a list of subscription invoices")]
  public class ListInvoicePreviewVisualizationRequest : IReturn<System.Collections.Generic.List<Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.SubscriptionListInvoiceVisualization>>
  {
    /// <summary>
    /// Same field as in the generate request; this DTO is reached by POST to the preview route
    /// instead.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "Subscription id", Name = "SubscriptionId", IsRequired = true)]
    public int SubscriptionId { get; set; }

    /// <summary>
    /// DateTime.MinValue when omitted, as in the generate request.
    /// </summary>
    [ApiMember(DataType = "string", Format = "date-time", Description = "Calculate date", Name = "CalculateDate", IsRequired = true)]
    public System.DateTime CalculateDate { get; set; }

    /// <summary>
    /// A plain int; 0 when omitted.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "DataLevel", Name = "DataLevel", IsRequired = true)]
    public int DataLevel { get; set; }

    /// <summary>
    /// A plain int; 0 when omitted.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "Subscription customer id", Name = "SubscriptionCustomerId", IsRequired = true)]
    public int SubscriptionCustomerId { get; set; }

    /// <summary>
    /// Nullable, so it stays null when no invoice date is sent.
    /// </summary>
    [ApiMember(DataType = "string", Format = "date-time", Description = "Invoice date", Name = "InvoiceDate", IsRequired = false)]
    public System.DateTime? InvoiceDate { get; set; }
  }

  /// <summary>
  /// Gets the e-mail recipient of a subscription invoice
  /// </summary>
  [Route("/subscription/invoice/{Id}/email", "GET")]
  public class InvoiceEmailRecipientRequest : IReturn<Shared.ServiceModel.DTO.Core.GenericStringResponse>
  {
    /// <summary>
    /// Bound from {Id} in /subscription/invoice/{Id}/email; the recipient comes back inside a
    /// GenericStringResponse.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The invoice Id", IsRequired = true, Name = "Id")]
    public int Id { get; set; }
  }

  /// <summary>
  /// Gets a single subscription item from supplied id
  /// </summary>
  [Route("/subscription/item/{Id}", "GET", Summary = "Get a single subscription item")]
  public class SubscriptionItemRequest : IReturn<DTO.FinanceAdministration.Subscriptions.SubscriptionItem>
  {
    /// <summary>
    /// Shares its name with the {Id} route placeholder, so GET /subscription/item/9 sets Id to 9.
    /// </summary>
    [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription", IsRequired = true, Name = "Id", ParameterType = "query")]
    public int Id { get; set; }
  }
}
