/*
 * A WCF RIA Services client proxy and three entity types. JobMenuDomainContext wraps a
 * WebDomainClient bound to IJobMenuDomainServiceContract. Each public call packs its arguments
 * into a dictionary keyed by parameter name, checks them with ValidateMethod, and passes them to
 * the base InvokeOperation. That base method sends the request asynchronously and returns an
 * operation object that completes later. The context's entity container registers no entity sets.
 * JobInvoiceNote, JobInvoicePaymentStatus and JobNew are change-tracked entities: their setters
 * validate, raise change notifications, and expose a key through GetIdentity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.JobBook
{
    /// <summary>
    /// Domain context with the invoke operations provided by WorkBook-Server-Services-JobBook-JobMenuDomainService.svc
    /// </summary>
    public sealed class JobMenuDomainContext : DomainContext
    {
        /// <summary>
        /// Methods exposed by a DomainService. 
        /// </summary>
        [ServiceContract()]
        public interface IJobMenuDomainServiceContract
        {
            /// <summary>
            /// Each operation uses the asynchronous Begin/End pattern. Only the Begin method
            /// carries OperationContract with AsyncPattern=true, and WCF pairs it with the End
            /// method that has the same operation name. The Action and ReplyAction strings must
            /// match the ones the server declares, or the message will not be routed. Server errors
            /// come back as the DomainServiceFault named in FaultContract.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobMenuDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobMenuDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobMenuDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Must receive the IAsyncResult returned by the matching BeginConvertTextBytesToUTF8
            /// call. It yields the reply as a byte array, and any fault from that call is thrown
            /// here rather than at Begin.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// Takes the same byte-array input as ConvertTextBytesToUTF8, but the reply is declared
            /// as a string instead of bytes.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobMenuDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobMenuDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobMenuDomainService/ConvertTextBytesToUTF8StringDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes BeginConvertTextBytesToUTF8String and returns the string reply.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// nameOrNumber and throwException are passed to the server unchanged under those
            /// names, and the reply is a string.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobMenuDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobMenuDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobMenuDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns the string produced by the GetBasicSetting call that this result belongs to.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// Same as GetBasicSetting with a leading integer compId, so three named values travel
            /// with each request.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobMenuDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobMenuDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobMenuDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes BeginGetCompanySetting; a server fault surfaces when this is called.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);

            /// <summary>
            /// Takes a single integer messageID and replies with a string.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobMenuDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobMenuDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobMenuDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns the string reply for the messageID sent through BeginGetMessageByID.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// Adds a second integer, lcid, to the arguments of GetMessageByID.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobMenuDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobMenuDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobMenuDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes BeginGetMessageByIDWithLcid and returns its string reply.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// Takes two integers, resourceId and settingId, and replies with a string.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobMenuDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobMenuDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobMenuDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns the string for the resourceId and settingId pair sent in
            /// BeginGetResourceSetting.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// The only operation with no arguments besides the callback and state. Its reply is an
            /// int, not a reference type.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/JobMenuDomainService/GetTotalJobCount", ReplyAction="http://tempuri.org/JobMenuDomainService/GetTotalJobCountResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/JobMenuDomainService/GetTotalJobCountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetTotalJobCount(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Completes BeginGetTotalJobCount and returns the count as an int.
            /// </summary>
            int EndGetTotalJobCount(System.IAsyncResult result);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobMenuDomainContext"/> class.
        /// </summary>
        public JobMenuDomainContext() : 
                this(new WebDomainClient<IJobMenuDomainServiceContract>(new System.Uri("WorkBook-Server-Services-JobBook-JobMenuDomainService.svc", System.UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobMenuDomainContext"/> class.
        /// </summary>
        public JobMenuDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<IJobMenuDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobMenuDomainContext"/> class.
        /// </summary>
        public JobMenuDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // The keys must equal the server operation's parameter names, because arguments are
            // sent by name. Dictionary.Add would throw if a key were added twice.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // ValidateMethod checks the arguments against the operation's validation rules before
            // anything is sent. Invalid input therefore throws here and no request is made.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The true argument is InvokeOperation's hasSideEffects flag. The callback runs when
            // the reply arrives, and userState is kept on the returned operation for that callback
            // to read.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // Overload for callers who watch the returned operation, through its Completed event
            // or by polling, instead of passing a callback.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Passing typeof(byte[]) as the return type makes the base build an
            // InvokeOperation<byte[]>, so the cast succeeds. Callback and userState are both null
            // on this path.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // Packs the parameter exactly like ConvertTextBytesToUTF8; only the operation name and
            // the string return type differ.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The string reply is read from the returned operation's Value once it has completed.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            // Overload without a callback, built the same way as the one above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // typeof(string) makes the underlying operation an InvokeOperation<string>, which is
            // what the cast requires.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // The bool throwException is boxed into the same dictionary as the string. A null
            // nameOrNumber is still added as a key, with a null value.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // Both values are validated together before the call is sent.
            this.ValidateMethod("GetBasicSetting", parameters);
            // Marked with hasSideEffects true like every other operation in this context.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // Callback-free variant; the caller reacts to the returned operation instead.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Cast is valid because the return type passed in is typeof(string).
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // Three entries are added, one per argument. The server binds them by these names, so
            // renaming a key breaks the call even if the types still line up.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // Validation sees all three arguments at once, so a rule that relates compId to
            // nameOrNumber could reject the pair.
            this.ValidateMethod("GetCompanySetting", parameters);
            // The reply arrives asynchronously, so the returned operation is not complete when
            // this method returns.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // Same dictionary as the callback overload above; the two must stay in step if the
            // server signature changes.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // No callback is registered, so completion is observed only through the returned
            // operation.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // The int messageID is boxed into the dictionary under the server's parameter name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The string reply is delivered to the callback through the operation's Value.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            // Overload without a callback for GetMessageByID.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The cast relies on typeof(string) being passed as the return type.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // messageID and lcid are both ints and both keyed by name, so swapping the two keys
            // would silently swap the values on the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The callback receives an InvokeOperation<string> carrying the reply or the error.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // Callback-free form of GetMessageByIDWithLcid with the same two keys.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Returns at once; the result arrives later on the operation object.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // resourceId and settingId are both ints, so only the key names tell the server which
            // value is which.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The string reply is exposed through the returned operation's Value after completion.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // Overload without a callback, mirroring the one above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // The cast matches the typeof(string) return type given to the base call.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetTotalJobCount operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<int> GetTotalJobCount(Action<InvokeOperation<int>> callback, object userState)
        {
            // With no arguments, no dictionary is built, and null is passed both to ValidateMethod
            // and to InvokeOperation.
            this.ValidateMethod("GetTotalJobCount", null);
            // The count is read from the returned operation's Value after completion. An error is
            // reported on the operation rather than thrown from this method.
            return this.InvokeOperation<int>("GetTotalJobCount", typeof(int), null, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetTotalJobCount operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{T}"/> instance that can be used to monitor the operation.</returns>
        public InvokeOperation<int> GetTotalJobCount()
        {
            // Same null parameter set as the callback overload.
            this.ValidateMethod("GetTotalJobCount", null);
            // typeof(int) makes the underlying operation an InvokeOperation<int>, so the cast
            // holds.
            return ((InvokeOperation<int>)(this.InvokeOperation("GetTotalJobCount", typeof(int), null, true, null, null)));
        }

        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> that is used to maintain the client side cache of entities.
        /// </summary>
        /// <returns>A new <see cref="EntityContainer"/> instance used by the <see cref="DomainContext"/>.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // The DomainContext base calls this to build its entity cache. The container returned
            // here registers no entity sets.
            return new JobMenuDomainContextEntityContainer();
        }

        /// <summary>
        /// Empty entity container for this context.
        /// </summary>
        internal sealed class JobMenuDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Registers no EntitySet, so the container has no sets to load entities into or attach
            /// them to.
            /// </summary>
            public JobMenuDomainContextEntityContainer()
            {
            }
        }
    }
}
namespace WorkBook.Server.Services.JobBook
{
    /// <summary>
    /// The data contract namespace must match the server-side type for this entity to deserialize.
    /// The entity is keyed by ID and carries Emne, InvoiceId, Nr, Tekst and Vis.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class JobInvoiceNote : Entity
    {
        /// <summary>
        /// Gets or sets the 'Emne' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string Emne
        {
            get
            {
                return this._emne;
            }
            set
            {
                // Assigning an equal value does nothing: no validation, no events, no change
                // record. String != compares by content, so an identical string from another
                // source is also ignored.
                if ((this._emne != value))
                {
                    // Raising the changing notification before the write lets the entity capture
                    // its original state for change tracking. With RoundtripOriginal, that
                    // original value is sent back with an update.
                    this.RaiseDataMemberChanging("Emne");
                    // Runs before the field is written, against StringLength(255) and the other
                    // attributes. A 255-character subject passes; a 256-character one fails.
                    this.ValidateProperty("Emne", value);
                    this._emne = value;
                    // Notifies bindings and marks the entity as modified once the new value is
                    // stored.
                    this.RaiseDataMemberChanged("Emne");
                }
            }
        }
        /// <summary>
        /// Backing field for Emne, written only through the setter so that changes are tracked.
        /// </summary>
        private string _emne;

        /// <summary>
        /// Gets the 'ID' value.
        /// </summary>
        [RoundtripOriginal()]
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // Unlike the other setters, this key setter skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and raises only RaisePropertyChanged. A key assignment is
                // therefore not recorded as a data-member change.
                if ((this._id != value))
                {
                    // Editable(false, AllowInitialValue=true) permits ID only as an initial value,
                    // and this validation call applies that rule. DatabaseGenerated marks the
                    // value as produced by the store.
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Holds the key that GetIdentity returns.
        /// </summary>
        private int _id;

        /// <summary>
        /// Gets or sets the 'InvoiceId' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int InvoiceId
        {
            get
            {
                return this._invoiceId;
            }
            set
            {
                // Same pattern as Emne. InvoiceId has ConcurrencyCheck but no length rule, since
                // it is an int.
                if ((this._invoiceId != value))
                {
                    this.RaiseDataMemberChanging("InvoiceId");
                    // An int has no StringLength to fail, so only the remaining attribute checks
                    // apply.
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaiseDataMemberChanged("InvoiceId");
                }
            }
        }
        private int _invoiceId;

        /// <summary>
        /// Gets or sets the 'Nr' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int Nr
        {
            get
            {
                return this._nr;
            }
            set
            {
                // Nr follows the same tracked-setter sequence: changing, validate, write, changed.
                if ((this._nr != value))
                {
                    this.RaiseDataMemberChanging("Nr");
                    this.ValidateProperty("Nr", value);
                    this._nr = value;
                    this.RaiseDataMemberChanged("Nr");
                }
            }
        }
        private int _nr;

        /// <summary>
        /// Gets or sets the 'Tekst' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public string Tekst
        {
            get
            {
                return this._tekst;
            }
            set
            {
                // Tekst is the only member of this entity with neither StringLength nor
                // ConcurrencyCheck. Any length passes validation, and its value plays no part in
                // the concurrency comparison.
                if ((this._tekst != value))
                {
                    this.RaiseDataMemberChanging("Tekst");
                    // With no validation attributes on Tekst besides DataMember, this check has no
                    // length rule to apply.
                    this.ValidateProperty("Tekst", value);
                    this._tekst = value;
                    this.RaiseDataMemberChanged("Tekst");
                }
            }
        }
        private string _tekst;

        /// <summary>
        /// Gets or sets the 'Vis' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public bool Vis
        {
            get
            {
                return this._vis;
            }
            set
            {
                // A bool has two values, so this guard only passes when the flag actually flips.
                if ((this._vis != value))
                {
                    this.RaiseDataMemberChanging("Vis");
                    // Validated like the other members before the write, keeping the
                    // changing-validate-write-changed order.
                    this.ValidateProperty("Vis", value);
                    this._vis = value;
                    this.RaiseDataMemberChanged("Vis");
                }
            }
        }
        private bool _vis;

        /// <summary>
        /// The entity cache uses this value to match instances, so two JobInvoiceNote objects with
        /// the same ID count as the same entity. The int is boxed to object.
        /// </summary>
        public override object GetIdentity()
        {
            return ID;
        }
    }
}
namespace WorkBook.Server.Services.JobBook
{
    /// <summary>
    /// Same namespace rule as JobInvoiceNote. This entity is keyed by InvoiceId and carries CompId,
    /// JobId, PaymentStatusId and PaymentStatusText.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class JobInvoicePaymentStatus : Entity
    {
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Equal values are ignored, so repeated assignments raise no events and leave the
                // entity unmodified.
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    // CompId has ConcurrencyCheck and RoundtripOriginal, so its original value
                    // travels back with any update.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        private int _compId;

        /// <summary>
        /// Gets the 'InvoiceId' value.
        /// </summary>
        [RoundtripOriginal()]
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int InvoiceId
        {
            get
            {
                return this._invoiceId;
            }
            set
            {
                // Key setter: only RaisePropertyChanged is raised, so the change is not tracked as
                // a data-member change.
                if ((this._invoiceId != value))
                {
                    // Editable(false, AllowInitialValue=true) allows InvoiceId only as an initial
                    // value; this call applies that rule.
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaisePropertyChanged("InvoiceId");
                }
            }
        }
        private int _invoiceId;

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Same tracked pattern as CompId; only an actual change reaches validation.
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        private int _jobId;

        /// <summary>
        /// Gets or sets the 'PaymentStatusId' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int PaymentStatusId
        {
            get
            {
                return this._paymentStatusId;
            }
            set
            {
                if ((this._paymentStatusId != value))
                {
                    this.RaiseDataMemberChanging("PaymentStatusId");
                    // Validation runs before the field changes, so a rejected value never reaches
                    // _paymentStatusId.
                    this.ValidateProperty("PaymentStatusId", value);
                    this._paymentStatusId = value;
                    this.RaiseDataMemberChanged("PaymentStatusId");
                }
            }
        }
        private int _paymentStatusId;

        /// <summary>
        /// Gets or sets the 'PaymentStatusText' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(1037)]
        [ConcurrencyCheck()]
        public string PaymentStatusText
        {
            get
            {
                return this._paymentStatusText;
            }
            set
            {
                // String comparison by content; reassigning the same text is a no-op.
                if ((this._paymentStatusText != value))
                {
                    this.RaiseDataMemberChanging("PaymentStatusText");
                    // StringLength(1037) is checked here: 1037 characters pass, 1038 fail.
                    this.ValidateProperty("PaymentStatusText", value);
                    this._paymentStatusText = value;
                    this.RaiseDataMemberChanged("PaymentStatusText");
                }
            }
        }
        private string _paymentStatusText;

        /// <summary>
        /// The identity is InvoiceId, so at most one payment-status entity per invoice can exist in
        /// a cache.
        /// </summary>
        public override object GetIdentity()
        {
            return InvoiceId;
        }
    }
}
namespace WorkBook.Server.Services.JobBook
{
    /// <summary>
    /// Same namespace rule as the other entities. JobNew is keyed by JobID and carries JobNameText,
    /// RecLockUserID and SelID.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class JobNew : Entity
    {
        /// <summary>
        /// Gets the 'JobID' value.
        /// </summary>
        [RoundtripOriginal()]
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // Key setter: validated and announced through RaisePropertyChanged, but not
                // recorded with RaiseDataMemberChanging or RaiseDataMemberChanged.
                if ((this._jobID != value))
                {
                    // Editable(false, AllowInitialValue=true) limits JobID to an initial
                    // assignment; this call applies that rule.
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        private int _jobID;

        /// <summary>
        /// Gets or sets the 'JobNameText' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string JobNameText
        {
            get
            {
                return this._jobNameText;
            }
            set
            {
                // Ignores equal strings, so rebinding the same job name raises no events.
                if ((this._jobNameText != value))
                {
                    this.RaiseDataMemberChanging("JobNameText");
                    // StringLength(255) is enforced here: 255 characters pass, 256 fail.
                    this.ValidateProperty("JobNameText", value);
                    this._jobNameText = value;
                    this.RaiseDataMemberChanged("JobNameText");
                }
            }
        }
        private string _jobNameText;

        /// <summary>
        /// Gets or sets the 'RecLockUserID' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public Nullable<int> RecLockUserID
        {
            get
            {
                return this._recLockUserID;
            }
            set
            {
                // The lifted != on Nullable<int> treats null as different from every number. Going
                // from null to 5, or from 5 to null, raises events; null to null does nothing.
                if ((this._recLockUserID != value))
                {
                    this.RaiseDataMemberChanging("RecLockUserID");
                    // A null value reaches validation like any other; the attributes shown impose
                    // no required rule on it.
                    this.ValidateProperty("RecLockUserID", value);
                    this._recLockUserID = value;
                    this.RaiseDataMemberChanged("RecLockUserID");
                }
            }
        }
        /// <summary>
        /// Nullable backing field; null is a valid state distinct from 0.
        /// </summary>
        private Nullable<int> _recLockUserID;

        /// <summary>
        /// Gets or sets the 'SelID' value.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int SelID
        {
            get
            {
                return this._selID;
            }
            set
            {
                // SelID is a plain int with ConcurrencyCheck and follows the tracked-setter
                // sequence.
                if ((this._selID != value))
                {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }
        private int _selID;

        /// <summary>
        /// The identity is JobID, so the cache treats JobNew objects with equal JobID as one
        /// entity.
        /// </summary>
        public override object GetIdentity()
        {
            return JobID;
        }
    }
}
