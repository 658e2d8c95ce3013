/*
 * Declares the ServiceStack request messages for the subscription area: items, item groups, item
 * lists, prices, customer subscriptions, and the attributes, notes, invoice logs, history logs and
 * items attached to a customer subscription. Each class is bound to one or more URL paths and HTTP
 * verbs through Route. Its IReturn<T> marker fixes the reply type that a typed ServiceStack client
 * deserializes into. Placeholders such as {Id} are filled from the URL by property name, and the
 * remaining properties come from the query string or body. ApiMember only supplies the text of the
 * generated API documentation. Updates travel as string-to-string Patch dictionaries, and the
 * classes hold no shared state.
 */
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions
{
    #region SubscriptionItem

    /// <summary>
    /// GET /subscription/items carries only an optional SubscriptionId query value, and the reply
    /// deserializes as a List&lt;SubscriptionItem&gt;.
    /// </summary>
    [Route("/subscription/items", Verbs = "GET", Summary = "Get a all subscription items")]
    public class SubscriptionItemsRequest : IReturn<List<SubscriptionItem>>
    {
        /// <summary>
        /// Nullable, so a call that omits the value is told apart from one that sends zero:
        /// /subscription/items leaves it null, while /subscription/items?SubscriptionId=0 sets it
        /// to 0.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Description = "The Subscription agreement id for the item list", IsRequired = false, Name = "SubscriptionId", ParameterType = "query")]
        public int? SubscriptionId { get; set; }
    }

    /// <summary>
    /// The {Id} placeholder binds to Id, so DELETE /subscription/item/12 arrives with Id = 12. The
    /// reply is a bare bool rather than the GenericBoolResponse wrapper that several other deletes
    /// in this file return.
    /// </summary>
    [Route("/subscription/item/{Id}", Verbs = "DELETE", Summary = "delete a subscription item")]
    public class SubscriptionItemDeleteRequest : IReturn<bool>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription item", IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The route has no placeholder and Patch is the only property, so whatever identifies the item
    /// to change has to travel inside the dictionary.
    /// </summary>
    [Route("/subscription/item", Verbs = "PATCH", Summary = "Update a single subscription item")]
    [RetryOnDeadlock]
    public class SubscriptionItemPatchRequest : IReturn<SubscriptionItem>
    {
        /// <summary>
        /// Both keys and values are strings, so numbers, dates and flags in a patch all arrive as
        /// text.
        /// </summary>
        [ApiMember(DataType = "Dictionary<string,string>", Description = "Patch object", IsRequired = true, Name = "Patch", ParameterType = "Query")]
        public Dictionary<string, string> Patch { get; set; }

    }
	
	#endregion

	#region SubscriptionItemGroup

    /// <summary>
    /// GET /subscription/items/group/4 binds Id = 4 and expects a single SubscriptionItemGroup in
    /// reply.
    /// </summary>
    [Route("/subscription/items/group/{Id}", Verbs = "GET", Summary = "Get a single subscription item group")]
    public class SubscriptionItemGroupRequest : IReturn<SubscriptionItemGroup>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription group", IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Has no properties, so every call to this route is identical and nothing narrows the returned
    /// list.
    /// </summary>
    [Route("/subscription/items/groups", Verbs = "GET", Summary = "Get a list of all Subscription item groups")]
    public class SubscriptionItemGroupsRequest : IReturn<List<SubscriptionItemGroup>>
    {
    }

    /// <summary>
    /// Same string-to-string patch shape as the item patch; with no placeholder in the route, the
    /// group is identified only by what Patch carries.
    /// </summary>
    [Route("/subscription/items/group", Verbs = "PATCH", Summary = "patch a single subscription item group")]
    public class SubscriptionItemGroupPatchRequest : IReturn<SubscriptionItemGroup>
    {
        [ApiMember(DataType = "Dictionary<string,string>", Description = "Patch object", IsRequired = true, Name = "Patch", ParameterType = "Query")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// A reference-type string, so a PUT without Name binds it as null rather than failing at the
    /// binding step; the reply is the group DTO.
    /// </summary>
    [Route("/subscription/items/group", Verbs = "PUT", Summary = "add a single subscription item group")]
    public class SubscriptionItemGroupPutRequest : IReturn<SubscriptionItemGroup>
    {
        [ApiMember(Name = "Name", Description = "name for the new item", ParameterType = "Query", DataType = "string", IsRequired = true)]
        public string Name { get; set; }

    }

    /// <summary>
    /// Replies with GenericBoolResponse from the core DTO namespace instead of a bare bool; DELETE
    /// /subscription/items/group/9 gives Id = 9.
    /// </summary>
    [Route("/subscription/items/group/{Id}", Verbs = "DELETE", Summary = "deletes a single subscription item group")]
    public class SubscriptionItemGroupDeleteRequest : IReturn<GenericBoolResponse>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription sequence", IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }
	
	#endregion
	
	#region SubscriptionItemList
	
	/// <summary>
	/// The item-list entry is chosen by the {Id} path segment, e.g. GET /subscription/item/list/5
	/// binds Id = 5.
	/// </summary>
	[Route("/subscription/item/list/{Id}", Verbs = "GET", Summary = "Get a single subscription item list item")]
    public class SubscriptionItemListRequest : IReturn<SubscriptionItemList>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription", IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Both routes land in this same class with the same optional SubscriptionId query value;
    /// /finance/subscription/item/lists?SubscriptionId=3 sets it to 3, and leaving it out leaves it
    /// null.
    /// </summary>
    [Route("/finance/subscription/item/lists", Verbs = "GET", Summary = "Get a list of all Subscription item list items")]
    [Route("/subscription/items", Verbs = "GET", Summary = "Get a all subscription items")]
    public class SubscriptionItemListsRequest : IReturn<List<SubscriptionItemList>>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The Subscription agreement id for the item list", IsRequired = false, Name = "SubscriptionId", ParameterType = "query")]
        public int? SubscriptionId { get; set; }
    }

    /// <summary>
    /// Either of the two paths reaches this class, and the reply is a list of the visualization DTO
    /// rather than the plain item-list DTO.
    /// </summary>
    [Route("/finance/subscription/Visualization/items", Verbs = "GET", Summary = "Get a list of all Subscription items")]
    [Route("/subscription/Visualization/items", Verbs = "GET", Summary = "Get a all subscription items")]
    public class SubscriptionVisualizationItemsRequest : IReturn<List<SubscriptionVisualizationItemList>>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The Subscription agreement id for the item list", IsRequired = false, Name = "SubscriptionId", ParameterType = "query")]
        public int? SubscriptionId { get; set; }
    }

    /// <summary>
    /// SubscriptionItemId is a non-nullable int with no placeholder in the route, so a call that
    /// omits the query value binds 0 rather than null.
    /// </summary>
    [Route("/finance/subscription/Visualization/item", Verbs = "GET", Summary = "Get a single Subscription item")]
    public class SubscriptionVisualizationItemRequest : IReturn<SubscriptionVisualizationItemList>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The Subscription agreement item id for the item list", IsRequired = true, Name = "SubscriptionItemId", ParameterType = "query")]
        public int SubscriptionItemId { get; set; }
    }

    /// <summary>
    /// Shares its path with the GET and PUT for list entries and differs only by verb; the reply is
    /// a bare bool.
    /// </summary>
    [Route("/subscription/item/list/{Id}", Verbs = "DELETE", Summary = "Delete a single subscription item")]
    public class SubscriptionItemListDeleteRequest : IReturn<bool>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription item", IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Mixes sources: Id comes from the path and SubscriptionId from the body. PUT
    /// /subscription/item/list/7 with a body SubscriptionId of 3 gives Id = 7 and SubscriptionId =
    /// 3, and a body without the value leaves SubscriptionId at 0.
    /// </summary>
    [Route("/subscription/item/list/{Id}", Verbs = "PUT", Summary = "Add a single subscription item")]
    public class SubscriptionItemListPutRequest : IReturn<SubscriptionItemList>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The Subscription agreement id for the item list", IsRequired = true, Name = "SubscriptionId", ParameterType = "Body")]
        public int SubscriptionId { get; set; }
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription item", IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The list entry to change is identified only through the Patch dictionary, since the route
    /// carries no id.
    /// </summary>
    [Route("/subscription/item/list", Verbs = "PATCH", Summary = "Update a single subscription item")]
    public class SubscriptionItemListPatchRequest : IReturn<SubscriptionItemList>
    {
        [ApiMember(DataType = "Dictionary<string,string>", Description = "Patch object", IsRequired = true, Name = "Patch", ParameterType = "Query")]
        public Dictionary<string, string> Patch { get; set; }
	}
	
	#endregion
	
	#region SubscriptionPrice

    /// <summary>
    /// SubscriptionItemForPriceList is the reply type for the single get, the patch and the put of
    /// prices alike, and the list request returns a list of it.
    /// </summary>
    [Route("/subscription/price/{Id}", Verbs = "GET", Summary = "Get a single subscription price")]
    public class SubscriptionPriceRequest : IReturn<SubscriptionItemForPriceList>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription", IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }

    }

    /// <summary>
    /// Nullable, so /subscription/prices with no query value leaves SubscriptionItemId null,
    /// distinct from an explicit 0.
    /// </summary>
    [Route("/subscription/prices", Verbs = "GET", Summary = "Get a all subscriptions")]
    public class SubscriptionPricesRequest : IReturn<List<SubscriptionItemForPriceList>>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The Subscription item id for the price list", IsRequired = false, Name = "SubscriptionItemId", ParameterType = "query")]
        public int? SubscriptionItemId { get; set; }
    }

    /// <summary>
    /// Same path as the single-price GET with the verb changed; the reply is a bare bool.
    /// </summary>
    [Route("/subscription/price/{Id}", Verbs = "DELETE", Summary = "Delete a single subscription price")]
    public class SubscriptionDeletePriceRequest : IReturn<bool>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription", IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// All changes to a price, including which price is meant, travel in the string-to-string Patch
    /// dictionary.
    /// </summary>
    [Route("/subscription/price", Verbs = "PATCH", Summary = "Update a single subscription price")]
    public class SubscriptionPatchPriceRequest : IReturn<SubscriptionItemForPriceList>
    {
        [ApiMember(DataType = "Dictionary<string,string>", Description = "Patch object", IsRequired = true, Name = "Patch", ParameterType = "Query")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The route has no placeholders, so all three values bind from the query string or the request
    /// body.
    /// </summary>
    [Route("/subscription/price", Verbs = "PUT", Summary = "Inserts a subscription price.")]
    public class SubscriptionPricePutRequest : IReturn<SubscriptionItemForPriceList>
    {
        /// <summary>
        /// ServiceStack matches incoming names without regard to case, so a request sending
        /// SubscriptionItemId still fills this lower-case property.
        /// </summary>
        [ApiMember(Name = "subscriptionItemId", Description = "Id of the subscription item to add a price for", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int subscriptionItemId { get; set; }

        [ApiMember(Name = "Quantity", Description = "Quantity for the new price item", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Quantity { get; set; }

        /// <summary>
        /// Held as decimal, so an amount such as 19.99 is kept exactly in base 10 instead of as the
        /// nearest binary double.
        /// </summary>
        [ApiMember(Name = "SubscriptionFeePrice", Description = "SubscriptionFeePrice for the new price item", ParameterType = "path", DataType = "number", Format = "double", IsRequired = true)]
        public decimal SubscriptionFeePrice { get; set; }
    }

    #endregion

    #region Subscription

    /// <summary>
    /// The yes/no outcome comes back wrapped in GenericBoolResponse; GET
    /// /subscription/customer/8/checkaccess binds Id = 8.
    /// </summary>
    [Route("/subscription/customer/{Id}/checkaccess", Verbs = "GET", Summary = "Check access for a subscription customer by their ID.")]
    public class SubscriptionCustomerAccessCheckRequest : IReturn<GenericBoolResponse>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The ID of the subscription customer", IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The {Id} segment selects one customer subscription, e.g. /subscription/customer/21 binds Id
    /// = 21.
    /// </summary>
    [Route("/subscription/customer/{Id}", Verbs = "GET", Summary = "Get a single customer subscription")]
    public class SubscriptionCustomerRequest : IReturn<SubscriptionCustomer>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the customer subscription", IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Four routes share this one class. Only a placeholder in the matched path fills its property:
    /// GET /Customer/42/Subscriptions sets CustomerId = 42 with SubscriptionId null, and
    /// /subscription/7/customers sets SubscriptionId = 7. /CustomerSubscriptions and
    /// /subscription/customers leave every value to the query string.
    /// </summary>
    [Route("/subscription/customers", Verbs = "GET", Summary = "Get a all customer subscriptions")]
    [Route("/subscription/{SubscriptionId}/customers", Verbs = "GET", Summary = "Get a all customer subscriptions")]
    [Route("/CustomerSubscriptions", Verbs = "GET", Summary = "Get all subscriptions for all customers")]
    [Route("/Customer/{CustomerId}/Subscriptions", Verbs = "GET", Summary = "Get subscriptions for customers")]
    public class SubscriptionCustomersRequest : IReturn<List<SubscriptionCustomer>>
    {
        /// <summary>
        /// Nullable, so the routes without a {SubscriptionId} segment leave it null unless the
        /// query supplies it.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription", IsRequired = false, Name = "SubscriptionId", ParameterType = "Path")]
        public int? SubscriptionId { get; set; }

        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the customer", IsRequired = false, Name = "CustomerId", ParameterType = "Query")]
        public int? CustomerId { get; set; }

        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the company", IsRequired = true, Name = "CompanyId", ParameterType = "Query")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// A nullable bool has three states: null when omitted, true, and false.
        /// </summary>
        [ApiMember(DataType = "boolean", Description = "If true add expired records to the source data output", IsRequired = false, Name = "ShowExpired", ParameterType = "Query")]
        public bool? ShowExpired { get; set; }

        /// <summary>
        /// Null when the query omits it; a supplied value is parsed into a DateTime.
        /// </summary>
        [ApiMember(DataType = "string", Format = "date-time", Description = "Used to filter on Last invoice date", IsRequired = false, Name = "LastInvoiceDate", ParameterType = "Query")]
        public DateTime? LastInvoiceDate { get; set; }
    }

    /// <summary>
    /// There is no Route, and VisibilityTo = None hides the class from ServiceStack's metadata
    /// pages and generated docs, so only the predefined routes reach it. It has no properties, so
    /// every call is the same.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class SubscriptionCustomersWidgetRequest : IReturn<List<SubscriptionCustomerVisualization>>
    {
    }

    /// <summary>
    /// The route has no placeholders, so every value below is read from the request body.
    /// </summary>
    [Route("/subscription/customer", Verbs = "PUT", Summary = "Create a new customer subscription")]
    public class SubscriptionCustomerAddRequest : IReturn<SubscriptionCustomer>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the company", IsRequired = true, Name = "CompanyId", ParameterType = "body")]
        public int CompanyId { get; set; }
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription", IsRequired = true, Name = "SubscriptionId", ParameterType = "body")]
        public int SubscriptionId { get; set; }
        /// <summary>
        /// Optional and a reference type, so a body without it leaves SubscriptionNumber null.
        /// </summary>
        [ApiMember(DataType = "string", Description = "New subscription number", IsRequired = false, Name = "SubscriptionNumber", ParameterType = "body")]
        public string SubscriptionNumber { get; set; }
        /// <summary>
        /// StartDate is non-nullable, so a body without it binds DateTime.MinValue, while EndDate
        /// stays null when omitted.
        /// </summary>
        [ApiMember(DataType = "string", Format = "date", Description = "Start date of new subscription", IsRequired = true, Name = "StartDate", ParameterType = "body")]
        public DateTime StartDate { get; set; }
        [ApiMember(DataType = "string", Format = "date", Description = "End date of new subscription", IsRequired = false, Name = "EndDate", ParameterType = "body")]
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// CustomerId, DebtorId and CurrencyId are non-nullable ints, so any of them missing from
        /// the body binds as 0.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the customer", IsRequired = true, Name = "CustomerId", ParameterType = "body")]
        public int CustomerId { get; set; }
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the debtor", IsRequired = true, Name = "DebtorId", ParameterType = "body")]
        public int DebtorId { get; set; }
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the currency", IsRequired = true, Name = "CurrencyId", ParameterType = "body")]
        public int CurrencyId { get; set; }
    }

    /// <summary>
    /// The customer subscription to change is identified only through the Patch dictionary.
    /// </summary>
    [Route("/subscription/customer", Verbs = "PATCH", Summary = "update a single customer subscription")]
    public class SubscriptionCustomerPatchRequest : IReturn<SubscriptionCustomer>
    {
        [ApiMember(DataType = "Dictionary<string,string>", Description = "The patch object", IsRequired = true, Name = "Patch", ParameterType = "Path")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// Uses POST on the same path as the single GET, and the reply is a SubscriptionCustomer rather
    /// than the bool or GenericBoolResponse that the other delete requests here return.
    /// </summary>
    [Route("/subscription/customer/{Id}", Verbs = "Post", Summary = "Mark a single customer subscription as expired/deleted")]
    public class SubscriptionCustomerDeleteRequest : IReturn<SubscriptionCustomer>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the customer subscription", IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }

    #endregion

	#region SubscriptionCustomerAttribute

	/// <summary>
	/// The attribute is chosen by the {Id} path segment, e.g. /subscription/customer/attribute/6
	/// binds Id = 6.
	/// </summary>
	[Route("/subscription/customer/attribute/{Id}", Verbs = "GET", Summary = "Get a single subcription customer attribute")]
	[RetryOnDeadlock]
    public class SubscriptionCustomerAttributeRequest : IReturn<SubscriptionCustomerAttribute>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the customer subscription attribute.", IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Both routes carry the {SubscriptionCustomerId} placeholder, so
    /// /CustomerSubscription/11/Attributes and /subscription/customer/11/attributes both set
    /// SubscriptionCustomerId = 11.
    /// </summary>
    [Route("/subscription/customer/{SubscriptionCustomerId}/attributes", Verbs = "GET", Summary = "Get all subscription customer attributes for a subscription customer")]
    [Route("/CustomerSubscription/{SubscriptionCustomerId}/Attributes", Verbs = "GET")]
    public class SubscriptionCustomerAttributesRequest : IReturn<List<SubscriptionCustomerAttribute>>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription customer", IsRequired = false, Name = "SubscriptionCustomerId", ParameterType = "Query")]
        public int SubscriptionCustomerId { get; set; }
    }

    /// <summary>
    /// Hidden from metadata like the other widget request and reachable only through predefined
    /// routes. With no placeholder, SubscriptionCustomerId comes from the query or body and is 0
    /// when omitted.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class SubscriptionCustomerAttributesWidgetRequest : IReturn<List<SubscriptionCustomerAttribute>>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription customer", IsRequired = false, Name = "SubscriptionCustomerId", ParameterType = "Query")]
        public int SubscriptionCustomerId { get; set; }
    }

    /// <summary>
    /// The Patch dictionary is documented as coming from the body, unlike the other patch requests
    /// here, which list it as query or path.
    /// </summary>
    [Route("/CustomerSubscription/Attribute", Verbs = "PATCH", Summary = "Patch a SubscriptionCustomerAttribute with data, all primary keys are required for the patch to work!")]
    public class SubscriptionCustomerAttributePatchRequest : IReturn<SubscriptionCustomerAttribute>
    {
        [ApiMember(IsRequired = true, ParameterType = "Body", Description = "The data that you wish to patch onto the SubscriptionCustomerAttribute all primary keys are required!")]
        public Dictionary<string, string> Patch { get; set; }
    }

    /// <summary>
    /// The attribute delete uses the /CustomerSubscription prefix, while its GET uses
    /// /subscription/customer/attribute; the reply is GenericBoolResponse.
    /// </summary>
    [Route("/CustomerSubscription/Attribute/{Id}", Verbs = "DELETE", Summary = "Delete a SubscriptionCustomerAttribute")]
    public class SubscriptionCustomerAttributeDeleteRequest : IReturn<GenericBoolResponse>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the customer subscription attribute.", IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }

    #endregion

    #region SubscriptionCustomerNote
    
    /// <summary>
    /// The note is chosen by the {Id} path segment, e.g. /subscription/customer/note/3 binds Id =
    /// 3.
    /// </summary>
    [Route("/subscription/customer/note/{Id}", Verbs = "GET", Summary = "Get a single subcription customer note")]
    public class SubscriptionCustomerNoteRequest : IReturn<SubscriptionCustomerNote>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription note", IsRequired = true, Name = "Id", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Same path as the note GET with DELETE as the verb, and the reply is GenericBoolResponse.
    /// </summary>
    [Route("/subscription/customer/note/{Id}", Verbs = "DELETE", Summary = "Delete a single customer subscription note.")]
    public class SubscriptionCustomerNoteDeleteRequest : IReturn<GenericBoolResponse>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription note", IsRequired = true, Name = "Id", ParameterType = "path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The route has no placeholder and SubscriptionCustomerId is a non-nullable int, so a call
    /// without the query value binds 0 rather than null.
    /// </summary>
    [Route("/subscription/customer/notes", Verbs = "GET", Summary = "Get all subscription customer notes or for a subscription customer")]
    public class SubscriptionCustomerNotesRequest : IReturn<List<SubscriptionCustomerNote>>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription customer", IsRequired = true, Name = "SubscriptionCustomerId", ParameterType = "Query")]
        public int SubscriptionCustomerId { get; set; }
    }

    /// <summary>
    /// The note patch is documented as a body parameter, and the note is identified only by what
    /// Patch carries.
    /// </summary>
    [Route("/subscription/customer/note", Verbs = "PATCH", Summary = "update a single customer subscription note")]
    public class SubscriptionCustomerNotePatchRequest : IReturn<SubscriptionCustomerNote>
    {
        [ApiMember(DataType = "Dictionary<string,string>", Description = "The patch object", IsRequired = true, Name = "Patch", ParameterType = "body")]
        public Dictionary<string, string> Patch { get; set; }
    }

    #endregion

    #region SubscriptionCustomerInvoiceLog

    /// <summary>
    /// Takes the subscription customer from the query, e.g. ?SubscriptionCustomerId=4, and replies
    /// with a list of invoice view visualization rows.
    /// </summary>
    [Route("/subscription/customer/invoice/log", Verbs = "GET", Summary = "Get all subscription customer invoice log for a subscription customer")]
    public class SubscriptionCustomerInvoiceLogVisualizationRequest : IReturn<List<SubscriptionCustomerInvoiceViewVisualization>>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription customer", IsRequired = true, Name = "SubscriptionCustomerId", ParameterType = "Query")]
        public int SubscriptionCustomerId { get; set; }
    }
    #endregion

    #region SubscriptionCustomerItemHistoryLog

    /// <summary>
    /// Takes the subscription customer from the path instead:
    /// /subscription/visualization/customer/15/invoice/log binds Id = 15, and the reply is a list
    /// of item history log rows.
    /// </summary>
    [Route("/subscription/visualization/customer/{Id}/invoice/log", Verbs = "GET", Summary = "Get all subscription customer invoice log for a subscription customer")]
    public class SubscriptionCustomerHistoryLogVisualizationRequest : IReturn<List<SubscriptionCustomerItemHistoryLogVisualization>>
    {
        [ApiMember(Description = "The id of the subscription customer", IsRequired = true, ParameterType = "Path")]
        public int Id { get; set; }
    }

    #endregion

    #region SubscriptionCustomerItem

    /// <summary>
    /// The {Id} segment selects one customer subscription item, e.g. /subscription/customer/item/30
    /// binds Id = 30.
    /// </summary>
    [Route("/subscription/customer/item/{Id}", Verbs = "GET", Summary = "Get a single customer subscription item")]
    public class SubscriptionCustomerItemRequest : IReturn<SubscriptionCustomerItem>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the customer subscription item", IsRequired = true, Name = "Id", ParameterType = "Path")]
        public int Id { get; set; }
    }

    /// <summary>
    /// All three ids are read from the body and are non-nullable ints, so any that is omitted binds
    /// as 0.
    /// </summary>
    [Route("/subscription/customer/item", Verbs = "PUT", Summary = "Add new customer subscription item")]
    public class SubscriptionCustomerItemAddRequest : IReturn<SubscriptionCustomerItem>
    {
        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the customer subscription", IsRequired = true, Name = "SubscriptionCustomerId", ParameterType = "body")]
        public int SubscriptionCustomerId { get; set; }

        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription", IsRequired = true, Name = "SubscriptionId", ParameterType = "body")]
        public int SubscriptionId { get; set; }

        [ApiMember(DataType = "integer", Format = "int32", Description = "The id of the subscription item", IsRequired = true, Name = "SubscriptionItemId", ParameterType = "body")]
        public int SubscriptionItemId { get; set; }
	}
	
	#endregion
}
