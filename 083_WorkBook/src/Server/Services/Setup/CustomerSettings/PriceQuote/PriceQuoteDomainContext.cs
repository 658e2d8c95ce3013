namespace WorkBook.Server.Services.Setup.CustomerSettings.PriceQuote
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.ServiceModel;
	using System.ServiceModel.Web;
	using System.ServiceModel.DomainServices.Client;
	using System.ServiceModel.DomainServices.Client.ApplicationServices;
	using WorkBook.Server.Services.Setup.CustomerSettings.PriceQuote;


	/// <summary>
	/// Represents the DomainContext corresponding to 'PriceQuoteDomainService'.
	/// </summary>
	public sealed class PriceQuoteDomainContext : DomainContext
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="PriceQuoteDomainContext"/> class.
		/// </summary>
		public PriceQuoteDomainContext() : 
				this(new WebDomainClient<IPriceQuoteDomainServiceContract>(new System.Uri("WorkBook-Server-Services-Setup-CustomerSettings-PriceQuote-PriceQuoteDomainService.svc", System.UriKind.Relative)))
		{
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="PriceQuoteDomainContext"/> class with the specified service URI.
		/// </summary>
		/// <param name="serviceUri">URI to the Domain Service.</param>
		public PriceQuoteDomainContext(System.Uri serviceUri) : 
				this(new WebDomainClient<IPriceQuoteDomainServiceContract>(serviceUri))
		{
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="PriceQuoteDomainContext"/> class with the specified <see cref="DomainClient"/> instance.
		/// </summary>
		/// <param name="domainClient">An instance of a sub-class of <see cref="DomainClient"/> that is used to send and receive data.</param>
		public PriceQuoteDomainContext(DomainClient domainClient) : 
				base(domainClient)
		{
		}

		#endregion

		#region Entity Set Properties
	
		/// <summary>
		/// Gets the set of <see cref="Currency"/> entity instances.
		/// </summary>
		public EntitySet<Currency> Currencies
		{
			get
			{
				// Returns the container's single Currency set, so every read of this property sees
				// the same cached entities.
				return base.EntityContainer.GetEntitySet<Currency>();
			}
		}

		/// <summary>
		/// Gets the set of <see cref="Cust"/> entity instances.
		/// </summary>
		public EntitySet<Cust> Custs
		{
			get
			{
				// Cust entities loaded by any query end up in this one set, merged by key.
				return base.EntityContainer.GetEntitySet<Cust>();
			}
		}

		/// <summary>
		/// Gets the set of <see cref="CustomerJobList"/> entity instances.
		/// </summary>
		public EntitySet<CustomerJobList> CustomerJobLists
		{
			get
			{
				return base.EntityContainer.GetEntitySet<CustomerJobList>();
			}
		}

		/// <summary>
		/// Gets the set of <see cref="JobPrice"/> entity instances.
		/// </summary>
		public EntitySet<JobPrice> JobPrices
		{
			get
			{
				return base.EntityContainer.GetEntitySet<JobPrice>();
			}
		}

		#endregion

		#region Query Methods
	
		/// <summary>
		/// Creates a new <see cref="EntityQuery{Currency}"/> to query <see cref="Currency"/> entity instances using the 'GetCurrencyByCurrencyID' query.
		/// </summary>
		/// <param name="currencyID">Value for the 'currencyID' parameter of the query.</param>
		/// <returns>A new <see cref="EntityQuery{Currency}"/> instance that can be further composed and executed to load related entities.</returns>
		public EntityQuery<Currency> GetCurrencyByCurrencyIDQuery(int currencyID)
		{
			// The dictionary keys must match the server method's parameter names exactly, or the
			// call will not bind on the server.
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("currencyID", currencyID);
			// ValidateMethod checks the parameters against the operation's validation metadata
			// before any request is built.
			base.ValidateMethod("GetCurrencyByCurrencyIDQuery", parameters);
			// isComposable is false here, so callers cannot add LINQ operators such as Where or
			// OrderBy to this query; hasSideEffects is false.
			return base.CreateQuery<Currency>("GetCurrencyByCurrencyID", parameters, false, false);
		}
	
		/// <summary>
		/// Creates a new <see cref="EntityQuery{Cust}"/> to query <see cref="Cust"/> entity instances using the 'GetCustById' query.
		/// </summary>
		/// <param name="custId">Value for the 'custId' parameter of the query.</param>
		/// <returns>A new <see cref="EntityQuery{Cust}"/> instance that can be further composed and executed to load related entities.</returns>
		public EntityQuery<Cust> GetCustByIdQuery(int custId)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("custId", custId);
			base.ValidateMethod("GetCustByIdQuery", parameters);
			// Unlike the currency query, this one is composable, so callers may narrow or sort it
			// before it is sent.
			return base.CreateQuery<Cust>("GetCustById", parameters, false, true);
		}
	
		/// <summary>
		/// Creates a new <see cref="EntityQuery{CustomerJobList}"/> to query <see cref="CustomerJobList"/> entity instances using the 'GetCustomerJob' query.
		/// </summary>
		/// <returns>A new <see cref="EntityQuery{CustomerJobList}"/> instance that can be further composed and executed to load related entities.</returns>
		public EntityQuery<CustomerJobList> GetCustomerJobQuery()
		{
			// A null parameter dictionary stands for an operation that takes no arguments.
			this.ValidateMethod("GetCustomerJobQuery", null);
			// This query is composable with no parameters, so any filtering must be added by the
			// caller's composition.
			return base.CreateQuery<CustomerJobList>("GetCustomerJob", null, false, true);
		}
	
		/// <summary>
		/// Creates a new <see cref="EntityQuery{JobPrice}"/> to query <see cref="JobPrice"/> entity instances using the 'GetJobPrice' query.
		/// </summary>
		/// <returns>A new <see cref="EntityQuery{JobPrice}"/> instance that can be further composed and executed to load related entities.</returns>
		public EntityQuery<JobPrice> GetJobPriceQuery()
		{
			this.ValidateMethod("GetJobPriceQuery", null);
			// The query is composable. Without composition it loads every JobPrice the server
			// returns into the JobPrices set.
			return base.CreateQuery<JobPrice>("GetJobPrice", null, false, true);
		}
	
		#endregion

		#region Invoke Methods
	
		/// <summary>
		/// Invokes the ConvertTextBytesToUTF8 operation.
		/// </summary>
		/// <param name="data">Value for the 'data' parameter of the operation.</param>
		/// <param name="callback">An optional callback to invoke when the operation is complete.</param>
		/// <param name="userState">An optional asynchronous user state.</param>
		/// <returns>An <see cref="InvokeOperation{Byte}"/> that can be used to get the operation result.</returns>
		public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
		{
			// The byte array is sent as the 'data' parameter as is. The name must match the server
			// operation.
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
			// hasSideEffects is true, which marks this invoke as one that may change state. The
			// callback runs when the asynchronous call completes.
			return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
		}

		/// <summary>
		/// Invokes the ConvertTextBytesToUTF8 operation.
		/// </summary>
		/// <param name="data">Value for the 'data' parameter of the operation.</param>
		/// <returns>An <see cref="InvokeOperation{Byte}"/> that can be used to get the operation result.</returns>
		public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
			// This overload passes no callback or user state. The caller must watch the returned
			// operation for Completed or errors.
			return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
		}
	
		/// <summary>
		/// Invokes the ConvertTextBytesToUTF8String operation.
		/// </summary>
		/// <param name="data">Value for the 'data' parameter of the operation.</param>
		/// <param name="callback">An optional callback to invoke when the operation is complete.</param>
		/// <param name="userState">An optional asynchronous user state.</param>
		/// <returns>An <see cref="InvokeOperation{String}"/> that can be used to get the operation result.</returns>
		public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
			// This returns a string instead of a byte array. Apart from that it matches
			// ConvertTextBytesToUTF8.
			return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
		}

		/// <summary>
		/// Invokes the ConvertTextBytesToUTF8String operation.
		/// </summary>
		/// <param name="data">Value for the 'data' parameter of the operation.</param>
		/// <returns>An <see cref="InvokeOperation{String}"/> that can be used to get the operation result.</returns>
		public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
			return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
		}
	
		/// <summary>
		/// Invokes the GetBasicSetting operation.
		/// </summary>
		/// <param name="nameOrNumber">Value for the 'nameOrNumber' parameter of the operation.</param>
		/// <param name="throwException">Value for the 'throwException' parameter of the operation.</param>
		/// <param name="callback">An optional callback to invoke when the operation is complete.</param>
		/// <param name="userState">An optional asynchronous user state.</param>
		/// <returns>An <see cref="InvokeOperation{String}"/> that can be used to get the operation result.</returns>
		public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("nameOrNumber", nameOrNumber);
			// throwException is forwarded to the server as given. How a missing setting is
			// reported depends on the server's handling of this flag.
			parameters.Add("throwException", throwException);
			this.ValidateMethod("GetBasicSetting", parameters);
			// The result is available only after completion. Reading Value before then gives the
			// type's default.
			return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
		}

		/// <summary>
		/// Invokes the GetBasicSetting operation.
		/// </summary>
		/// <param name="nameOrNumber">Value for the 'nameOrNumber' parameter of the operation.</param>
		/// <param name="throwException">Value for the 'throwException' parameter of the operation.</param>
		/// <returns>An <see cref="InvokeOperation{String}"/> that can be used to get the operation result.</returns>
		public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("nameOrNumber", nameOrNumber);
			parameters.Add("throwException", throwException);
			this.ValidateMethod("GetBasicSetting", parameters);
			// InvokeOperation returns the non-generic base type, so the cast to the typed
			// operation is needed.
			return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
		}
	
		/// <summary>
		/// Invokes the GetCompanySetting operation.
		/// </summary>
		/// <param name="compId">Value for the 'compId' parameter of the operation.</param>
		/// <param name="nameOrNumber">Value for the 'nameOrNumber' parameter of the operation.</param>
		/// <param name="throwException">Value for the 'throwException' parameter of the operation.</param>
		/// <param name="callback">An optional callback to invoke when the operation is complete.</param>
		/// <param name="userState">An optional asynchronous user state.</param>
		/// <returns>An <see cref="InvokeOperation{String}"/> that can be used to get the operation result.</returns>
		public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("compId", compId);
			parameters.Add("nameOrNumber", nameOrNumber);
			// Parameters are added in the same order as the server signature: compId,
			// nameOrNumber, then throwException.
			parameters.Add("throwException", throwException);
			this.ValidateMethod("GetCompanySetting", parameters);
			return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
		}

		/// <summary>
		/// Invokes the GetCompanySetting operation.
		/// </summary>
		/// <param name="compId">Value for the 'compId' parameter of the operation.</param>
		/// <param name="nameOrNumber">Value for the 'nameOrNumber' parameter of the operation.</param>
		/// <param name="throwException">Value for the 'throwException' parameter of the operation.</param>
		/// <returns>An <see cref="InvokeOperation{String}"/> that can be used to get the operation result.</returns>
		public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("compId", compId);
			parameters.Add("nameOrNumber", nameOrNumber);
			parameters.Add("throwException", throwException);
			this.ValidateMethod("GetCompanySetting", parameters);
			// This overload has no callback. Any failure is reported through the returned
			// operation's Error.
			return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
		}
	
		/// <summary>
		/// Invokes the GetMessageByID operation.
		/// </summary>
		/// <param name="messageID">Value for the 'messageID' parameter of the operation.</param>
		/// <param name="callback">An optional callback to invoke when the operation is complete.</param>
		/// <param name="userState">An optional asynchronous user state.</param>
		/// <returns>An <see cref="InvokeOperation{String}"/> that can be used to get the operation result.</returns>
		public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("messageID", messageID);
			this.ValidateMethod("GetMessageByID", parameters);
			// The message is looked up only by ID. Use GetMessageByIDWithLcid to choose the
			// language explicitly.
			return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
		}

		/// <summary>
		/// Invokes the GetMessageByID operation.
		/// </summary>
		/// <param name="messageID">Value for the 'messageID' parameter of the operation.</param>
		/// <returns>An <see cref="InvokeOperation{String}"/> that can be used to get the operation result.</returns>
		public InvokeOperation<string> GetMessageByID(int messageID)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("messageID", messageID);
			this.ValidateMethod("GetMessageByID", parameters);
			return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
		}
	
		/// <summary>
		/// Invokes the GetMessageByIDWithLcid operation.
		/// </summary>
		/// <param name="messageID">Value for the 'messageID' parameter of the operation.</param>
		/// <param name="lcid">Value for the 'lcid' parameter of the operation.</param>
		/// <param name="callback">An optional callback to invoke when the operation is complete.</param>
		/// <param name="userState">An optional asynchronous user state.</param>
		/// <returns>An <see cref="InvokeOperation{String}"/> that can be used to get the operation result.</returns>
		public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("messageID", messageID);
			// lcid is passed as a plain int with no range check on the client.
			parameters.Add("lcid", lcid);
			this.ValidateMethod("GetMessageByIDWithLcid", parameters);
			return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
		}

		/// <summary>
		/// Invokes the GetMessageByIDWithLcid operation.
		/// </summary>
		/// <param name="messageID">Value for the 'messageID' parameter of the operation.</param>
		/// <param name="lcid">Value for the 'lcid' parameter of the operation.</param>
		/// <returns>An <see cref="InvokeOperation{String}"/> that can be used to get the operation result.</returns>
		public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("messageID", messageID);
			parameters.Add("lcid", lcid);
			this.ValidateMethod("GetMessageByIDWithLcid", parameters);
			return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
		}
	
		/// <summary>
		/// Invokes the GetResourceSetting operation.
		/// </summary>
		/// <param name="resourceId">Value for the 'resourceId' parameter of the operation.</param>
		/// <param name="settingId">Value for the 'settingId' parameter of the operation.</param>
		/// <param name="callback">An optional callback to invoke when the operation is complete.</param>
		/// <param name="userState">An optional asynchronous user state.</param>
		/// <returns>An <see cref="InvokeOperation{String}"/> that can be used to get the operation result.</returns>
		public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("resourceId", resourceId);
			parameters.Add("settingId", settingId);
			this.ValidateMethod("GetResourceSetting", parameters);
			// Both IDs are sent as given. This code does not check them on the client.
			return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
		}

		/// <summary>
		/// Invokes the GetResourceSetting operation.
		/// </summary>
		/// <param name="resourceId">Value for the 'resourceId' parameter of the operation.</param>
		/// <param name="settingId">Value for the 'settingId' parameter of the operation.</param>
		/// <returns>An <see cref="InvokeOperation{String}"/> that can be used to get the operation result.</returns>
		public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			parameters.Add("resourceId", resourceId);
			parameters.Add("settingId", settingId);
			this.ValidateMethod("GetResourceSetting", parameters);
			// A fire-and-observe overload. The caller inspects the returned operation for the
			// setting value.
			return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
		}
		#endregion

		#region Service contract

		/// <summary>
		/// The WCF service contract generated by the .NET RIA Services tooling for the 'PriceQuoteDomainService' domain service.
		/// </summary>
		[ServiceContractAttribute()]
		public interface IPriceQuoteDomainServiceContract
		{
		
			/// <summary>
			/// Intializes an async invocation of the ConvertTextBytesToUTF8 operation.
			/// </summary>
			/// <param name="data">Value for the 'data' parameter of the operation.</param>
			/// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous call is complete.</param>
			/// <param name="asyncState">The state to associate with the async invocation.</param>
			/// <returns>An <see cref="IAsyncResult"/> that can be used to get the result of the asynchronous call.</returns>
			[OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceQuoteDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PriceQuoteDomainService/ConvertTextBytesToUTF8Response")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceQuoteDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Call back method for an async invocation of the ConvertTextBytesToUTF8 operation.
			/// </summary>
			/// <param name="result">The <see cref="IAsyncResult"/> instance that represents the callback that was passed to the initial async call to 'EndConvertTextBytesToUTF8' .</param>
			byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);


			/// <summary>
			/// Intializes an async invocation of the ConvertTextBytesToUTF8String operation.
			/// </summary>
			/// <param name="data">Value for the 'data' parameter of the operation.</param>
			/// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous call is complete.</param>
			/// <param name="asyncState">The state to associate with the async invocation.</param>
			/// <returns>An <see cref="IAsyncResult"/> that can be used to get the result of the asynchronous call.</returns>
			[OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceQuoteDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PriceQuoteDomainService/ConvertTextBytesToUTF8StringResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceQuoteDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Call back method for an async invocation of the ConvertTextBytesToUTF8String operation.
			/// </summary>
			/// <param name="result">The <see cref="IAsyncResult"/> instance that represents the callback that was passed to the initial async call to 'EndConvertTextBytesToUTF8String' .</param>
			string EndConvertTextBytesToUTF8String(System.IAsyncResult result);


			/// <summary>
			/// Intializes an async invocation of the GetBasicSetting operation.
			/// </summary>
			/// <param name="nameOrNumber">Value for the 'nameOrNumber' parameter of the operation.</param>
			/// <param name="throwException">Value for the 'throwException' parameter of the operation.</param>
			/// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous call is complete.</param>
			/// <param name="asyncState">The state to associate with the async invocation.</param>
			/// <returns>An <see cref="IAsyncResult"/> that can be used to get the result of the asynchronous call.</returns>
			[OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceQuoteDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PriceQuoteDomainService/GetBasicSettingResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceQuoteDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Call back method for an async invocation of the GetBasicSetting operation.
			/// </summary>
			/// <param name="result">The <see cref="IAsyncResult"/> instance that represents the callback that was passed to the initial async call to 'EndGetBasicSetting' .</param>
			string EndGetBasicSetting(System.IAsyncResult result);


			/// <summary>
			/// Intializes an async invocation of the GetCompanySetting operation.
			/// </summary>
			/// <param name="compId">Value for the 'compId' parameter of the operation.</param>
			/// <param name="nameOrNumber">Value for the 'nameOrNumber' parameter of the operation.</param>
			/// <param name="throwException">Value for the 'throwException' parameter of the operation.</param>
			/// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous call is complete.</param>
			/// <param name="asyncState">The state to associate with the async invocation.</param>
			/// <returns>An <see cref="IAsyncResult"/> that can be used to get the result of the asynchronous call.</returns>
			[OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceQuoteDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PriceQuoteDomainService/GetCompanySettingResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceQuoteDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Call back method for an async invocation of the GetCompanySetting operation.
			/// </summary>
			/// <param name="result">The <see cref="IAsyncResult"/> instance that represents the callback that was passed to the initial async call to 'EndGetCompanySetting' .</param>
			string EndGetCompanySetting(System.IAsyncResult result);

			/// <summary>
			/// Intializes an async invocation of the 'GetCurrencyByCurrencyID' query.
			/// </summary>
			/// <param name="currencyID">Value for the 'currencyID' parameter of the query.</param>
			/// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous call is complete.</param>
			/// <param name="asyncState">The state to associate with the async invocation.</param>
			/// <returns>An <see cref="IAsyncResult"/> that can be used to get the result of the asynchronous call.</returns>
			[WebGetAttribute()]
			[OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceQuoteDomainService/GetCurrencyByCurrencyID", ReplyAction="http://tempuri.org/PriceQuoteDomainService/GetCurrencyByCurrencyIDResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceQuoteDomainService/GetCurrencyByCurrencyIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetCurrencyByCurrencyID(int currencyID, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Call back method for an async invocation of the 'GetCurrencyByCurrencyID' query.
			/// </summary>
			/// <param name="result">The <see cref="IAsyncResult"/> instance that represents the callback that was passed to the initial async call to 'EndGetCurrencyByCurrencyID' .</param>
			QueryResult<Currency> EndGetCurrencyByCurrencyID(System.IAsyncResult result);

			/// <summary>
			/// Intializes an async invocation of the 'GetCustById' query.
			/// </summary>
			/// <param name="custId">Value for the 'custId' parameter of the query.</param>
			/// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous call is complete.</param>
			/// <param name="asyncState">The state to associate with the async invocation.</param>
			/// <returns>An <see cref="IAsyncResult"/> that can be used to get the result of the asynchronous call.</returns>
			[WebGetAttribute()]
			[OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceQuoteDomainService/GetCustById", ReplyAction="http://tempuri.org/PriceQuoteDomainService/GetCustByIdResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceQuoteDomainService/GetCustByIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetCustById(int custId, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Call back method for an async invocation of the 'GetCustById' query.
			/// </summary>
			/// <param name="result">The <see cref="IAsyncResult"/> instance that represents the callback that was passed to the initial async call to 'EndGetCustById' .</param>
			QueryResult<Cust> EndGetCustById(System.IAsyncResult result);

			/// <summary>
			/// Intializes an async invocation of the 'GetCustomerJob' query.
			/// </summary>
			/// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous call is complete.</param>
			/// <param name="asyncState">The state to associate with the async invocation.</param>
			/// <returns>An <see cref="IAsyncResult"/> that can be used to get the result of the asynchronous call.</returns>
			[WebGetAttribute()]
			[OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceQuoteDomainService/GetCustomerJob", ReplyAction="http://tempuri.org/PriceQuoteDomainService/GetCustomerJobResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceQuoteDomainService/GetCustomerJobDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetCustomerJob(System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Call back method for an async invocation of the 'GetCustomerJob' query.
			/// </summary>
			/// <param name="result">The <see cref="IAsyncResult"/> instance that represents the callback that was passed to the initial async call to 'EndGetCustomerJob' .</param>
			QueryResult<CustomerJobList> EndGetCustomerJob(System.IAsyncResult result);

			/// <summary>
			/// Intializes an async invocation of the 'GetJobPrice' query.
			/// </summary>
			/// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous call is complete.</param>
			/// <param name="asyncState">The state to associate with the async invocation.</param>
			/// <returns>An <see cref="IAsyncResult"/> that can be used to get the result of the asynchronous call.</returns>
			[WebGetAttribute()]
			[OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceQuoteDomainService/GetJobPrice", ReplyAction="http://tempuri.org/PriceQuoteDomainService/GetJobPriceResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceQuoteDomainService/GetJobPriceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetJobPrice(System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Call back method for an async invocation of the 'GetJobPrice' query.
			/// </summary>
			/// <param name="result">The <see cref="IAsyncResult"/> instance that represents the callback that was passed to the initial async call to 'EndGetJobPrice' .</param>
			QueryResult<JobPrice> EndGetJobPrice(System.IAsyncResult result);


			/// <summary>
			/// Intializes an async invocation of the GetMessageByID operation.
			/// </summary>
			/// <param name="messageID">Value for the 'messageID' parameter of the operation.</param>
			/// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous call is complete.</param>
			/// <param name="asyncState">The state to associate with the async invocation.</param>
			/// <returns>An <see cref="IAsyncResult"/> that can be used to get the result of the asynchronous call.</returns>
			[OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceQuoteDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PriceQuoteDomainService/GetMessageByIDResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceQuoteDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Call back method for an async invocation of the GetMessageByID operation.
			/// </summary>
			/// <param name="result">The <see cref="IAsyncResult"/> instance that represents the callback that was passed to the initial async call to 'EndGetMessageByID' .</param>
			string EndGetMessageByID(System.IAsyncResult result);


			/// <summary>
			/// Intializes an async invocation of the GetMessageByIDWithLcid operation.
			/// </summary>
			/// <param name="messageID">Value for the 'messageID' parameter of the operation.</param>
			/// <param name="lcid">Value for the 'lcid' parameter of the operation.</param>
			/// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous call is complete.</param>
			/// <param name="asyncState">The state to associate with the async invocation.</param>
			/// <returns>An <see cref="IAsyncResult"/> that can be used to get the result of the asynchronous call.</returns>
			[OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceQuoteDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PriceQuoteDomainService/GetMessageByIDWithLcidResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceQuoteDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Call back method for an async invocation of the GetMessageByIDWithLcid operation.
			/// </summary>
			/// <param name="result">The <see cref="IAsyncResult"/> instance that represents the callback that was passed to the initial async call to 'EndGetMessageByIDWithLcid' .</param>
			string EndGetMessageByIDWithLcid(System.IAsyncResult result);


			/// <summary>
			/// Intializes an async invocation of the GetResourceSetting operation.
			/// </summary>
			/// <param name="resourceId">Value for the 'resourceId' parameter of the operation.</param>
			/// <param name="settingId">Value for the 'settingId' parameter of the operation.</param>
			/// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous call is complete.</param>
			/// <param name="asyncState">The state to associate with the async invocation.</param>
			/// <returns>An <see cref="IAsyncResult"/> that can be used to get the result of the asynchronous call.</returns>
			[OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceQuoteDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PriceQuoteDomainService/GetResourceSettingResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceQuoteDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Call back method for an async invocation of the GetResourceSetting operation.
			/// </summary>
			/// <param name="result">The <see cref="IAsyncResult"/> instance that represents the callback that was passed to the initial async call to 'EndGetResourceSetting' .</param>
			string EndGetResourceSetting(System.IAsyncResult result);

			/// <summary>
			/// Intializes an async invocation of the 'SubmitChanges' operation.
			/// </summary>
			/// <param name="changeSet">The change-set to submit.</param>
			/// <param name="callback">The <see cref="AsyncCallback"/> to invoke when the asynchronous call is complete.</param>
			/// <param name="asyncState">The state to associate with the async invocation.</param>
			/// <returns>An <see cref="IAsyncResult"/> that can be used to get the result of the asynchronous call.</returns>
			[OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceQuoteDomainService/SubmitChanges", ReplyAction="http://tempuri.org/PriceQuoteDomainService/SubmitChangesResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PriceQuoteDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
			
			/// <summary>
			/// Call back method for an async invocation of the the 'SubmitChanges' operation.
			/// </summary>
			/// <param name="result">The <see cref="IAsyncResult"/> instance that represents the callback that was passed to the initial async call to 'EndSubmitChanges' .</param>
			IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
		}
		#endregion

		/// <summary>
		/// Creates an implementation of <see cref="EntityContainer"/> that can be used as this <see cref="DomainContext"/> intance's entity container.
		/// </summary>
		/// <returns><see cref="EntityContainer"/> instance, to be stored in the <see cref="DomainContext.EntityContainer"/> property.</returns>
		/// <remarks>
		/// This override will be called once from the <see cref="DomainContext.InitializeEntityContainer"/> method.  This is useful for creating a "code only" version of a <see cref="DomainContext" />, that avoids any dependency on code generated for the server's domain service.
		/// </remarks>
		protected override EntityContainer CreateEntityContainer()
		{
			// CreateEntityContainer is called once per context, so each context gets its own
			// container and entity sets.
			return new PriceQuoteDomainContextEntityContainer();
		}
		
		/// <summary>
		/// Holds the entity set instances belonging to this entity container.
		/// </summary>
		internal sealed class PriceQuoteDomainContextEntityContainer : EntityContainer
		{
			/// <summary>
			/// Each entity type needs an entity set registered here. Querying an unregistered type
			/// fails when results are loaded.
			/// </summary>
			public PriceQuoteDomainContextEntityContainer()
			{
				// With EntitySetOperations.None, Currency is read-only on the client. Adding,
				// editing or removing one throws.
				this.CreateEntitySet<Currency>(EntitySetOperations.None);
				// Cust allows edit and remove but not add, so creating a new Cust and adding it to
				// the set is rejected.
				this.CreateEntitySet<Cust>(EntitySetOperations.Edit | EntitySetOperations.Remove);
				// Customer job lists are load-only. Nothing here submits changes to them.
				this.CreateEntitySet<CustomerJobList>(EntitySetOperations.None);
				// Job prices are read-only as well, so SubmitChanges never carries JobPrice
				// entries.
				this.CreateEntitySet<JobPrice>(EntitySetOperations.None);
			}
		}
	}
}
