using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobPrice.Approval
{
    /// <summary>
    /// The DomainContext corresponding to the 'PriceApprovalDomainService' DomainService.
    /// </summary>
    public sealed class PriceApprovalDomainContext : DomainContext
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PriceApprovalDomainContext"/> class.
        /// </summary>
        public PriceApprovalDomainContext()
            : this(new WebDomainClient<IPriceApprovalDomainServiceContract>(new Uri("WorkBook-Server-Services-JobBook-JobPrice-Approval-PriceApprovalDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PriceApprovalDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">The PriceApprovalDomainService service URI.</param>
        public PriceApprovalDomainContext(Uri serviceUri)
            : this(new WebDomainClient<IPriceApprovalDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PriceApprovalDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this DomainContext.</param>
        public PriceApprovalDomainContext(DomainClient domainClient)
            : base(domainClient)
        {
        }

        #endregion

        #region Entity sets

        /// <summary>
        /// Gets the set of <see cref="PriceApproval"/> entity instances that have been loaded into this <see cref="PriceApprovalDomainContext"/> instance.
        /// </summary>
        public EntitySet<PriceApproval> PriceApprovals
        {
            // The set lives in the container built by CreateEntityContainer, so loaded entities
            // persist across loads until they are detached or cleared.
            get
            {
                // GetEntitySet throws if the type was never registered in the container. Every
                // entity type exposed here needs a matching CreateEntitySet call.
                return base.EntityContainer.GetEntitySet<PriceApproval>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Ress"/> entity instances that have been loaded into this <see cref="PriceApprovalDomainContext"/> instance.
        /// </summary>
        public EntitySet<Ress> Resses
        {
            // Loading GetRessesQuery fills this set, and pending changes to its entities are what
            // SubmitChanges sends.
            get
            {
                // This is the same lookup as PriceApprovals, and it depends on the Ress
                // registration in the container constructor.
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }

        #endregion

        #region EntityContainer

        /// <summary>
        /// The base DomainContext calls this once to build its container. Every entity type this
        /// context can load must be registered in the returned container.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // A new container starts empty; entities appear only after a query is loaded.
            return new PriceApprovalDomainContextEntityContainer();
        }

        /// <summary>
        /// Info on the Operations on Entities managed by this container.
        /// </summary>
        internal sealed class PriceApprovalDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Each entity type is registered once here. Registering the same type twice, or
            /// leaving one out, breaks the entity set properties above.
            /// </summary>
            public PriceApprovalDomainContextEntityContainer()
            {
                // PriceApproval is registered with no entity operations, so the client can only
                // load and read it. Adding, editing or removing a PriceApproval in this context
                // throws. Approvers change only through the JobPriceApproverAdd and
                // JobPriceApproverRemove invoke operations, and the list must be reloaded
                // afterwards to show the result.
                this.CreateEntitySet<PriceApproval>(EntitySetOperations.None);
                // Ress is registered with all operations, so inserts, edits and deletes made here
                // are tracked and sent through SubmitChanges. Narrowing this set would make those
                // client-side edits throw before anything reaches the server.
                this.CreateEntitySet<Ress>(EntitySetOperations.All);
            }
        }
        #endregion
        #region Query methods

        /// <summary>
        /// Gets an EntityQuery which can be loaded to return a IQueryable of PriceApproval.
        /// </summary>
        public EntityQuery<PriceApproval> GetPriceApprovalListQuery(int priceId)
        {
            // Runs the client-side validation for this method before any request is built. The
            // dictionary keys must match the server parameter names exactly, or validation and the
            // request disagree about which value is which.
            this.ValidateMethod("GetPriceApprovalListQuery", new Dictionary<string, object>
            {
                {"priceId", priceId}
            });
            // The false flag marks the query as free of side effects, which lets it be sent as an
            // HTTP GET to match the WebGet attribute on BeginGetPriceApprovalList. The true flag
            // makes it composable, so callers may add Where, OrderBy, Skip or Take, and those run
            // on the server before results return.
            return base.CreateQuery<PriceApproval>("GetPriceApprovalList", new Dictionary<string, object>
            {
                {"priceId", priceId}
            }, false, true);
        }

        /// <summary>
        /// Gets an EntityQuery which can be loaded to return a IQueryable of Ress.
        /// </summary>
        public EntityQuery<Ress> GetRessesQuery()
        {
            // The query takes no parameters, so null is passed instead of an empty dictionary.
            this.ValidateMethod("GetRessesQuery", null);
            // This query is also side-effect free and composable. Without a filter added by the
            // caller, every Ress the server returns is loaded into Resses.
            return base.CreateQuery<Ress>("GetResses", null, false, true);
        }

        #endregion
        #region Invoke methods

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">Byte array to be converted.</param>
        /// <param name="callback">
        /// Optional user defined <see cref="InvokeOperation{T}"/> delegate
        /// to invoke once the operation returns.
        /// </param>
        /// <param name="userState">
        /// An optional user defined object to be passed to
        /// the <paramref name="callback"/> delegate.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            // Validation runs on the same parameter set that is sent, so the two dictionaries must
            // be kept identical.
            this.ValidateMethod("ConvertTextBytesToUTF8", new Dictionary<string, object>
            {
                {"data", data}
            });
            // The true flag marks the call as having side effects, so it is sent as a POST and the
            // byte array travels in the request body rather than the URL. The callback and
            // userState are handed to the operation unchanged, and the callback runs once the call
            // completes or fails.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), new Dictionary<string, object>
            {
                {"data", data}
            }, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">Byte array to be converted.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // This overload has no callback. The caller must watch the returned operation's
            // Completed event or poll it, and check HasError before reading Value.
            this.ValidateMethod("ConvertTextBytesToUTF8", new Dictionary<string, object>
            {
                {"data", data}
            });
            // The non-generic InvokeOperation returns the base type, so it is cast to the generic
            // form requested by the byte[] return type. Passing null for callback and userState
            // means nothing is notified on completion.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), new Dictionary<string, object>
            {
                {"data", data}
            }, true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">Byte array to be converted.</param>
        /// <param name="callback">
        /// Optional user defined <see cref="InvokeOperation{T}"/> delegate
        /// to invoke once the operation returns.
        /// </param>
        /// <param name="userState">
        /// An optional user defined object to be passed to
        /// the <paramref name="callback"/> delegate.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            // Validation runs on the parameters exactly as they are sent.
            this.ValidateMethod("ConvertTextBytesToUTF8String", new Dictionary<string, object>
            {
                {"data", data}
            });
            // This is a side-effect call like the byte[] variant, but the result comes back as a
            // string. Value stays null until the operation completes without error.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), new Dictionary<string, object>
            {
                {"data", data}
            }, true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">Byte array to be converted.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            // The no-callback overload of the string conversion, with the same validation step.
            this.ValidateMethod("ConvertTextBytesToUTF8String", new Dictionary<string, object>
            {
                {"data", data}
            });
            // This cast is safe only because the return type passed is string. Changing one
            // without the other breaks the cast.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), new Dictionary<string, object>
            {
                {"data", data}
            }, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">Setting name or number.</param>
        /// <param name="throwException">If 'true' - raises exception when the setting is not found.</param>
        /// <param name="callback">
        /// Optional user defined <see cref="InvokeOperation{T}"/> delegate
        /// to invoke once the operation returns.
        /// </param>
        /// <param name="userState">
        /// An optional user defined object to be passed to
        /// the <paramref name="callback"/> delegate.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both arguments are validated, including the flag, so the server receives exactly
            // these two named values.
            this.ValidateMethod("GetBasicSetting", new Dictionary<string, object>
            {
                {"nameOrNumber", nameOrNumber},
                {"throwException", throwException}
            });
            // With throwException false, a missing setting is left to the server's handling. With
            // true, the server raises an error that shows up as HasError and Error on the returned
            // operation, not as an exception at this call.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), new Dictionary<string, object>
            {
                {"nameOrNumber", nameOrNumber},
                {"throwException", throwException}
            }, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">Setting name or number.</param>
        /// <param name="throwException">If 'true' - raises exception when the setting is not found.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            // Same validation as the callback overload. Keep the two in step when parameters
            // change.
            this.ValidateMethod("GetBasicSetting", new Dictionary<string, object>
            {
                {"nameOrNumber", nameOrNumber},
                {"throwException", throwException}
            });
            // The result must be read only after completion. Value on an unfinished or failed
            // operation does not hold the setting.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), new Dictionary<string, object>
            {
                {"nameOrNumber", nameOrNumber},
                {"throwException", throwException}
            }, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">Specified company id.</param>
        /// <param name="nameOrNumber">Setting name or number.</param>
        /// <param name="throwException">If 'true' - raises exception when the setting is not found.</param>
        /// <param name="callback">
        /// Optional user defined <see cref="InvokeOperation{T}"/> delegate
        /// to invoke once the operation returns.
        /// </param>
        /// <param name="userState">
        /// An optional user defined object to be passed to
        /// the <paramref name="callback"/> delegate.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            // compId is sent as a plain int. Nothing here checks that the company exists; only the
            // server's handling decides what an unknown id returns.
            this.ValidateMethod("GetCompanySetting", new Dictionary<string, object>
            {
                {"compId", compId},
                {"nameOrNumber", nameOrNumber},
                {"throwException", throwException}
            });
            // Errors from a missing setting with throwException true arrive through the
            // operation's Error, not at this call site.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), new Dictionary<string, object>
            {
                {"compId", compId},
                {"nameOrNumber", nameOrNumber},
                {"throwException", throwException}
            }, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">Specified company id.</param>
        /// <param name="nameOrNumber">Setting name or number.</param>
        /// <param name="throwException">If 'true' - raises exception when the setting is not found.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            // Same validation and parameter names as the callback overload.
            this.ValidateMethod("GetCompanySetting", new Dictionary<string, object>
            {
                {"compId", compId},
                {"nameOrNumber", nameOrNumber},
                {"throwException", throwException}
            });
            // The cast matches the string return type passed in this call.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), new Dictionary<string, object>
            {
                {"compId", compId},
                {"nameOrNumber", nameOrNumber},
                {"throwException", throwException}
            }, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">Message ID.</param>
        /// <param name="callback">
        /// Optional user defined <see cref="InvokeOperation{T}"/> delegate
        /// to invoke once the operation returns.
        /// </param>
        /// <param name="userState">
        /// An optional user defined object to be passed to
        /// the <paramref name="callback"/> delegate.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            // messageID is validated, then sent unchanged.
            this.ValidateMethod("GetMessageByID", new Dictionary<string, object>
            {
                {"messageID", messageID}
            });
            // The result is the message text for this id. Culture selection is left to the server
            // for this variant; use GetMessageByIDWithLcid to request a specific culture.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), new Dictionary<string, object>
            {
                {"messageID", messageID}
            }, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">Message ID.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            // The no-callback overload of GetMessageByID.
            this.ValidateMethod("GetMessageByID", new Dictionary<string, object>
            {
                {"messageID", messageID}
            });
            // The returned operation must complete before Value is read.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), new Dictionary<string, object>
            {
                {"messageID", messageID}
            }, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">Message ID.</param>
        /// <param name="lcid">The culture's lcid.</param>
        /// <param name="callback">
        /// Optional user defined <see cref="InvokeOperation{T}"/> delegate
        /// to invoke once the operation returns.
        /// </param>
        /// <param name="userState">
        /// An optional user defined object to be passed to
        /// the <paramref name="callback"/> delegate.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            // Both the id and the lcid are validated and sent as named values. The names must
            // match the server method's parameters.
            this.ValidateMethod("GetMessageByIDWithLcid", new Dictionary<string, object>
            {
                {"messageID", messageID},
                {"lcid", lcid}
            });
            // The lcid selects the culture for the message text, as described by the parameter
            // documentation above.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), new Dictionary<string, object>
            {
                {"messageID", messageID},
                {"lcid", lcid}
            }, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">Message ID.</param>
        /// <param name="lcid">The culture's lcid.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            // Same validation as the callback overload of GetMessageByIDWithLcid.
            this.ValidateMethod("GetMessageByIDWithLcid", new Dictionary<string, object>
            {
                {"messageID", messageID},
                {"lcid", lcid}
            });
            // The cast matches the string return type passed here.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), new Dictionary<string, object>
            {
                {"messageID", messageID},
                {"lcid", lcid}
            }, true, null, null)));
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">Specified resource id.</param>
        /// <param name="settingId">Setting id.</param>
        /// <param name="callback">
        /// Optional user defined <see cref="InvokeOperation{T}"/> delegate
        /// to invoke once the operation returns.
        /// </param>
        /// <param name="userState">
        /// An optional user defined object to be passed to
        /// the <paramref name="callback"/> delegate.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            // resourceId and settingId are both plain ints with no client-side range check beyond
            // ValidateMethod.
            this.ValidateMethod("GetResourceSetting", new Dictionary<string, object>
            {
                {"resourceId", resourceId},
                {"settingId", settingId}
            });
            // Unlike the basic and company settings, there is no throwException flag here.
            // Behaviour for a missing resource setting is whatever the server returns.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), new Dictionary<string, object>
            {
                {"resourceId", resourceId},
                {"settingId", settingId}
            }, true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">Specified resource id.</param>
        /// <param name="settingId">Setting id.</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            // The no-callback overload of GetResourceSetting.
            this.ValidateMethod("GetResourceSetting", new Dictionary<string, object>
            {
                {"resourceId", resourceId},
                {"settingId", settingId}
            });
            // Read Value only after the operation completes without error.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), new Dictionary<string, object>
            {
                {"resourceId", resourceId},
                {"settingId", settingId}
            }, true, null, null)));
        }

        /// <summary>
        /// Invokes the JobPriceApproverAdd operation.
        /// </summary>
        /// <param name="priceId">Job Price ID</param>
        /// <param name="resId">Resource ID</param>
        /// <param name="callback">
        /// Optional user defined <see cref="InvokeOperation{T}"/> delegate
        /// to invoke once the operation returns.
        /// </param>
        /// <param name="userState">
        /// An optional user defined object to be passed to
        /// the <paramref name="callback"/> delegate.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<int> JobPriceApproverAdd(int priceId, int resId, Action<InvokeOperation<int>> callback, object userState)
        {
            // Adding an approver is a server-side operation. The PriceApprovals set does not
            // change until GetPriceApprovalListQuery is loaded again.
            this.ValidateMethod("JobPriceApproverAdd", new Dictionary<string, object>
            {
                {"priceId", priceId},
                {"resId", resId}
            });
            // The int result comes from the server and is not interpreted here. The callback
            // receives it through InvokeOperation.Value.
            return this.InvokeOperation<int>("JobPriceApproverAdd", typeof(int), new Dictionary<string, object>
            {
                {"priceId", priceId},
                {"resId", resId}
            }, true, callback, userState);
        }

        /// <summary>
        /// Invokes the JobPriceApproverAdd operation.
        /// </summary>
        /// <param name="priceId">Job Price ID</param>
        /// <param name="resId">Resource ID</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<int> JobPriceApproverAdd(int priceId, int resId)
        {
            // The no-callback overload of JobPriceApproverAdd.
            this.ValidateMethod("JobPriceApproverAdd", new Dictionary<string, object>
            {
                {"priceId", priceId},
                {"resId", resId}
            });
            // The call is sent with side effects, so it is not cached or retried as a GET. Calling
            // it twice sends two requests.
            return ((InvokeOperation<int>)(this.InvokeOperation("JobPriceApproverAdd", typeof(int), new Dictionary<string, object>
            {
                {"priceId", priceId},
                {"resId", resId}
            }, true, null, null)));
        }

        /// <summary>
        /// Invokes the JobPriceApproverRemove operation.
        /// </summary>
        /// <param name="priceId">Job Price ID</param>
        /// <param name="resId">Resource ID</param>
        /// <param name="callback">
        /// Optional user defined <see cref="InvokeOperation{T}"/> delegate
        /// to invoke once the operation returns.
        /// </param>
        /// <param name="userState">
        /// An optional user defined object to be passed to
        /// the <paramref name="callback"/> delegate.
        /// </param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<int> JobPriceApproverRemove(int priceId, int resId, Action<InvokeOperation<int>> callback, object userState)
        {
            // Removing an approver also bypasses the read-only PriceApprovals set. Reload the list
            // afterwards to see the change.
            this.ValidateMethod("JobPriceApproverRemove", new Dictionary<string, object>
            {
                {"priceId", priceId},
                {"resId", resId}
            });
            // As with Add, the int result is passed through unchanged in Value.
            return this.InvokeOperation<int>("JobPriceApproverRemove", typeof(int), new Dictionary<string, object>
            {
                {"priceId", priceId},
                {"resId", resId}
            }, true, callback, userState);
        }

        /// <summary>
        /// Invokes the JobPriceApproverRemove operation.
        /// </summary>
        /// <param name="priceId">Job Price ID</param>
        /// <param name="resId">Resource ID</param>
        /// <returns>
        /// An <see cref="InvokeOperation{T}"/> object that can be used
        /// to monitor the status of the operation.
        /// </returns>
        public InvokeOperation<int> JobPriceApproverRemove(int priceId, int resId)
        {
            // The no-callback overload of JobPriceApproverRemove.
            this.ValidateMethod("JobPriceApproverRemove", new Dictionary<string, object>
            {
                {"priceId", priceId},
                {"resId", resId}
            });
            // The cast matches the int return type passed in this call.
            return ((InvokeOperation<int>)(this.InvokeOperation("JobPriceApproverRemove", typeof(int), new Dictionary<string, object>
            {
                {"priceId", priceId},
                {"resId", resId}
            }, true, null, null)));
        }
        #endregion

        #region IPriceApprovalDomainServiceContract interface

        /// <summary>
        /// Contract for the WCF service operations.
        /// </summary>
        /// <remarks>
        /// This interface can be implemented to support mocking
        /// of the DomainContext type. Client code can also use this
        /// interface for actions like IoC or custom client proxy management.
        /// </remarks>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IPriceApprovalDomainServiceContract
        {
            /// <summary>
            /// Each Action and ReplyAction string must match the server's contract exactly, or the
            /// WCF dispatcher cannot route the message. The FaultContract lets server errors come
            /// back as DomainServiceFault, which surfaces as the operation's Error.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceApprovalDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/PriceApprovalDomainService/ConvertTextBytesToUTF8Response")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PriceApprovalDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Each End method returns the value of its matching Begin call. The asynchronous
            /// pattern pairs them by name.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// The fault Action is split across two string literals only for line length; the
            /// compiled value is one continuous string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceApprovalDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/PriceApprovalDomainService/ConvertTextBytesToUTF8StringResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PriceApprovalDomainService/ConvertTextBytesToUTF8StringDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns the converted string for the matching Begin call.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceApprovalDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/PriceApprovalDomainService/GetBasicSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PriceApprovalDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the basic-setting request started by BeginGetBasicSetting.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceApprovalDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/PriceApprovalDomainService/GetCompanySettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PriceApprovalDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the company-setting request started by BeginGetCompanySetting.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceApprovalDomainService/GetMessageByID", ReplyAction="http://tempuri.org/PriceApprovalDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PriceApprovalDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the message lookup started by BeginGetMessageByID.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceApprovalDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/PriceApprovalDomainService/GetMessageByIDWithLcidResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PriceApprovalDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the culture-specific message lookup.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet marks this query as reachable by HTTP GET. This matches the false
            /// side-effects flag in GetPriceApprovalListQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceApprovalDomainService/GetPriceApprovalList", ReplyAction="http://tempuri.org/PriceApprovalDomainService/GetPriceApprovalListResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PriceApprovalDomainService/GetPriceApprovalListDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetPriceApprovalList(int priceId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// A QueryResult carries the entities and, where requested, a total count, which the
            /// DomainContext merges into PriceApprovals.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<PriceApproval> EndGetPriceApprovalList(System.IAsyncResult result);
            
            /// <summary>
            /// The resource-setting operation follows the same Action naming as the other invoke
            /// operations.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceApprovalDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/PriceApprovalDomainService/GetResourceSettingResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PriceApprovalDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the resource-setting request.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// GetResses has no parameters besides the async callback and state, and is also a
            /// WebGet query.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceApprovalDomainService/GetResses", ReplyAction="http://tempuri.org/PriceApprovalDomainService/GetRessesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PriceApprovalDomainService/GetRessesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            System.IAsyncResult BeginGetResses(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The entities returned here are merged into Resses, where they can be edited because
            /// the set allows all operations.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<Ress> EndGetResses(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceApprovalDomainService/JobPriceApproverAdd", ReplyAction="http://tempuri.org/PriceApprovalDomainService/JobPriceApproverAddResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PriceApprovalDomainService/JobPriceApproverAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobPriceApproverAdd(int priceId, int resId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the approver-add request.
            /// </summary>
            int EndJobPriceApproverAdd(System.IAsyncResult result);
            
            /// <summary>
            /// The fault Action is split over two literals here too; the compiled value is one
            /// string.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceApprovalDomainService/JobPriceApproverRemove", ReplyAction="http://tempuri.org/PriceApprovalDomainService/JobPriceApproverRemoveResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PriceApprovalDomainService/JobPriceApproverRemoveDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginJobPriceApproverRemove(int priceId, int resId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends the approver-remove request.
            /// </summary>
            int EndJobPriceApproverRemove(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges carries pending inserts, updates and deletes as ChangeSetEntry items.
            /// Given the entity set registrations, only Ress changes can be pending.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PriceApprovalDomainService/SubmitChanges", ReplyAction="http://tempuri.org/PriceApprovalDomainService/SubmitChangesResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/PriceApprovalDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry server results, such as updated values or errors, which
            /// the DomainContext applies back to the tracked entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        #endregion
    }
}
