/*
 * Gives client code asynchronous access to a remote domain service's named operations. Each public
 * method puts its arguments into a dictionary keyed by parameter name, has the base DomainContext
 * validate them, then starts an invoke through the DomainClient passed to the base, and returns
 * the pending operation at once. All three constructors end at the base constructor, and the two
 * convenience ones build a WebDomainClient over the nested contract interface, whose Begin/End
 * pairs carry the message actions and fault contract for each operation. Each operation has two
 * overloads: one takes a completion callback and user state, and the other leaves both null, so
 * callers watch the returned operation instead. No entities are tracked, because the entity
 * container handed to the base class is empty.
 */
namespace WorkBook.Server.Services.Development.Error
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;

    /// <summary>
    /// The DomainContext corresponding to the 'ErrorDomainService' DomainService.
    /// </summary>
    public sealed class ErrorDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorDomainContext"/> class.
        /// </summary>
        public ErrorDomainContext() : 
                this(new WebDomainClient<IErrorDomainServiceContract>(new Uri("WorkBook-Server-Services-Development-Error-ErrorDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the domain service.</param>
        public ErrorDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IErrorDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorDomainContext"/> class with the specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance used to communicate with the DomainService.</param>
        public ErrorDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Returns an InvokeOperation that is already pending; the callback runs with that same
        /// object once the server replies or fails. A server-side error shows up on the operation
        /// (HasError, Error) rather than as an exception thrown from this method.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ConcurrencyErrorModification(System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            // Validation runs before anything is sent, so a validation failure throws here on the
            // caller's thread and no request goes out. Null is passed because this operation takes
            // no arguments.
            this.ValidateMethod("ConcurrencyErrorModification", null);
            // typeof(void) tells the base there is no return value to read back. The true argument
            // flags the call as having side effects, a setting every operation in this class uses.
            // userState is carried through unchanged so the callback can tell its calls apart.
            return this.InvokeOperation("ConcurrencyErrorModification", typeof(void), null, true, callback, userState);
        }

        /// <summary>
        /// Without a callback, the caller must keep the returned operation and use its Completed
        /// event or IsComplete to learn the outcome; dropping it loses any error the server
        /// reports.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ConcurrencyErrorModification()
        {
            this.ValidateMethod("ConcurrencyErrorModification", null);
            // The two trailing nulls mean no callback and no user state; the request is still sent
            // exactly as in the overload above.
            return this.InvokeOperation("ConcurrencyErrorModification", typeof(void), null, true, null, null);
        }

        /// <summary>
        /// The operation name must match the server operation exactly as spelled here. The same
        /// string appears in ValidateMethod, InvokeOperation and the contract's Begin/End pair and
        /// its Action, so all of them have to change together.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ConrurrencyRecordNotFound(System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            this.ValidateMethod("ConrurrencyRecordNotFound", null);
            // Same call shape as ConcurrencyErrorModification: no parameters, no result, side
            // effects flagged, and callback and user state passed straight to the base.
            return this.InvokeOperation("ConrurrencyRecordNotFound", typeof(void), null, true, callback, userState);
        }

        /// <summary>
        /// Callback-free form; completion and failure are observed only through the returned
        /// operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ConrurrencyRecordNotFound()
        {
            this.ValidateMethod("ConrurrencyRecordNotFound", null);
            return this.InvokeOperation("ConrurrencyRecordNotFound", typeof(void), null, true, null, null);
        }

        /// <summary>
        /// Sends one byte array and expects a byte array back. This side does no check of its own
        /// on data, so a null or empty array is put in the dictionary and sent as it is; what the
        /// server makes of it is decided there.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>> callback, object userState)
        {
            // A new dictionary on every call keeps concurrent calls from sharing arguments. Its
            // keys must equal the server's parameter names, because the values are matched by name
            // rather than by position.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            // The parameters dictionary is passed to validation so the check runs against the
            // actual argument values; if it throws, InvokeOperation is never reached.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The generic overload types both the callback argument and the return value as
            // InvokeOperation<byte[]>, so Value needs no cast. typeof(byte[]) tells the base what
            // to read from the reply.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload without a callback that returns the same typed operation, for callers who
        /// subscribe to Completed themselves.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The cast relies on the non-generic base call producing an InvokeOperation<byte[]>
            // when given typeof(byte[]). If it produced any other type, the cast would throw
            // InvalidCastException here, after the request had already been started.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Takes the same byte-array argument as ConvertTextBytesToUTF8, but the reply is read as a
        /// string, so the completed operation's Value is a string rather than bytes.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The key "data" is the server's parameter name. Renaming the C# parameter alone would
            // not break the call, but changing this string would.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // typeof(string) and the generic argument must agree. A mismatch between them and the
            // server's actual return type would only surface when the reply is read.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free variant; as with the byte[] form, a result is read from Value after the
        /// operation reports completion without error.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same cast dependency as above, with typeof(string) expected to yield an
            // InvokeOperation<string>.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Forwards a lookup key and a throwException flag. The flag only travels to the server;
        /// nothing in this client reacts to it, so whatever it changes happens there and is seen
        /// here as either a string result or an error on the operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Insertion order does not matter to the server match; only the key names do.
            // Dictionary.Add would throw ArgumentException on a repeated key, so each name is
            // added once.
            parameters.Add("nameOrNumber", nameOrNumber);
            // The bool is boxed into the object-typed dictionary value and sent as a bool.
            parameters.Add("throwException", throwException);
            // With two entries present, validation sees both arguments under their names.
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same request as the callback overload, started without a callback or user state.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The caller gets a typed InvokeOperation<string>; reading its Value is meaningful
            // only after completion.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Adds an int company identifier ahead of the key and flag. All three values go in one
        /// dictionary, so the request carries three named arguments.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // compId is boxed as an int. Its name here must match the server's parameter name,
            // even though the interface uses the same spelling.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The result is read as a string, the same as GetBasicSetting.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free form of GetCompanySetting; behaviour is otherwise identical.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // The cast depends on the base returning the generic operation for typeof(string).
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Sends one int and reads a string back. This side does not restrict the range of
        /// messageID, so zero or negative values are sent unchanged.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The single entry keyed "messageID" is the only argument on the wire.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // Callback and userState go straight to the base, which calls the callback once, with
            // this same operation object.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Overload for callers who track the returned operation themselves.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The reply type and the cast both rely on typeof(string) mapping to
            // InvokeOperation<string>.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Like GetMessageByID with a second int argument, lcid. Both are sent as separate named
        /// values, and their order in the dictionary has no effect.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is passed through unchanged; this client gives it no default and checks no
            // range.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The result is a string, read from Value in the callback once the operation has
            // completed.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free variant of GetMessageByIDWithLcid.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The cast follows the same rule as the other string operations.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Two int identifiers go in and a string comes back. The two ids travel under separate
        /// names, so swapping the argument values at the call site would not be caught here.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // The key strings, not the C# parameter order, decide which server parameter each
            // value binds to.
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Typed string result, delivered through the callback.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Callback-free form of GetResourceSetting.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Typed by cast from the non-generic call, as elsewhere.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// An operation with no arguments and no result, so the only outcome a caller can observe
        /// is success or an error on the returned operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation IOException(System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            // Validation still runs with a null dictionary, keeping the same order of steps as
            // every other call.
            this.ValidateMethod("IOException", null);
            return this.InvokeOperation("IOException", typeof(void), null, true, callback, userState);
        }

        /// <summary>
        /// Callback-free form; without holding on to the operation, a server error here goes
        /// unnoticed.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation IOException()
        {
            this.ValidateMethod("IOException", null);
            return this.InvokeOperation("IOException", typeof(void), null, true, null, null);
        }

        /// <summary>
        /// MakeDeadlock takes no arguments and returns nothing. How long it takes to complete, and
        /// whether it fails, is decided by the server, and the client waits for neither.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation MakeDeadlock(System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            this.ValidateMethod("MakeDeadlock", null);
            return this.InvokeOperation("MakeDeadlock", typeof(void), null, true, callback, userState);
        }

        /// <summary>
        /// Returns as soon as the request is started, like every method in this class.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation MakeDeadlock()
        {
            this.ValidateMethod("MakeDeadlock", null);
            return this.InvokeOperation("MakeDeadlock", typeof(void), null, true, null, null);
        }

        /// <summary>
        /// A no-result call whose outcome is read only from HasError and Error on the operation.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ServerSideCodeError(System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            this.ValidateMethod("ServerSideCodeError", null);
            return this.InvokeOperation("ServerSideCodeError", typeof(void), null, true, callback, userState);
        }

        /// <summary>
        /// Callback-free variant of ServerSideCodeError.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ServerSideCodeError()
        {
            this.ValidateMethod("ServerSideCodeError", null);
            return this.InvokeOperation("ServerSideCodeError", typeof(void), null, true, null, null);
        }

        /// <summary>
        /// Same call shape as ServerSideCodeError; any difference between the two lies in what the
        /// server reports back in the operation's Error.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ServerSideCodeErrorWithInnerException(System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            this.ValidateMethod("ServerSideCodeErrorWithInnerException", null);
            return this.InvokeOperation("ServerSideCodeErrorWithInnerException", typeof(void), null, true, callback, userState);
        }

        /// <summary>
        /// Callback-free variant; user state is null.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ServerSideCodeErrorWithInnerException()
        {
            this.ValidateMethod("ServerSideCodeErrorWithInnerException", null);
            return this.InvokeOperation("ServerSideCodeErrorWithInnerException", typeof(void), null, true, null, null);
        }

        /// <summary>
        /// Also returns no value, so any text the server sends back can only reach the client
        /// through the operation's error information.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ServerSideCodeMessage(System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            this.ValidateMethod("ServerSideCodeMessage", null);
            return this.InvokeOperation("ServerSideCodeMessage", typeof(void), null, true, callback, userState);
        }

        /// <summary>
        /// Callback-free variant of ServerSideCodeMessage.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ServerSideCodeMessage()
        {
            this.ValidateMethod("ServerSideCodeMessage", null);
            return this.InvokeOperation("ServerSideCodeMessage", typeof(void), null, true, null, null);
        }

        /// <summary>
        /// A no-argument, no-result operation like the others; a server failure completes the
        /// operation with an error.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation StoredProcedureError(System.Action<System.ServiceModel.DomainServices.Client.InvokeOperation> callback, object userState)
        {
            this.ValidateMethod("StoredProcedureError", null);
            return this.InvokeOperation("StoredProcedureError", typeof(void), null, true, callback, userState);
        }

        /// <summary>
        /// Callback-free variant, and the last of the operation pairs.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.InvokeOperation StoredProcedureError()
        {
            this.ValidateMethod("StoredProcedureError", null);
            return this.InvokeOperation("StoredProcedureError", typeof(void), null, true, null, null);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> that is used to manage the offline data tracked for the parent <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>A new instance of <see cref="ErrorDomainContextEntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // Returns a new container that declares no entity sets, because this context only
            // invokes operations and never loads or tracks entities.
            return new ErrorDomainContextEntityContainer();
        }

        /// <summary>
        /// Contains all of the <see cref="EntityContainer"/> instances exposed by this <see cref="DomainContext"/>.
        /// </summary>
        internal sealed class ErrorDomainContextEntityContainer : EntityContainer
        {
        }

        #region Client Service Contract
        
        /// <summary>
        /// The contract WebDomainClient&lt;T&gt; is built over in the constructors. Each Begin/End
        /// pair below forms one asynchronous service operation, and its name must line up with the
        /// strings used in the methods above.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IErrorDomainServiceContract
        {
            /// <summary>
            /// AsyncPattern=true makes WCF treat BeginX and EndX as one operation. Action and
            /// ReplyAction name the request and reply messages and must match the server's. The
            /// FaultContract lets a DomainServiceFault from the server arrive as a typed fault
            /// instead of a bare communication error.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ErrorDomainService/ConcurrencyErrorModification", ReplyAction="http://tempuri.org/ErrorDomainService/ConcurrencyErrorModificationResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ErrorDomainService/ConcurrencyErrorModificationDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConcurrencyErrorModification(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End takes the IAsyncResult that Begin returned. It is void because no value comes
            /// back, and a fault is raised when End is called.
            /// </summary>
            void EndConcurrencyErrorModification(System.IAsyncResult result);
            
            /// <summary>
            /// Same attribute layout as above; the operation name inside both the Action and the
            /// fault Action carries the same spelling as the client method.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ErrorDomainService/ConrurrencyRecordNotFound", ReplyAction="http://tempuri.org/ErrorDomainService/ConrurrencyRecordNotFoundResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ErrorDomainService/ConrurrencyRecordNotFoundDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConrurrencyRecordNotFound(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes BeginConrurrencyRecordNotFound; it must receive that call's IAsyncResult,
            /// not one from another operation.
            /// </summary>
            void EndConrurrencyRecordNotFound(System.IAsyncResult result);
            
            /// <summary>
            /// Operation arguments come before the callback and asyncState parameters, in the same
            /// order as the client method's parameters.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ErrorDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ErrorDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ErrorDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the byte array read from the reply; this is the value that becomes the
            /// operation's Value on the client.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Takes the same byte[] argument as the previous operation but has its own Action, so
            /// the two are separate operations on the server.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ErrorDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ErrorDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ErrorDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the reply's string; the client side reads it as
            /// InvokeOperation&lt;string&gt;.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Two arguments precede the async callback, matching the dictionary keys nameOrNumber
            /// and throwException.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ErrorDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ErrorDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ErrorDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string read from the GetBasicSetting reply.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Three arguments in the order compId, nameOrNumber, throwException, the same names
            /// the client method uses as dictionary keys.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ErrorDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ErrorDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ErrorDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes GetCompanySetting and yields its string result.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// A single int argument followed by the standard async callback and state.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ErrorDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ErrorDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ErrorDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string result of GetMessageByID.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Two int arguments, messageID and lcid, named as in the client method's dictionary.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ErrorDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ErrorDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ErrorDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string result of GetMessageByIDWithLcid.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// resourceId and settingId, in that order, then the async callback and state.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ErrorDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ErrorDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ErrorDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The string result of GetResourceSetting.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// No operation arguments; only the callback and asyncState that the async pattern
            /// requires.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ErrorDomainService/IOException", ReplyAction="http://tempuri.org/ErrorDomainService/IOExceptionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ErrorDomainService/IOExceptionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginIOException(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void completion for IOException; a server fault is raised here rather than returned.
            /// </summary>
            void EndIOException(System.IAsyncResult result);
            
            /// <summary>
            /// Argument-free Begin for MakeDeadlock, with its own Action and fault Action.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ErrorDomainService/MakeDeadlock", ReplyAction="http://tempuri.org/ErrorDomainService/MakeDeadlockResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ErrorDomainService/MakeDeadlockDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMakeDeadlock(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes MakeDeadlock; no value is read from the reply.
            /// </summary>
            void EndMakeDeadlock(System.IAsyncResult result);
            
            /// <summary>
            /// Argument-free operation whose failures reach the client through the declared fault
            /// contract.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ErrorDomainService/ServerSideCodeError", ReplyAction="http://tempuri.org/ErrorDomainService/ServerSideCodeErrorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ErrorDomainService/ServerSideCodeErrorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginServerSideCodeError(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void completion for ServerSideCodeError.
            /// </summary>
            void EndServerSideCodeError(System.IAsyncResult result);
            
            /// <summary>
            /// A separate Action from ServerSideCodeError, so the server can dispatch the two
            /// operations apart.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ErrorDomainService/ServerSideCodeErrorWithInnerException", ReplyAction="http://tempuri.org/ErrorDomainService/ServerSideCodeErrorWithInnerExceptionResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ErrorDomainService/ServerSideCodeErrorWithInnerExceptionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginServerSideCodeErrorWithInnerException(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void completion; the fault, if any, surfaces when this is called.
            /// </summary>
            void EndServerSideCodeErrorWithInnerException(System.IAsyncResult result);
            
            /// <summary>
            /// Argument-free Begin for ServerSideCodeMessage.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ErrorDomainService/ServerSideCodeMessage", ReplyAction="http://tempuri.org/ErrorDomainService/ServerSideCodeMessageResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ErrorDomainService/ServerSideCodeMessageDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginServerSideCodeMessage(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// No result is read from the reply; only success or a fault comes back.
            /// </summary>
            void EndServerSideCodeMessage(System.IAsyncResult result);
            
            /// <summary>
            /// The last operation in the contract, with the same attribute pattern as every other
            /// operation.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ErrorDomainService/StoredProcedureError", ReplyAction="http://tempuri.org/ErrorDomainService/StoredProcedureErrorResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/ErrorDomainService/StoredProcedureErrorDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginStoredProcedureError(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Void completion for StoredProcedureError, called with the IAsyncResult from its
            /// Begin call.
            /// </summary>
            void EndStoredProcedureError(System.IAsyncResult result);
        }
        #endregion
    }
}
