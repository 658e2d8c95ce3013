namespace WorkBook.Server.Services.Setup.CompanySettings {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'PaymentMethodDomainContext' DomainContext.
    /// </summary>
    public sealed class PaymentMethodDomainContext : DomainContext {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PaymentMethodDomainContext"/> class.
		/// </summary>
		public PaymentMethodDomainContext() : 
				this(new WebDomainClient<IPaymentMethodDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-CompanySettings-PaymentMethodDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentMethodDomainContext"/> class with the
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public PaymentMethodDomainContext(Uri serviceUri) : 
				this(new WebDomainClient<IPaymentMethodDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentMethodDomainContext"/> class with the
        /// specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="PaymentMethodDomainContext"/>.</param>
        public PaymentMethodDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }

		#region Entity Set Properties

		/// <summary>
		/// Gets the set of <see cref="BankAccount"/> entities retrieved via this domain context.
		/// </summary>
		public EntitySet<BankAccount> BankAccounts
		{
			get
			{
				// Returns the set the container registered for this type. Every call hands back
				// that same set, so entities loaded by different queries build up in it until they
				// are detached or the context is discarded.
				return this.EntityContainer.GetEntitySet<BankAccount>();
			}
		}

		/// <summary>
		/// Gets the set of <see cref="PayModeDb"/> entities retrieved via this domain context.
		/// </summary>
		public EntitySet<PayModeDb> PayModeDbs
		{
			get
			{
				// Same accumulation rule as BankAccounts. Pay modes created or deleted through the
				// invoke operations below show up here only after GetPayModeQuery is loaded again.
				return this.EntityContainer.GetEntitySet<PayModeDb>();
			}
		}

		/// <summary>
		/// Gets the set of <see cref="PayModeDbLang"/> entities retrieved via this domain context.
		/// </summary>
		public EntitySet<PayModeDbLang> PayModeDbLangs
		{
			get
			{
				// Translations for every pay mode that has been loaded end up in this one set.
				// Filter by pay mode when showing them.
				return this.EntityContainer.GetEntitySet<PayModeDbLang>();
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// Gets an EntityQuery for the GetBankAccount query.
		/// </summary>
		/// <param name="compId">The <b>Int32</b> value to use for the 'compId' parameter of the remote method.</param>
		/// <returns>
		/// An EntityQuery that can be loaded to retrieve the query results.
		/// </returns>
		public EntityQuery<BankAccount> GetBankAccountQuery(int compId)
		{
			// The key must match the server parameter name exactly, including case. ValidateMethod
			// and the request both look parameters up by this name.
			Dictionary<string, object> queryParameters = new Dictionary<string, object>()
			{
				{ "compId", compId }
			};
			// Checks the values against validation attributes on the method with this name before
			// anything is sent. Invalid values throw here, synchronously, not in the load
			// callback.
			this.ValidateMethod("GetBankAccountQuery", queryParameters);
			// hasSideEffects false lets the query be sent as an HTTP GET; the contract marks it
			// with WebGet. isComposable true allows Where, OrderBy, Skip and Take to be added
			// before Load and run on the server.
			return base.CreateQuery<BankAccount>("GetBankAccount", queryParameters, false, true);
		}

		/// <summary>
		/// Gets an EntityQuery for the GetPayMode query.
		/// </summary>
		/// <param name="compId">The <b>Int32</b> value to use for the 'compId' parameter of the remote method.</param>
		/// <returns>
		/// An EntityQuery that can be loaded to retrieve the query results.
		/// </returns>
		public EntityQuery<PayModeDb> GetPayModeQuery(int compId)
		{
			Dictionary<string, object> queryParameters = new Dictionary<string, object>()
			{
				{ "compId", compId }
			};
			this.ValidateMethod("GetPayModeQuery", queryParameters);
			// Same shape as GetBankAccountQuery. The name passed to CreateQuery has no "Query"
			// suffix because it must match the server operation, while ValidateMethod uses the
			// client method name.
			return base.CreateQuery<PayModeDb>("GetPayMode", queryParameters, false, true);
		}

		/// <summary>
		/// Gets an EntityQuery for the GetPayModeDbLang query.
		/// </summary>
		/// <param name="payModeId">The <b>Int32</b> value to use for the 'payModeId' parameter of the remote method.</param>
		/// <returns>
		/// An EntityQuery that can be loaded to retrieve the query results.
		/// </returns>
		public EntityQuery<PayModeDbLang> GetPayModeDbLangQuery(int payModeId)
		{
			Dictionary<string, object> queryParameters = new Dictionary<string, object>()
			{
				{ "payModeId", payModeId }
			};
			this.ValidateMethod("GetPayModeDbLangQuery", queryParameters);
			// Loads the translations of one pay mode only. Load this once per pay mode whose texts
			// are needed.
			return base.CreateQuery<PayModeDbLang>("GetPayModeDbLang", queryParameters, false, true);
		}
		/// <summary>
		/// Invokes the ConvertTextBytesToUTF8 operation asynchronously.
		/// </summary>
		/// <param name="data">The <see cref="Byte[]"/> value to use for the 'data' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation{TValue}"/> object representing the asynchronous operation..
		/// </returns>
		/// <remarks>
		/// Invoking this method will initiate the asynchronous remote operation.  Interactions with the invoke operation
		/// must be performed through its properties or by registering a callback delegate using one of its BeginInvoke overloads.
		/// </remarks>
		public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8", parameterValues);
			// hasSideEffects true makes this a POST that is never served from a cache. The call
			// returns at once; the converted bytes are read from Value in the callback or after
			// Completed.
			return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameterValues, /*hasSideEffects*/ true, callback, userState);
		}


		/// <summary>
		/// Invokes the ConvertTextBytesToUTF8 operation asynchronously.
		/// </summary>
		/// <param name="data">The <see cref="Byte[]"/> value to use for the 'data' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation{TValue}"/> object representing the asynchronous operation..
		/// </returns>
		public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8", parameterValues);
			// The non-generic InvokeOperation returns the base type. The cast is valid because the
			// return type passed is byte[], which makes the framework build an
			// InvokeOperation<byte[]>.
			return (InvokeOperation<byte[]>)this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameterValues, /*hasSideEffects*/ true, /*completeCallback*/ null, /*state*/ null);
		}
		/// <summary>
		/// Invokes the ConvertTextBytesToUTF8String operation asynchronously.
		/// </summary>
		/// <param name="data">The <see cref="Byte[]"/> value to use for the 'data' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation{TValue}"/> object representing the asynchronous operation..
		/// </returns>
		/// <remarks>
		/// Invoking this method will initiate the asynchronous remote operation.  Interactions with the invoke operation
		/// must be performed through its properties or by registering a callback delegate using one of its BeginInvoke overloads.
		/// </remarks>
		public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8String", parameterValues);
			// Same request as ConvertTextBytesToUTF8, but the server returns the decoded text
			// instead of bytes.
			return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameterValues, /*hasSideEffects*/ true, callback, userState);
		}


		/// <summary>
		/// Invokes the ConvertTextBytesToUTF8String operation asynchronously.
		/// </summary>
		/// <param name="data">The <see cref="Byte[]"/> value to use for the 'data' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation{TValue}"/> object representing the asynchronous operation..
		/// </returns>
		public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("data", data);
			this.ValidateMethod("ConvertTextBytesToUTF8String", parameterValues);
			return (InvokeOperation<string>)this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameterValues, /*hasSideEffects*/ true, /*completeCallback*/ null, /*state*/ null);
		}
		/// <summary>
		/// Invokes the GetBasicSetting operation asynchronously.
		/// </summary>
		/// <param name="nameOrNumber">The <see cref="String"/> value to use for the 'nameOrNumber' parameter of the remote method invocation.</param>
		/// <param name="throwException">The <see cref="Boolean"/> value to use for the 'throwException' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation{TValue}"/> object representing the asynchronous operation..
		/// </returns>
		/// <remarks>
		/// Invoking this method will initiate the asynchronous remote operation.  Interactions with the invoke operation
		/// must be performed through its properties or by registering a callback delegate using one of its BeginInvoke overloads.
		/// </remarks>
		public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("nameOrNumber", nameOrNumber);
			// throwException is passed to the server unchanged. Whether a missing setting becomes
			// a fault or an empty value is decided there. A fault shows up as Error on the
			// returned operation, not as an exception at this call.
			parameterValues.Add("throwException", throwException);
			this.ValidateMethod("GetBasicSetting", parameterValues);
			// Although it only reads a setting, it is still sent with hasSideEffects true, as a
			// POST.
			return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameterValues, /*hasSideEffects*/ true, callback, userState);
		}


		/// <summary>
		/// Invokes the GetBasicSetting operation asynchronously.
		/// </summary>
		/// <param name="nameOrNumber">The <see cref="String"/> value to use for the 'nameOrNumber' parameter of the remote method invocation.</param>
		/// <param name="throwException">The <see cref="Boolean"/> value to use for the 'throwException' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation{TValue}"/> object representing the asynchronous operation..
		/// </returns>
		public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("nameOrNumber", nameOrNumber);
			parameterValues.Add("throwException", throwException);
			this.ValidateMethod("GetBasicSetting", parameterValues);
			return (InvokeOperation<string>)this.InvokeOperation("GetBasicSetting", typeof(string), parameterValues, /*hasSideEffects*/ true, /*completeCallback*/ null, /*state*/ null);
		}
		/// <summary>
		/// Invokes the GetCompanySetting operation asynchronously.
		/// </summary>
		/// <param name="compId">The <see cref="Int32"/> value to use for the 'compId' parameter of the remote method invocation.</param>
		/// <param name="nameOrNumber">The <see cref="String"/> value to use for the 'nameOrNumber' parameter of the remote method invocation.</param>
		/// <param name="throwException">The <see cref="Boolean"/> value to use for the 'throwException' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation{TValue}"/> object representing the asynchronous operation..
		/// </returns>
		/// <remarks>
		/// Invoking this method will initiate the asynchronous remote operation.  Interactions with the invoke operation
		/// must be performed through its properties or by registering a callback delegate using one of its BeginInvoke overloads.
		/// </remarks>
		public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			// Adding the parameters in the same order as the contract signature keeps this
			// dictionary easy to check against BeginGetCompanySetting.
			parameterValues.Add("compId", compId);
			parameterValues.Add("nameOrNumber", nameOrNumber);
			parameterValues.Add("throwException", throwException);
			this.ValidateMethod("GetCompanySetting", parameterValues);
			return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameterValues, /*hasSideEffects*/ true, callback, userState);
		}


		/// <summary>
		/// Invokes the GetCompanySetting operation asynchronously.
		/// </summary>
		/// <param name="compId">The <see cref="Int32"/> value to use for the 'compId' parameter of the remote method invocation.</param>
		/// <param name="nameOrNumber">The <see cref="String"/> value to use for the 'nameOrNumber' parameter of the remote method invocation.</param>
		/// <param name="throwException">The <see cref="Boolean"/> value to use for the 'throwException' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation{TValue}"/> object representing the asynchronous operation..
		/// </returns>
		public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("compId", compId);
			parameterValues.Add("nameOrNumber", nameOrNumber);
			parameterValues.Add("throwException", throwException);
			this.ValidateMethod("GetCompanySetting", parameterValues);
			return (InvokeOperation<string>)this.InvokeOperation("GetCompanySetting", typeof(string), parameterValues, /*hasSideEffects*/ true, /*completeCallback*/ null, /*state*/ null);
		}
		/// <summary>
		/// Invokes the GetMessageByID operation asynchronously.
		/// </summary>
		/// <param name="messageID">The <see cref="Int32"/> value to use for the 'messageID' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation{TValue}"/> object representing the asynchronous operation..
		/// </returns>
		/// <remarks>
		/// Invoking this method will initiate the asynchronous remote operation.  Interactions with the invoke operation
		/// must be performed through its properties or by registering a callback delegate using one of its BeginInvoke overloads.
		/// </remarks>
		public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("messageID", messageID);
			this.ValidateMethod("GetMessageByID", parameterValues);
			// The message text arrives asynchronously. Value is null until the operation completes
			// without error.
			return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameterValues, /*hasSideEffects*/ true, callback, userState);
		}


		/// <summary>
		/// Invokes the GetMessageByID operation asynchronously.
		/// </summary>
		/// <param name="messageID">The <see cref="Int32"/> value to use for the 'messageID' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation{TValue}"/> object representing the asynchronous operation..
		/// </returns>
		public InvokeOperation<string> GetMessageByID(int messageID)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("messageID", messageID);
			this.ValidateMethod("GetMessageByID", parameterValues);
			return (InvokeOperation<string>)this.InvokeOperation("GetMessageByID", typeof(string), parameterValues, /*hasSideEffects*/ true, /*completeCallback*/ null, /*state*/ null);
		}
		/// <summary>
		/// Invokes the GetMessageByIDWithLcid operation asynchronously.
		/// </summary>
		/// <param name="messageID">The <see cref="Int32"/> value to use for the 'messageID' parameter of the remote method invocation.</param>
		/// <param name="lcid">The <see cref="Int32"/> value to use for the 'lcid' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation{TValue}"/> object representing the asynchronous operation..
		/// </returns>
		/// <remarks>
		/// Invoking this method will initiate the asynchronous remote operation.  Interactions with the invoke operation
		/// must be performed through its properties or by registering a callback delegate using one of its BeginInvoke overloads.
		/// </remarks>
		public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("messageID", messageID);
			// lcid is a Windows locale identifier passed to the server as given. GetMessageByID
			// sends none and leaves the language choice to the server.
			parameterValues.Add("lcid", lcid);
			this.ValidateMethod("GetMessageByIDWithLcid", parameterValues);
			return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameterValues, /*hasSideEffects*/ true, callback, userState);
		}


		/// <summary>
		/// Invokes the GetMessageByIDWithLcid operation asynchronously.
		/// </summary>
		/// <param name="messageID">The <see cref="Int32"/> value to use for the 'messageID' parameter of the remote method invocation.</param>
		/// <param name="lcid">The <see cref="Int32"/> value to use for the 'lcid' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation{TValue}"/> object representing the asynchronous operation..
		/// </returns>
		public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("messageID", messageID);
			parameterValues.Add("lcid", lcid);
			this.ValidateMethod("GetMessageByIDWithLcid", parameterValues);
			return (InvokeOperation<string>)this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameterValues, /*hasSideEffects*/ true, /*completeCallback*/ null, /*state*/ null);
		}
		/// <summary>
		/// Invokes the GetResourceSetting operation asynchronously.
		/// </summary>
		/// <param name="resourceId">The <see cref="Int32"/> value to use for the 'resourceId' parameter of the remote method invocation.</param>
		/// <param name="settingId">The <see cref="Int32"/> value to use for the 'settingId' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation{TValue}"/> object representing the asynchronous operation..
		/// </returns>
		/// <remarks>
		/// Invoking this method will initiate the asynchronous remote operation.  Interactions with the invoke operation
		/// must be performed through its properties or by registering a callback delegate using one of its BeginInvoke overloads.
		/// </remarks>
		public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("resourceId", resourceId);
			parameterValues.Add("settingId", settingId);
			this.ValidateMethod("GetResourceSetting", parameterValues);
			// Both ids are sent as plain ints. Zero or negative values are not checked here and go
			// to the server unchanged.
			return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameterValues, /*hasSideEffects*/ true, callback, userState);
		}


		/// <summary>
		/// Invokes the GetResourceSetting operation asynchronously.
		/// </summary>
		/// <param name="resourceId">The <see cref="Int32"/> value to use for the 'resourceId' parameter of the remote method invocation.</param>
		/// <param name="settingId">The <see cref="Int32"/> value to use for the 'settingId' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation{TValue}"/> object representing the asynchronous operation..
		/// </returns>
		public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("resourceId", resourceId);
			parameterValues.Add("settingId", settingId);
			this.ValidateMethod("GetResourceSetting", parameterValues);
			return (InvokeOperation<string>)this.InvokeOperation("GetResourceSetting", typeof(string), parameterValues, /*hasSideEffects*/ true, /*completeCallback*/ null, /*state*/ null);
		}
		/// <summary>
		/// Invokes the PayModeBbCreateNew operation asynchronously.
		/// </summary>
		/// <param name="compID">The <see cref="Nullable{Int32}"/> value to use for the 'compID' parameter of the remote method invocation.</param>
		/// <param name="payMethod">The <see cref="Nullable{Int32}"/> value to use for the 'payMethod' parameter of the remote method invocation.</param>
		/// <param name="payModeName">The <see cref="String"/> value to use for the 'payModeName' parameter of the remote method invocation.</param>
		/// <param name="payModeId">The <see cref="Nullable{Int32}"/> value to use for the 'payModeId' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation{TValue}"/> object representing the asynchronous operation..
		/// </returns>
		/// <remarks>
		/// Invoking this method will initiate the asynchronous remote operation.  Interactions with the invoke operation
		/// must be performed through its properties or by registering a callback delegate using one of its BeginInvoke overloads.
		/// </remarks>
		public InvokeOperation<int> PayModeBbCreateNew(Nullable<int> compID, Nullable<int> payMethod, string payModeName, Nullable<int> payModeId, Action<InvokeOperation<int>> callback, object userState)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			// Each Nullable<int> goes to the server as given; a null is sent as null, not as zero.
			parameterValues.Add("compID", compID);
			parameterValues.Add("payMethod", payMethod);
			parameterValues.Add("payModeName", payModeName);
			// payModeId is sent as an input value. The int the server returns is read from Value
			// once the operation completes.
			parameterValues.Add("payModeId", payModeId);
			this.ValidateMethod("PayModeBbCreateNew", parameterValues);
			// The created pay mode is not added to PayModeDbs. Reload GetPayModeQuery to see it on
			// the client.
			return this.InvokeOperation<int>("PayModeBbCreateNew", typeof(int), parameterValues, /*hasSideEffects*/ true, callback, userState);
		}


		/// <summary>
		/// Invokes the PayModeBbCreateNew operation asynchronously.
		/// </summary>
		/// <param name="compID">The <see cref="Nullable{Int32}"/> value to use for the 'compID' parameter of the remote method invocation.</param>
		/// <param name="payMethod">The <see cref="Nullable{Int32}"/> value to use for the 'payMethod' parameter of the remote method invocation.</param>
		/// <param name="payModeName">The <see cref="String"/> value to use for the 'payModeName' parameter of the remote method invocation.</param>
		/// <param name="payModeId">The <see cref="Nullable{Int32}"/> value to use for the 'payModeId' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation{TValue}"/> object representing the asynchronous operation..
		/// </returns>
		public InvokeOperation<int> PayModeBbCreateNew(Nullable<int> compID, Nullable<int> payMethod, string payModeName, Nullable<int> payModeId)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("compID", compID);
			parameterValues.Add("payMethod", payMethod);
			parameterValues.Add("payModeName", payModeName);
			parameterValues.Add("payModeId", payModeId);
			this.ValidateMethod("PayModeBbCreateNew", parameterValues);
			return (InvokeOperation<int>)this.InvokeOperation("PayModeBbCreateNew", typeof(int), parameterValues, /*hasSideEffects*/ true, /*completeCallback*/ null, /*state*/ null);
		}
		/// <summary>
		/// Invokes the PayModeBbDelete operation asynchronously.
		/// </summary>
		/// <param name="payModeID">The <see cref="Nullable{Int32}"/> value to use for the 'payModeID' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation"/> object representing the asynchronous operation..
		/// </returns>
		/// <remarks>
		/// Invoking this method will initiate the asynchronous remote operation.  Interactions with the invoke operation
		/// must be performed through its properties or by registering a callback delegate using one of its BeginInvoke overloads.
		/// </remarks>
		public InvokeOperation PayModeBbDelete(Nullable<int> payModeID, Action<InvokeOperation> callback, object userState)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			// A null payModeID is sent to the server as null. Nothing checks it on the client.
			parameterValues.Add("payModeID", payModeID);
			this.ValidateMethod("PayModeBbDelete", parameterValues);
			// typeof(void) gives a non-generic InvokeOperation, so completion only reports success
			// or Error. Any loaded PayModeDb with this id stays in PayModeDbs until it is detached
			// or reloaded.
			return this.InvokeOperation("PayModeBbDelete", typeof(void), parameterValues, /*hasSideEffects*/ true, callback, userState);
		}


		/// <summary>
		/// Invokes the PayModeBbDelete operation asynchronously.
		/// </summary>
		/// <param name="payModeID">The <see cref="Nullable{Int32}"/> value to use for the 'payModeID' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation"/> object representing the asynchronous operation..
		/// </returns>
		public InvokeOperation PayModeBbDelete(Nullable<int> payModeID)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("payModeID", payModeID);
			this.ValidateMethod("PayModeBbDelete", parameterValues);
			return this.InvokeOperation("PayModeBbDelete", typeof(void), parameterValues, /*hasSideEffects*/ true, /*completeCallback*/ null, /*state*/ null);
		}
		/// <summary>
		/// Invokes the set2EpayValues operation asynchronously.
		/// </summary>
		/// <param name="payModeId">The <see cref="Int32"/> value to use for the 'payModeId' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation"/> object representing the asynchronous operation..
		/// </returns>
		/// <remarks>
		/// Invoking this method will initiate the asynchronous remote operation.  Interactions with the invoke operation
		/// must be performed through its properties or by registering a callback delegate using one of its BeginInvoke overloads.
		/// </remarks>
		public InvokeOperation set2EpayValues(int payModeId, Action<InvokeOperation> callback, object userState)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("payModeId", payModeId);
			this.ValidateMethod("set2EpayValues", parameterValues);
			// Applies values on the server for the given pay mode and returns nothing. Loaded
			// PayModeDb entities keep their old values until they are loaded again.
			return this.InvokeOperation("set2EpayValues", typeof(void), parameterValues, /*hasSideEffects*/ true, callback, userState);
		}


		/// <summary>
		/// Invokes the set2EpayValues operation asynchronously.
		/// </summary>
		/// <param name="payModeId">The <see cref="Int32"/> value to use for the 'payModeId' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation"/> object representing the asynchronous operation..
		/// </returns>
		public InvokeOperation set2EpayValues(int payModeId)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("payModeId", payModeId);
			this.ValidateMethod("set2EpayValues", parameterValues);
			return this.InvokeOperation("set2EpayValues", typeof(void), parameterValues, /*hasSideEffects*/ true, /*completeCallback*/ null, /*state*/ null);
		}
		/// <summary>
		/// Invokes the set2KIDValues operation asynchronously.
		/// </summary>
		/// <param name="payModeId">The <see cref="Int32"/> value to use for the 'payModeId' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation"/> object representing the asynchronous operation..
		/// </returns>
		/// <remarks>
		/// Invoking this method will initiate the asynchronous remote operation.  Interactions with the invoke operation
		/// must be performed through its properties or by registering a callback delegate using one of its BeginInvoke overloads.
		/// </remarks>
		public InvokeOperation set2KIDValues(int payModeId, Action<InvokeOperation> callback, object userState)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("payModeId", payModeId);
			this.ValidateMethod("set2KIDValues", parameterValues);
			// Same as set2EpayValues, with a different set of preset values. Reload pay modes
			// afterwards to see the result.
			return this.InvokeOperation("set2KIDValues", typeof(void), parameterValues, /*hasSideEffects*/ true, callback, userState);
		}


		/// <summary>
		/// Invokes the set2KIDValues operation asynchronously.
		/// </summary>
		/// <param name="payModeId">The <see cref="Int32"/> value to use for the 'payModeId' parameter of the remote method invocation.</param>
		/// <returns>
		/// An <see cref="InvokeOperation"/> object representing the asynchronous operation..
		/// </returns>
		public InvokeOperation set2KIDValues(int payModeId)
		{
			Dictionary<string, object> parameterValues = new Dictionary<string, object>();
			parameterValues.Add("payModeId", payModeId);
			this.ValidateMethod("set2KIDValues", parameterValues);
			return this.InvokeOperation("set2KIDValues", typeof(void), parameterValues, /*hasSideEffects*/ true, /*completeCallback*/ null, /*state*/ null);
		}
		#endregion

		/// <summary>
		/// Called once by the base DomainContext to build the entity container. The sets it
		/// registers decide which entity types this context can hold and which of them may be
		/// changed and submitted.
		/// </summary>
		protected override EntityContainer CreateEntityContainer() {
			return new PaymentMethodDomainContextEntityContainer();
		}

		#region Nested Service Contract

		/// <summary>
		/// Service contract and type definitions for the Run-Time Domain Service.
		/// </summary>
		[ServiceContractAttribute()]
		public interface IPaymentMethodDomainServiceContract
		{
			/// <summary>
			/// The Action and ReplyAction strings must match the server exactly, or WCF cannot
			/// route the message. Action strings split across two lines are joined back into one
			/// string at compile time.
			/// </summary>
			[OperationContractAttribute(AsyncPattern = true, Action="http://tempuri.org/PaymentMethodDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PaymentMethodDomainService/ConvertTextBytesToUTF8Response")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentMethodDomainService/ConvertTextBytesToUTF8DomainServiceFa" +
				"ult", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

			byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
			
			[OperationContractAttribute(AsyncPattern = true, Action="http://tempuri.org/PaymentMethodDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PaymentMethodDomainService/ConvertTextBytesToUTF8StringResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentMethodDomainService/ConvertTextBytesToUTF8StringDomainSe" +
				"rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

			string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
			
			/// <summary>
			/// WebGet lets this query be sent as an HTTP GET, which matches hasSideEffects false in
			/// GetBankAccountQuery.
			/// </summary>
			[OperationContractAttribute(AsyncPattern = true, Action="http://tempuri.org/PaymentMethodDomainService/GetBankAccount", ReplyAction="http://tempuri.org/PaymentMethodDomainService/GetBankAccountResponse")]
			[System.ServiceModel.Web.WebGetAttribute()]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentMethodDomainService/GetBankAccountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetBankAccount(int compId, System.AsyncCallback callback, object asyncState);

			/// <summary>
			/// QueryResult carries the root entities and any included associated entities, which
			/// are placed into their entity sets.
			/// </summary>
			QueryResult<BankAccount> EndGetBankAccount(System.IAsyncResult result);
			
			[OperationContractAttribute(AsyncPattern = true, Action="http://tempuri.org/PaymentMethodDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PaymentMethodDomainService/GetBasicSettingResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentMethodDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

			string EndGetBasicSetting(System.IAsyncResult result);
			
			[OperationContractAttribute(AsyncPattern = true, Action="http://tempuri.org/PaymentMethodDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PaymentMethodDomainService/GetCompanySettingResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentMethodDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

			string EndGetCompanySetting(System.IAsyncResult result);
			
			[OperationContractAttribute(AsyncPattern = true, Action="http://tempuri.org/PaymentMethodDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PaymentMethodDomainService/GetMessageByIDResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentMethodDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

			string EndGetMessageByID(System.IAsyncResult result);
			
			[OperationContractAttribute(AsyncPattern = true, Action="http://tempuri.org/PaymentMethodDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PaymentMethodDomainService/GetMessageByIDWithLcidResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentMethodDomainService/GetMessageByIDWithLcidDomainSer" +
				"viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

			string EndGetMessageByIDWithLcid(System.IAsyncResult result);
			
			[OperationContractAttribute(AsyncPattern = true, Action="http://tempuri.org/PaymentMethodDomainService/GetPayMode", ReplyAction="http://tempuri.org/PaymentMethodDomainService/GetPayModeResponse")]
			[System.ServiceModel.Web.WebGetAttribute()]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentMethodDomainService/GetPayModeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetPayMode(int compId, System.AsyncCallback callback, object asyncState);

			QueryResult<PayModeDb> EndGetPayMode(System.IAsyncResult result);
			
			[OperationContractAttribute(AsyncPattern = true, Action="http://tempuri.org/PaymentMethodDomainService/GetPayModeDbLang", ReplyAction="http://tempuri.org/PaymentMethodDomainService/GetPayModeDbLangResponse")]
			[System.ServiceModel.Web.WebGetAttribute()]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentMethodDomainService/GetPayModeDbLangDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetPayModeDbLang(int payModeId, System.AsyncCallback callback, object asyncState);

			QueryResult<PayModeDbLang> EndGetPayModeDbLang(System.IAsyncResult result);
			
			[OperationContractAttribute(AsyncPattern = true, Action="http://tempuri.org/PaymentMethodDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PaymentMethodDomainService/GetResourceSettingResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentMethodDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

			string EndGetResourceSetting(System.IAsyncResult result);
			
			/// <summary>
			/// The Nullable parameters here must stay in step with PayModeBbCreateNew above. A
			/// change in type or order breaks serialization without any compile-time error.
			/// </summary>
			[OperationContractAttribute(AsyncPattern = true, Action="http://tempuri.org/PaymentMethodDomainService/PayModeBbCreateNew", ReplyAction="http://tempuri.org/PaymentMethodDomainService/PayModeBbCreateNewResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentMethodDomainService/PayModeBbCreateNewDomainServiceF" +
				"ault", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginPayModeBbCreateNew(System.Nullable<int> compID, System.Nullable<int> payMethod, string payModeName, System.Nullable<int> payModeId, System.AsyncCallback callback, object asyncState);

			int EndPayModeBbCreateNew(System.IAsyncResult result);
			
			[OperationContractAttribute(AsyncPattern = true, Action="http://tempuri.org/PaymentMethodDomainService/PayModeBbDelete", ReplyAction="http://tempuri.org/PaymentMethodDomainService/PayModeBbDeleteResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentMethodDomainService/PayModeBbDeleteDomainServiceFaul" +
				"t", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginPayModeBbDelete(System.Nullable<int> payModeID, System.AsyncCallback callback, object asyncState);

			void EndPayModeBbDelete(System.IAsyncResult result);
			
			[OperationContractAttribute(AsyncPattern = true, Action="http://tempuri.org/PaymentMethodDomainService/set2EpayValues", ReplyAction="http://tempuri.org/PaymentMethodDomainService/set2EpayValuesResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentMethodDomainService/set2EpayValuesDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult Beginset2EpayValues(int payModeId, System.AsyncCallback callback, object asyncState);

			void Endset2EpayValues(System.IAsyncResult result);
			
			[OperationContractAttribute(AsyncPattern = true, Action="http://tempuri.org/PaymentMethodDomainService/set2KIDValues", ReplyAction="http://tempuri.org/PaymentMethodDomainService/set2KIDValuesResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentMethodDomainService/set2KIDValuesDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult Beginset2KIDValues(int payModeId, System.AsyncCallback callback, object asyncState);

			void Endset2KIDValues(System.IAsyncResult result);
			
			/// <summary>
			/// Not called from this class. The base DomainContext.SubmitChanges uses it to send
			/// pending changes from the editable sets as ChangeSetEntry items.
			/// </summary>
			[OperationContractAttribute(AsyncPattern = true, Action="http://tempuri.org/PaymentMethodDomainService/SubmitChanges", ReplyAction="http://tempuri.org/PaymentMethodDomainService/SubmitChangesResponse")]
			[FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/PaymentMethodDomainService/SubmitChangesDomainServiceFault" +
				"", Name="DomainServiceFault", Namespace="DomainServices")]
			System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

			/// <summary>
			/// The returned entries carry values produced on the server, such as generated keys,
			/// which are merged back into the submitted entities.
			/// </summary>
			System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
		}
		#endregion
		
        /// <summary>
        /// Holds one entity set per type this service can return. An entity type without a set here
        /// cannot be loaded into this context.
        /// </summary>
        internal sealed class PaymentMethodDomainContextEntityContainer : EntityContainer {
            
            public PaymentMethodDomainContextEntityContainer() {
				
				#region Entity Set Initialization
				
				// Read-only set. Bank accounts can be loaded and read, but adding, editing or
				// removing one in this set is refused, so none can reach SubmitChanges.
				this.CreateEntitySet<BankAccount>(EntitySetOperations.None);
				
				// Read-only set with no EntitySet property on the context. Lang entities sent back
				// by the server still need a set to be stored in. Client code reaches them only
				// through EntityContainer.GetEntitySet<Lang>().
				this.CreateEntitySet<Lang>(EntitySetOperations.None);
				
				// Edit allows add, update and remove. Changes made here are sent through
				// BeginSubmitChanges. Creating and deleting pay modes through PayModeBbCreateNew
				// and PayModeBbDelete does not go through this set.
				this.CreateEntitySet<PayModeDb>(EntitySetOperations.Edit);
				
				// Editable like PayModeDbs, so changes to translated texts go out in the same
				// submit as their pay mode.
				this.CreateEntitySet<PayModeDbLang>(EntitySetOperations.Edit);
				
				#endregion

            }			
        }
    }
}
