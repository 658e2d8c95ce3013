namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
	using System.Linq;
	using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'EliminationDomainContext' class.
    /// </summary>
    /// <remarks>
	/// Contains the client access logic for the following domain service operations. 
	/// 
	///   - 'GetAccounts'
	///   - 'GetCostCode'
	///   - 'AllowFinPosting'
	///   - 'ArpEqTmpFinalizeAll'
	///   - 'FinPostJournal'
	///   - 'ArpEqRemoveOtherUsersEq'
	///   - 'ArpEqAuto'
	///   - 'ArpEqAutoAll'
	///   - 'ClearPendingEliminations'
	///   - 'ClearSelections'
	///   - 'ApplyCostCode'
	///   - 'ArpEqResidualApplyCostTmp'
	///   - 'ArpEqResidualMakeJournal'
	///   - 'GetArpEqTempByUserId'
	///   - 'GetArpEqTmpList'
	///   - 'GetArpEqTmpListRemainder'
	///   - 'GetJournals'
	///   - 'GetRemList'
	///   - 'GetTransitionList'
	///   - 'UpdateCostCode'
	///   - 'GetArpCostByType'
	///   - 'ConvertTextBytesToUTF8'
	///   - 'ConvertTextBytesToUTF8String'
	///   - 'GetBasicSetting'
	///   - 'GetCompanySetting'
	///   - 'GetMessageByID'
	///   - 'GetMessageByIDWithLcid'
	///   - 'GetResourceSetting'
	/// </remarks>
    public sealed class EliminationDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EliminationDomainContext"/> class.
        /// </summary>
        public EliminationDomainContext() : 
                this((new WebDomainClient<EliminationDomainContext.IEliminationDomainServiceContract>(new System.Uri("WorkBook-Server-Services-FinanceAdministrator-Daily-EliminationDomainService.svc", System.UriKind.Relative))))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EliminationDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service URI.</param>
        public EliminationDomainContext(System.Uri serviceUri) : 
                this((new WebDomainClient<EliminationDomainContext.IEliminationDomainServiceContract>(serviceUri)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EliminationDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for the <see cref="DomainContext"/>.</param>
        public EliminationDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        /// <summary>
        /// Gets the ArpAccounts.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ArpAccount> ArpAccounts
        {
            get
            {
                // This returns the one set held by the container on every call, so loads, edits
                // and RejectChanges on ArpAccounts all act on the same cached entities.
                return this.EntityContainer.GetEntitySet<ArpAccount>();
            }
        }

        /// <summary>
        /// Gets the ArpEqCosts.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ArpEqCost> ArpEqCosts
        {
            get
            {
                // The set is shared across calls. Loading GetArpCostByType again merges into it by
                // key instead of clearing it, unless the caller chooses a LoadBehavior or clears
                // it first.
                return this.EntityContainer.GetEntitySet<ArpEqCost>();
            }
        }

        /// <summary>
        /// Gets the ArpEqTmps.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ArpEqTmp> ArpEqTmps
        {
            get
            {
                // ArpEqTmp rows arrive through GetArpEqTempByUserIdQuery. The container registers
                // this type as read-only.
                return this.EntityContainer.GetEntitySet<ArpEqTmp>();
            }
        }

        /// <summary>
        /// Gets the ArpEliminationLists.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ArpEliminationList> ArpEliminationLists
        {
            get
            {
                // This set is filled by GetArpEqTmpListQuery. It is one of the editable sets, so
                // changed rows stay pending until SubmitChanges or RejectChanges.
                return this.EntityContainer.GetEntitySet<ArpEliminationList>();
            }
        }

        /// <summary>
        /// Gets the ArpEqTmpResults.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ArpEqTmpResult> ArpEqTmpResults
        {
            get
            {
                // This set is filled by GetArpEqTmpListRemainderQuery. It is editable, and its
                // entities are also what ArpEqResidualApplyCostTmp sends as currentItem.
                return this.EntityContainer.GetEntitySet<ArpEqTmpResult>();
            }
        }

        /// <summary>
        /// Gets the PickLists.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<WorkBook.Server.BusinessLogic.PickList> PickLists
        {
            get
            {
                // GetCostCodeQuery and GetRemListQuery both return PickList. Their results land in
                // this one set, so after both have loaded it mixes entries from the two lists.
                return this.EntityContainer.GetEntitySet<WorkBook.Server.BusinessLogic.PickList>();
            }
        }

        /// <summary>
        /// Gets the ArpTrans.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ArpTran> ArpTrans
        {
            get
            {
                // ArpTran entities come from GetJournalsQuery and are read-only on the client.
                return this.EntityContainer.GetEntitySet<ArpTran>();
            }
        }

        /// <summary>
        /// Gets the ArpTransEqLists.
        /// </summary>
        public System.ServiceModel.DomainServices.Client.EntitySet<ArpTransEqList> ArpTransEqLists
        {
            get
            {
                // This set is filled by GetTransitionListQuery and is editable.
                return this.EntityContainer.GetEntitySet<ArpTransEqList>();
            }
        }
        
        /// <summary>
        /// Invokes the GetAccounts operation.
        /// </summary>
        /// <param name="companyId">The companyId value for the operation parameter.</param>
        /// <param name="typeId">The typeId value for the operation parameter.</param>
        /// <returns>An <see cref="EntityQuery{ArpAccount}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ArpAccount> GetAccountsQuery(int companyId, int typeId)
        {
            // The keys must match the server operation's parameter names exactly, because
            // arguments are bound by name. Renaming a key here without the server breaks the call.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("typeId", typeId);
            // ValidateMethod checks the arguments against validation attributes on the method of
            // this name and throws before any request is sent. The string must equal this method's
            // own name, or nothing is validated.
            base.ValidateMethod("GetAccountsQuery", parameters);
            // The arguments are hasSideEffects false and isComposable true. The query goes out as
            // a GET, and a caller may add Where, OrderBy, Skip or Take, which are serialised and
            // run on the server, not in the client.
            return base.CreateQuery<ArpAccount>("GetAccounts", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the GetArpCostByType operation.
        /// </summary>
        /// <param name="companyId">The companyId value for the operation parameter.</param>
        /// <param name="type">The type value for the operation parameter.</param>
        /// <returns>An <see cref="EntityQuery{ArpEqCost}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ArpEqCost> GetArpCostByTypeQuery(int companyId, System.Nullable<int> type)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            // type is nullable and is sent as null when it has no value; how null filters the
            // costs is decided on the server.
            parameters.Add("type", type);
            base.ValidateMethod("GetArpCostByTypeQuery", parameters);
            // This is a GET-based query, so every parameter travels in the query string.
            return base.CreateQuery<ArpEqCost>("GetArpCostByType", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the GetArpEqTempByUserId operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{ArpEqTmp}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ArpEqTmp> GetArpEqTempByUserIdQuery()
        {
            // No parameters are passed. The user whose rows are returned is resolved on the server
            // from the caller's session, not from anything sent here.
            base.ValidateMethod("GetArpEqTempByUserIdQuery", null);
            // Results merge into ArpEqTmps, which is read-only on the client.
            return base.CreateQuery<ArpEqTmp>("GetArpEqTempByUserId", null, false, true);
        }
        
        /// <summary>
        /// Invokes the GetArpEqTmpList operation.
        /// </summary>
        /// <param name="compId">The compId value for the operation parameter.</param>
        /// <param name="type">The type value for the operation parameter.</param>
        /// <param name="arpAccId">The arpAccId value for the operation parameter.</param>
        /// <param name="journNo">The journNo value for the operation parameter.</param>
        /// <param name="bShowAll">The bShowAll value for the operation parameter.</param>
        /// <param name="cutDate">The cutDate value for the operation parameter.</param>
        /// <returns>An <see cref="EntityQuery{ArpEliminationList}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ArpEliminationList> GetArpEqTmpListQuery(int compId, System.Nullable<int> type, System.Nullable<int> arpAccId, System.Nullable<int> journNo, bool bShowAll, System.Nullable<System.DateTime> cutDate)
        {
            // Six parameters; type, arpAccId, journNo and cutDate may be null and are sent as
            // null. bShowAll is always sent.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("type", type);
            parameters.Add("arpAccId", arpAccId);
            parameters.Add("journNo", journNo);
            parameters.Add("bShowAll", bShowAll);
            // cutDate travels in the query string. Its date and time part and kind are serialised
            // as the client holds them, so the caller decides which part of the day it means.
            parameters.Add("cutDate", cutDate);
            base.ValidateMethod("GetArpEqTmpListQuery", parameters);
            // Loaded ArpEliminationList rows are editable, and edits are sent only by
            // SubmitChanges.
            return base.CreateQuery<ArpEliminationList>("GetArpEqTmpList", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the GetArpEqTmpListRemainder operation.
        /// </summary>
        /// <param name="compId">The compId value for the operation parameter.</param>
        /// <param name="type">The type value for the operation parameter.</param>
        /// <param name="maxRemTextBox">The maxRemTextBox value for the operation parameter.</param>
        /// <param name="currency">The currency value for the operation parameter.</param>
        /// <param name="arpAccId">The arpAccId value for the operation parameter.</param>
        /// <returns>An <see cref="EntityQuery{ArpEqTmpResult}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ArpEqTmpResult> GetArpEqTmpListRemainderQuery(int compId, int type, string maxRemTextBox, System.Nullable<bool> currency, System.Nullable<int> arpAccId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("type", type);
            // maxRemTextBox is a string and is passed on unparsed. Any number format in it reaches
            // the server exactly as typed, and parsing or rejecting it happens there.
            parameters.Add("maxRemTextBox", maxRemTextBox);
            // currency is a nullable bool, so three states reach the server: true, false and null.
            parameters.Add("currency", currency);
            parameters.Add("arpAccId", arpAccId);
            base.ValidateMethod("GetArpEqTmpListRemainderQuery", parameters);
            // The results are ArpEqTmpResult entities, the type that ArpEqResidualApplyCostTmp
            // later takes as its currentItem.
            return base.CreateQuery<ArpEqTmpResult>("GetArpEqTmpListRemainder", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the GetCostCode operation.
        /// </summary>
        /// <param name="compId">The compId value for the operation parameter.</param>
        /// <returns>An <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetCostCodeQuery(int compId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            base.ValidateMethod("GetCostCodeQuery", parameters);
            // The cost codes arrive as PickList entities in the shared PickLists set.
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetCostCode", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the GetJournals operation.
        /// </summary>
        /// <param name="companyId">The companyId value for the operation parameter.</param>
        /// <param name="typeId">The typeId value for the operation parameter.</param>
        /// <returns>An <see cref="EntityQuery{ArpTran}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ArpTran> GetJournalsQuery(int companyId, int typeId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("typeId", typeId);
            base.ValidateMethod("GetJournalsQuery", parameters);
            // Journals load as ArpTran entities; companyId and typeId are both required ints here.
            return base.CreateQuery<ArpTran>("GetJournals", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the GetRemList operation.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{WorkBook.Server.BusinessLogic.PickList}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<WorkBook.Server.BusinessLogic.PickList> GetRemListQuery()
        {
            // No parameters; the same PickList set as GetCostCodeQuery receives the results.
            base.ValidateMethod("GetRemListQuery", null);
            return base.CreateQuery<WorkBook.Server.BusinessLogic.PickList>("GetRemList", null, false, true);
        }
        
        /// <summary>
        /// Invokes the GetTransitionList operation.
        /// </summary>
        /// <param name="arpTransId">The arpTransId value for the operation parameter.</param>
        /// <param name="cutDate">The cutDate value for the operation parameter.</param>
        /// <returns>An <see cref="EntityQuery{ArpTransEqList}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.EntityQuery<ArpTransEqList> GetTransitionListQuery(int arpTransId, System.Nullable<System.DateTime> cutDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // arpTransId is a required int, and cutDate may be null.
            parameters.Add("arpTransId", arpTransId);
            parameters.Add("cutDate", cutDate);
            base.ValidateMethod("GetTransitionListQuery", parameters);
            // Rows load into the editable ArpTransEqLists set.
            return base.CreateQuery<ArpTransEqList>("GetTransitionList", parameters, false, true);
        }
        
        /// <summary>
        /// Invokes the AllowFinPosting operation.
        /// </summary>
        /// <param name="companyId">The companyId value for the operation parameter.</param>
        /// <param name="date">The date value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<bool>> AllowFinPosting(System.Nullable<int> companyId, System.Nullable<System.DateTime> date, System.Action<InvokeOperation<System.Nullable<bool>>> callback, object userState)
        {
            // companyId and date are both nullable and are sent as null when unset. The server
            // decides what a null answer means, and the result itself is a nullable bool.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("date", date);
            base.ValidateMethod("AllowFinPosting", parameters);
            // Every invoke operation in this class passes hasSideEffects true, so it is sent as a
            // POST and never served from an HTTP cache, even lookups such as this one. The flag
            // must match how the server declares the operation.
            return this.InvokeOperation<System.Nullable<bool>>("AllowFinPosting", typeof(System.Nullable<bool>), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the AllowFinPosting operation.
        /// </summary>
        /// <param name="companyId">The companyId value for the operation parameter.</param>
        /// <param name="date">The date value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<bool>> AllowFinPosting(System.Nullable<int> companyId, System.Nullable<System.DateTime> date)
        {
            // The parameter building and validation are the same as in the callback overload
            // above; the two must stay in step if a parameter changes.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("date", date);
            base.ValidateMethod("AllowFinPosting", parameters);
            // This overload has no callback. The caller must subscribe to Completed or poll
            // IsComplete and read Value afterwards. Unless the caller marks an error as handled,
            // RIA Services rethrows a failed operation's error. The cast is needed because the
            // non-generic InvokeOperation returns the base type.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<bool>>)(this.InvokeOperation("AllowFinPosting", typeof(System.Nullable<bool>), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ApplyCostCode operation.
        /// </summary>
        /// <param name="compId">The compId value for the operation parameter.</param>
        /// <param name="arpEqCostId">The arpEqCostId value for the operation parameter.</param>
        /// <param name="overWrite">The overWrite value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ApplyCostCode(int compId, int arpEqCostId, bool overWrite, System.Action<InvokeOperation> callback, object userState)
        {
            // compId and arpEqCostId are required ints here, unlike the nullable ids of most other
            // operations.
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("arpEqCostId", arpEqCostId);
            // overWrite is sent as given. Whether existing cost codes are replaced depends on the
            // server operation.
            parameters.Add("overWrite", overWrite);
            base.ValidateMethod("ApplyCostCode", parameters);
            // typeof(void) marks an operation with no return value, so the InvokeOperation has no
            // useful Value.
            return this.InvokeOperation("ApplyCostCode", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ApplyCostCode operation.
        /// </summary>
        /// <param name="compId">The compId value for the operation parameter.</param>
        /// <param name="arpEqCostId">The arpEqCostId value for the operation parameter.</param>
        /// <param name="overWrite">The overWrite value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ApplyCostCode(int compId, int arpEqCostId, bool overWrite)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("arpEqCostId", arpEqCostId);
            parameters.Add("overWrite", overWrite);
            base.ValidateMethod("ApplyCostCode", parameters);
            // Without a callback the caller has to watch the returned operation for completion and
            // errors.
            return this.InvokeOperation("ApplyCostCode", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the ArpEqAuto operation.
        /// </summary>
        /// <param name="arpAccId">The arpAccId value for the operation parameter.</param>
        /// <param name="cutDate">The cutDate value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ArpEqAuto(System.Nullable<int> arpAccId, System.Nullable<System.DateTime> cutDate, System.Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both arguments are nullable. A null arpAccId or cutDate is sent as null, and the
            // server's handling of it decides which rows are matched.
            parameters.Add("arpAccId", arpAccId);
            parameters.Add("cutDate", cutDate);
            base.ValidateMethod("ArpEqAuto", parameters);
            // This changes server state. Entities already loaded on the client are not refreshed
            // by it, so the lists must be reloaded to show the result.
            return this.InvokeOperation("ArpEqAuto", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ArpEqAuto operation.
        /// </summary>
        /// <param name="arpAccId">The arpAccId value for the operation parameter.</param>
        /// <param name="cutDate">The cutDate value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ArpEqAuto(System.Nullable<int> arpAccId, System.Nullable<System.DateTime> cutDate)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("arpAccId", arpAccId);
            parameters.Add("cutDate", cutDate);
            base.ValidateMethod("ArpEqAuto", parameters);
            // Same request as the callback overload; completion and errors must be observed on the
            // returned operation.
            return this.InvokeOperation("ArpEqAuto", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the ArpEqAutoAll operation.
        /// </summary>
        /// <param name="companyId">The companyId value for the operation parameter.</param>
        /// <param name="typeId">The typeId value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ArpEqAutoAll(int companyId, System.Nullable<int> typeId, System.Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // companyId is required; typeId may be null.
            parameters.Add("companyId", companyId);
            parameters.Add("typeId", typeId);
            base.ValidateMethod("ArpEqAutoAll", parameters);
            // Like ArpEqAuto, this leaves loaded entity sets as they were, so the caller must
            // reload them afterwards.
            return this.InvokeOperation("ArpEqAutoAll", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ArpEqAutoAll operation.
        /// </summary>
        /// <param name="companyId">The companyId value for the operation parameter.</param>
        /// <param name="typeId">The typeId value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ArpEqAutoAll(int companyId, System.Nullable<int> typeId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("typeId", typeId);
            base.ValidateMethod("ArpEqAutoAll", parameters);
            // Same request as the overload above, without a callback.
            return this.InvokeOperation("ArpEqAutoAll", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the ArpEqRemoveOtherUsersEq operation.
        /// </summary>
        /// <param name="arpAccId">The arpAccId value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ArpEqRemoveOtherUsersEq(System.Nullable<int> arpAccId, System.Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // arpAccId may be null and is sent as null. How far the removal reaches is decided on
            // the server.
            parameters.Add("arpAccId", arpAccId);
            base.ValidateMethod("ArpEqRemoveOtherUsersEq", parameters);
            // The operation changes rows that belong to other users. Any of those rows already
            // loaded here stay in the client sets until reloaded.
            return this.InvokeOperation("ArpEqRemoveOtherUsersEq", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ArpEqRemoveOtherUsersEq operation.
        /// </summary>
        /// <param name="arpAccId">The arpAccId value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ArpEqRemoveOtherUsersEq(System.Nullable<int> arpAccId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("arpAccId", arpAccId);
            base.ValidateMethod("ArpEqRemoveOtherUsersEq", parameters);
            // Same request without a callback.
            return this.InvokeOperation("ArpEqRemoveOtherUsersEq", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the ArpEqResidualApplyCostTmp operation.
        /// </summary>
        /// <param name="currentItem">The currentItem value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> ArpEqResidualApplyCostTmp(ArpEqTmpResult currentItem, System.Action<InvokeOperation<int>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // A whole entity is passed as a parameter. It is serialised with its current property
            // values, including unsubmitted edits, and the server receives a copy. Changes the
            // server makes to that copy do not flow back into this instance.
            parameters.Add("currentItem", currentItem);
            base.ValidateMethod("ArpEqResidualApplyCostTmp", parameters);
            // The server returns an int. Its meaning is defined by the server operation.
            return this.InvokeOperation<int>("ArpEqResidualApplyCostTmp", typeof(int), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ArpEqResidualApplyCostTmp operation.
        /// </summary>
        /// <param name="currentItem">The currentItem value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<int> ArpEqResidualApplyCostTmp(ArpEqTmpResult currentItem)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("currentItem", currentItem);
            base.ValidateMethod("ArpEqResidualApplyCostTmp", parameters);
            // The cast turns the base InvokeOperation into the typed one so that Value is an int.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<int>)(this.InvokeOperation("ArpEqResidualApplyCostTmp", typeof(int), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ArpEqResidualMakeJournal operation.
        /// </summary>
        /// <param name="companyId">The companyId value for the operation parameter.</param>
        /// <param name="type">The type value for the operation parameter.</param>
        /// <param name="date">The date value for the operation parameter.</param>
        /// <param name="arpAccId">The arpAccId value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>> ArpEqResidualMakeJournal(System.Nullable<int> companyId, System.Nullable<int> type, System.Nullable<System.DateTime> date, System.Nullable<int> arpAccId, System.Action<InvokeOperation<System.Nullable<int>>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // All four arguments are nullable and are sent as null when unset.
            parameters.Add("companyId", companyId);
            parameters.Add("type", type);
            parameters.Add("date", date);
            parameters.Add("arpAccId", arpAccId);
            base.ValidateMethod("ArpEqResidualMakeJournal", parameters);
            // The result is a nullable int, so a completed call may still carry no value. Callers
            // must check HasValue before using it.
            return this.InvokeOperation<System.Nullable<int>>("ArpEqResidualMakeJournal", typeof(System.Nullable<int>), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ArpEqResidualMakeJournal operation.
        /// </summary>
        /// <param name="companyId">The companyId value for the operation parameter.</param>
        /// <param name="type">The type value for the operation parameter.</param>
        /// <param name="date">The date value for the operation parameter.</param>
        /// <param name="arpAccId">The arpAccId value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>> ArpEqResidualMakeJournal(System.Nullable<int> companyId, System.Nullable<int> type, System.Nullable<System.DateTime> date, System.Nullable<int> arpAccId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("type", type);
            parameters.Add("date", date);
            parameters.Add("arpAccId", arpAccId);
            base.ValidateMethod("ArpEqResidualMakeJournal", parameters);
            // Same request without a callback; read Value only after the operation has completed
            // without error.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<System.Nullable<int>>)(this.InvokeOperation("ArpEqResidualMakeJournal", typeof(System.Nullable<int>), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ArpEqTmpFinalizeAll operation.
        /// </summary>
        /// <param name="companyId">The companyId value for the operation parameter.</param>
        /// <param name="arpAccId">The arpAccId value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ArpEqTmpFinalizeAll(System.Nullable<int> companyId, System.Nullable<int> arpAccId, System.Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both ids are nullable and are sent as null when unset.
            parameters.Add("companyId", companyId);
            parameters.Add("arpAccId", arpAccId);
            base.ValidateMethod("ArpEqTmpFinalizeAll", parameters);
            // This finalises on the server. Loaded ArpEqTmp and list entities are not updated by
            // it.
            return this.InvokeOperation("ArpEqTmpFinalizeAll", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ArpEqTmpFinalizeAll operation.
        /// </summary>
        /// <param name="companyId">The companyId value for the operation parameter.</param>
        /// <param name="arpAccId">The arpAccId value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ArpEqTmpFinalizeAll(System.Nullable<int> companyId, System.Nullable<int> arpAccId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("arpAccId", arpAccId);
            base.ValidateMethod("ArpEqTmpFinalizeAll", parameters);
            // Same request without a callback.
            return this.InvokeOperation("ArpEqTmpFinalizeAll", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the ClearPendingEliminations operation.
        /// </summary>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ClearPendingEliminations(System.Action<InvokeOperation> callback, object userState)
        {
            // There are no parameters, so ValidateMethod and InvokeOperation both receive null
            // instead of an empty dictionary.
            base.ValidateMethod("ClearPendingEliminations", null);
            // Which pending eliminations are cleared is decided entirely on the server, since
            // nothing identifying them is sent.
            return this.InvokeOperation("ClearPendingEliminations", typeof(void), null, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ClearPendingEliminations operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ClearPendingEliminations()
        {
            base.ValidateMethod("ClearPendingEliminations", null);
            // Same request without a callback.
            return this.InvokeOperation("ClearPendingEliminations", typeof(void), null, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the ClearSelections operation.
        /// </summary>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ClearSelections(System.Action<InvokeOperation> callback, object userState)
        {
            // No parameters are sent; the selections that are cleared are chosen on the server.
            base.ValidateMethod("ClearSelections", null);
            // Selections already shown from loaded entities are not reset by this, so those sets
            // need a reload.
            return this.InvokeOperation("ClearSelections", typeof(void), null, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ClearSelections operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation ClearSelections()
        {
            base.ValidateMethod("ClearSelections", null);
            // Same request without a callback.
            return this.InvokeOperation("ClearSelections", typeof(void), null, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, System.Action<InvokeOperation<byte[]>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // The byte array is sent whole in the request body. A null array is sent as null.
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The converted bytes come back as a new array; the one passed in is not changed on
            // the client.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">The data value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The cast gives a typed Value of byte[].
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Same input as ConvertTextBytesToUTF8, but the result comes back already decoded to a
            // string.
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">The data value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same request without a callback.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the FinPostJournal operation.
        /// </summary>
        /// <param name="companyId">The companyId value for the operation parameter.</param>
        /// <param name="journalNumber">The journalNumber value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation FinPostJournal(int companyId, System.Nullable<int> journalNumber, System.Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // companyId is required; journalNumber may be null and is sent as null.
            parameters.Add("companyId", companyId);
            parameters.Add("journalNumber", journalNumber);
            base.ValidateMethod("FinPostJournal", parameters);
            // This posts a journal on the server. There is no return value, so success is known
            // only from the operation completing without HasError.
            return this.InvokeOperation("FinPostJournal", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the FinPostJournal operation.
        /// </summary>
        /// <param name="companyId">The companyId value for the operation parameter.</param>
        /// <param name="journalNumber">The journalNumber value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation FinPostJournal(int companyId, System.Nullable<int> journalNumber)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            parameters.Add("journalNumber", journalNumber);
            base.ValidateMethod("FinPostJournal", parameters);
            // Same request without a callback; the caller must observe errors on the returned
            // operation.
            return this.InvokeOperation("FinPostJournal", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value for the operation parameter.</param>
        /// <param name="throwException">The throwException value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed to the server. It decides whether a missing setting comes
            // back as a fault, through the operation's error, or as a normal result.
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            // The setting value is returned as a string, whatever its type on the server.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">The nameOrNumber value for the operation parameter.</param>
        /// <param name="throwException">The throwException value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            // Same request without a callback.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value for the operation parameter.</param>
        /// <param name="nameOrNumber">The nameOrNumber value for the operation parameter.</param>
        /// <param name="throwException">The throwException value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            // As with GetBasicSetting, throwException decides on the server whether a missing
            // company setting faults.
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            // The value comes back as a string for compId's company.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">The compId value for the operation parameter.</param>
        /// <param name="nameOrNumber">The nameOrNumber value for the operation parameter.</param>
        /// <param name="throwException">The throwException value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            // Same request without a callback.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // messageID is a required int. Which language the text comes back in is left to the
            // server; GetMessageByIDWithLcid passes it explicitly.
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            // The message text comes back as a string.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">The messageID value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByID(int messageID)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            // Same request without a callback.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value for the operation parameter.</param>
        /// <param name="lcid">The lcid value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // lcid is sent as a plain int, the Windows locale identifier of the wanted language.
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The localised message text comes back as a string.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">The messageID value for the operation parameter.</param>
        /// <param name="lcid">The lcid value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // Same request without a callback.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value for the operation parameter.</param>
        /// <param name="settingId">The settingId value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, System.Action<InvokeOperation<string>> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both ids are required ints.
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            // The setting value comes back as a string.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">The resourceId value for the operation parameter.</param>
        /// <param name="settingId">The settingId value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation{T}"/> containing the results of the operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            // Same request without a callback.
            return ((System.ServiceModel.DomainServices.Client.InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }
        
        /// <summary>
        /// Invokes the UpdateCostCode operation.
        /// </summary>
        /// <param name="arpTransId">The arpTransId value for the operation parameter.</param>
        /// <param name="costId">The costId value for the operation parameter.</param>
        /// <param name="callback">Callback method to invoked when the operation completes.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the callback method when the operation is complete. 
        ///  The state object can be retrieved from the <see cref="InvokeOperation.UserState"/> property of the operation inside the callback method.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation UpdateCostCode(System.Nullable<int> arpTransId, System.Nullable<int> costId, System.Action<InvokeOperation> callback, object userState)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            // Both ids are nullable and are sent as null when unset. What a null costId does to
            // the transaction is decided on the server.
            parameters.Add("arpTransId", arpTransId);
            parameters.Add("costId", costId);
            base.ValidateMethod("UpdateCostCode", parameters);
            // This updates a single transaction on the server. Loaded ArpTran and ArpTransEqList
            // entities still show the old cost code until they are reloaded.
            return this.InvokeOperation("UpdateCostCode", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the UpdateCostCode operation.
        /// </summary>
        /// <param name="arpTransId">The arpTransId value for the operation parameter.</param>
        /// <param name="costId">The costId value for the operation parameter.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing the asynchronous operation.</returns>
        public System.ServiceModel.DomainServices.Client.InvokeOperation UpdateCostCode(System.Nullable<int> arpTransId, System.Nullable<int> costId)
        {
            System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
            parameters.Add("arpTransId", arpTransId);
            parameters.Add("costId", costId);
            base.ValidateMethod("UpdateCostCode", parameters);
            // Same request without a callback.
            return this.InvokeOperation("UpdateCostCode", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> instance that represents the service's entity sets.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this once, on first access to EntityContainer. Every
            // entity set property below reads from the container it returns, so a type loaded by a
            // query must be registered there or loading fails.
            return new EliminationDomainContextEntityContainer();
        }
        
        /// <summary>
        /// The entity container holding the entity sets of <see cref="EliminationDomainContext"/>.
        /// </summary>
        internal sealed class EliminationDomainContextEntityContainer : EntityContainer
        {
            public EliminationDomainContextEntityContainer()
            {
                // PickList, ArpAccount, ArpEqCost, ArpEqTmp and ArpTran are registered with
                // EntitySetOperations.None, so the client can only load them; adding, removing or
                // editing one of their entities throws. To let the client change them, the server
                // must expose matching operations and this flag must change with it.
                this.CreateEntitySet<WorkBook.Server.BusinessLogic.PickList>(EntitySetOperations.None);
                this.CreateEntitySet<ArpAccount>(EntitySetOperations.None);
                // ArpEliminationList, ArpEqTmpResult and ArpTransEqList allow Edit only, not Add
                // or Remove. Their changes reach the server only through SubmitChanges, and the
                // service must accept updates for these types.
                this.CreateEntitySet<ArpEliminationList>(EntitySetOperations.Edit);
                this.CreateEntitySet<ArpEqCost>(EntitySetOperations.None);
                this.CreateEntitySet<ArpEqTmp>(EntitySetOperations.None);
                this.CreateEntitySet<ArpEqTmpResult>(EntitySetOperations.Edit);
                this.CreateEntitySet<ArpTran>(EntitySetOperations.None);
                this.CreateEntitySet<ArpTransEqList>(EntitySetOperations.Edit);
            }
        }
        
        /// <summary>
        /// Contains the service operations that correspond to the signatures of interfaces returned by a call to 
        /// <see cref="DomainContext.CreateDomainService{TContract}"/>.
        /// This interface provides the ability to create strongly typed clients for custom service contracts.
        /// </summary>
        [System.ServiceModel.ServiceContractAttribute()]
        public interface IEliminationDomainServiceContract
        {
            /// <summary>
            /// Begins an asynchronous invocation of the 'AllowFinPosting' operation.
            /// </summary>
            /// <param name="companyId">The 'companyId' value to send as part of the invocation request.</param>
            /// <param name="date">The 'date' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/AllowFinPostingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/AllowFinPosting", ReplyAction="http://tempuri.org/EliminationDomainService/AllowFinPostingResponse")]
            System.IAsyncResult BeginAllowFinPosting(System.Nullable<int> companyId, System.Nullable<System.DateTime> date, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'AllowFinPosting' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginAllowFinPosting.</param>
            System.Nullable<bool> EndAllowFinPosting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ApplyCostCode' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value to send as part of the invocation request.</param>
            /// <param name="arpEqCostId">The 'arpEqCostId' value to send as part of the invocation request.</param>
            /// <param name="overWrite">The 'overWrite' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/ApplyCostCodeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/ApplyCostCode", ReplyAction="http://tempuri.org/EliminationDomainService/ApplyCostCodeResponse")]
            System.IAsyncResult BeginApplyCostCode(int compId, int arpEqCostId, bool overWrite, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ApplyCostCode' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginApplyCostCode.</param>
            void EndApplyCostCode(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ArpEqAuto' operation.
            /// </summary>
            /// <param name="arpAccId">The 'arpAccId' value to send as part of the invocation request.</param>
            /// <param name="cutDate">The 'cutDate' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/ArpEqAutoDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/ArpEqAuto", ReplyAction="http://tempuri.org/EliminationDomainService/ArpEqAutoResponse")]
            System.IAsyncResult BeginArpEqAuto(System.Nullable<int> arpAccId, System.Nullable<System.DateTime> cutDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ArpEqAuto' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginArpEqAuto.</param>
            void EndArpEqAuto(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ArpEqAutoAll' operation.
            /// </summary>
            /// <param name="companyId">The 'companyId' value to send as part of the invocation request.</param>
            /// <param name="typeId">The 'typeId' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/ArpEqAutoAllDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/ArpEqAutoAll", ReplyAction="http://tempuri.org/EliminationDomainService/ArpEqAutoAllResponse")]
            System.IAsyncResult BeginArpEqAutoAll(int companyId, System.Nullable<int> typeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ArpEqAutoAll' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginArpEqAutoAll.</param>
            void EndArpEqAutoAll(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ArpEqRemoveOtherUsersEq' operation.
            /// </summary>
            /// <param name="arpAccId">The 'arpAccId' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/ArpEqRemoveOtherUsersEqDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/ArpEqRemoveOtherUsersEq", ReplyAction="http://tempuri.org/EliminationDomainService/ArpEqRemoveOtherUsersEqResponse")]
            System.IAsyncResult BeginArpEqRemoveOtherUsersEq(System.Nullable<int> arpAccId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ArpEqRemoveOtherUsersEq' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginArpEqRemoveOtherUsersEq.</param>
            void EndArpEqRemoveOtherUsersEq(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ArpEqResidualApplyCostTmp' operation.
            /// </summary>
            /// <param name="currentItem">The 'currentItem' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/ArpEqResidualApplyCostTmpDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/ArpEqResidualApplyCostTmp", ReplyAction="http://tempuri.org/EliminationDomainService/ArpEqResidualApplyCostTmpResponse")]
            System.IAsyncResult BeginArpEqResidualApplyCostTmp(ArpEqTmpResult currentItem, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ArpEqResidualApplyCostTmp' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginArpEqResidualApplyCostTmp.</param>
            int EndArpEqResidualApplyCostTmp(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ArpEqResidualMakeJournal' operation.
            /// </summary>
            /// <param name="companyId">The 'companyId' value to send as part of the invocation request.</param>
            /// <param name="type">The 'type' value to send as part of the invocation request.</param>
            /// <param name="date">The 'date' value to send as part of the invocation request.</param>
            /// <param name="arpAccId">The 'arpAccId' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/ArpEqResidualMakeJournalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/ArpEqResidualMakeJournal", ReplyAction="http://tempuri.org/EliminationDomainService/ArpEqResidualMakeJournalResponse")]
            System.IAsyncResult BeginArpEqResidualMakeJournal(System.Nullable<int> companyId, System.Nullable<int> type, System.Nullable<System.DateTime> date, System.Nullable<int> arpAccId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ArpEqResidualMakeJournal' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginArpEqResidualMakeJournal.</param>
            System.Nullable<int> EndArpEqResidualMakeJournal(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ArpEqTmpFinalizeAll' operation.
            /// </summary>
            /// <param name="companyId">The 'companyId' value to send as part of the invocation request.</param>
            /// <param name="arpAccId">The 'arpAccId' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/ArpEqTmpFinalizeAllDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/ArpEqTmpFinalizeAll", ReplyAction="http://tempuri.org/EliminationDomainService/ArpEqTmpFinalizeAllResponse")]
            System.IAsyncResult BeginArpEqTmpFinalizeAll(System.Nullable<int> companyId, System.Nullable<int> arpAccId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ArpEqTmpFinalizeAll' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginArpEqTmpFinalizeAll.</param>
            void EndArpEqTmpFinalizeAll(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ClearPendingEliminations' operation.
            /// </summary>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/ClearPendingEliminationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/ClearPendingEliminations", ReplyAction="http://tempuri.org/EliminationDomainService/ClearPendingEliminationsResponse")]
            System.IAsyncResult BeginClearPendingEliminations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ClearPendingEliminations' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginClearPendingEliminations.</param>
            void EndClearPendingEliminations(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ClearSelections' operation.
            /// </summary>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/ClearSelectionsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/ClearSelections", ReplyAction="http://tempuri.org/EliminationDomainService/ClearSelectionsResponse")]
            System.IAsyncResult BeginClearSelections(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ClearSelections' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginClearSelections.</param>
            void EndClearSelections(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="data">The 'data' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/EliminationDomainService/ConvertTextBytesToUTF8Response")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginConvertTextBytesToUTF8.</param>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="data">The 'data' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/EliminationDomainService/ConvertTextBytesToUTF8StringResponse")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'ConvertTextBytesToUTF8String' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginConvertTextBytesToUTF8String.</param>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'FinPostJournal' operation.
            /// </summary>
            /// <param name="companyId">The 'companyId' value to send as part of the invocation request.</param>
            /// <param name="journalNumber">The 'journalNumber' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/FinPostJournalDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/FinPostJournal", ReplyAction="http://tempuri.org/EliminationDomainService/FinPostJournalResponse")]
            System.IAsyncResult BeginFinPostJournal(int companyId, System.Nullable<int> journalNumber, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'FinPostJournal' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginFinPostJournal.</param>
            void EndFinPostJournal(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetAccounts' operation.
            /// </summary>
            /// <param name="companyId">The 'companyId' value to send as part of the invocation request.</param>
            /// <param name="typeId">The 'typeId' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/GetAccounts", ReplyAction="http://tempuri.org/EliminationDomainService/GetAccountsResponse")]
			[System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/GetAccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAccounts(int companyId, int typeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetAccounts' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginGetAccounts.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpAccount> EndGetAccounts(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetArpCostByType' operation.
            /// </summary>
            /// <param name="companyId">The 'companyId' value to send as part of the invocation request.</param>
            /// <param name="type">The 'type' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/GetArpCostByType", ReplyAction="http://tempuri.org/EliminationDomainService/GetArpCostByTypeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/GetArpCostByTypeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetArpCostByType(int companyId, System.Nullable<int> type, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetArpCostByType' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginGetArpCostByType.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpEqCost> EndGetArpCostByType(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetArpEqTempByUserId' operation.
            /// </summary>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/GetArpEqTempByUserIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/GetArpEqTempByUserId", ReplyAction="http://tempuri.org/EliminationDomainService/GetArpEqTempByUserIdResponse")]
			[System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetArpEqTempByUserId(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetArpEqTempByUserId' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginGetArpEqTempByUserId.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpEqTmp> EndGetArpEqTempByUserId(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetArpEqTmpList' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value to send as part of the invocation request.</param>
            /// <param name="type">The 'type' value to send as part of the invocation request.</param>
            /// <param name="arpAccId">The 'arpAccId' value to send as part of the invocation request.</param>
            /// <param name="journNo">The 'journNo' value to send as part of the invocation request.</param>
            /// <param name="bShowAll">The 'bShowAll' value to send as part of the invocation request.</param>
            /// <param name="cutDate">The 'cutDate' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/GetArpEqTmpListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/GetArpEqTmpList", ReplyAction="http://tempuri.org/EliminationDomainService/GetArpEqTmpListResponse")]
            System.IAsyncResult BeginGetArpEqTmpList(int compId, System.Nullable<int> type, System.Nullable<int> arpAccId, System.Nullable<int> journNo, bool bShowAll, System.Nullable<System.DateTime> cutDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetArpEqTmpList' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginGetArpEqTmpList.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpEliminationList> EndGetArpEqTmpList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetArpEqTmpListRemainder' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value to send as part of the invocation request.</param>
            /// <param name="type">The 'type' value to send as part of the invocation request.</param>
            /// <param name="maxRemTextBox">The 'maxRemTextBox' value to send as part of the invocation request.</param>
            /// <param name="currency">The 'currency' value to send as part of the invocation request.</param>
            /// <param name="arpAccId">The 'arpAccId' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/GetArpEqTmpListRemainderDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/GetArpEqTmpListRemainder", ReplyAction="http://tempuri.org/EliminationDomainService/GetArpEqTmpListRemainderResponse")]
            System.IAsyncResult BeginGetArpEqTmpListRemainder(int compId, int type, string maxRemTextBox, System.Nullable<bool> currency, System.Nullable<int> arpAccId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetArpEqTmpListRemainder' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginGetArpEqTmpListRemainder.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpEqTmpResult> EndGetArpEqTmpListRemainder(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="nameOrNumber">The 'nameOrNumber' value to send as part of the invocation request.</param>
            /// <param name="throwException">The 'throwException' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/EliminationDomainService/GetBasicSettingResponse")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetBasicSetting' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginGetBasicSetting.</param>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value to send as part of the invocation request.</param>
            /// <param name="nameOrNumber">The 'nameOrNumber' value to send as part of the invocation request.</param>
            /// <param name="throwException">The 'throwException' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/EliminationDomainService/GetCompanySettingResponse")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCompanySetting' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginGetCompanySetting.</param>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetCostCode' operation.
            /// </summary>
            /// <param name="compId">The 'compId' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/GetCostCodeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/GetCostCode", ReplyAction="http://tempuri.org/EliminationDomainService/GetCostCodeResponse")]
            System.IAsyncResult BeginGetCostCode(int compId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetCostCode' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginGetCostCode.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetCostCode(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetJournals' operation.
            /// </summary>
            /// <param name="companyId">The 'companyId' value to send as part of the invocation request.</param>
            /// <param name="typeId">The 'typeId' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/GetJournalsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/GetJournals", ReplyAction="http://tempuri.org/EliminationDomainService/GetJournalsResponse")]
            System.IAsyncResult BeginGetJournals(int companyId, int typeId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetJournals' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginGetJournals.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpTran> EndGetJournals(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/GetMessageByID", ReplyAction="http://tempuri.org/EliminationDomainService/GetMessageByIDResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByID' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginGetMessageByID.</param>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="messageID">The 'messageID' value to send as part of the invocation request.</param>
            /// <param name="lcid">The 'lcid' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/EliminationDomainService/GetMessageByIDWithLcidResponse")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetMessageByIDWithLcid' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginGetMessageByIDWithLcid.</param>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetRemList' operation.
            /// </summary>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/GetRemListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/GetRemList", ReplyAction="http://tempuri.org/EliminationDomainService/GetRemListResponse")]
            System.IAsyncResult BeginGetRemList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetRemList' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginGetRemList.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.BusinessLogic.PickList> EndGetRemList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="resourceId">The 'resourceId' value to send as part of the invocation request.</param>
            /// <param name="settingId">The 'settingId' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/EliminationDomainService/GetResourceSettingResponse")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetResourceSetting' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginGetResourceSetting.</param>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'GetTransitionList' operation.
            /// </summary>
            /// <param name="arpTransId">The 'arpTransId' value to send as part of the invocation request.</param>
            /// <param name="cutDate">The 'cutDate' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/GetTransitionListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
			[System.ServiceModel.Web.WebGetAttribute()]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/GetTransitionList", ReplyAction="http://tempuri.org/EliminationDomainService/GetTransitionListResponse")]
            System.IAsyncResult BeginGetTransitionList(int arpTransId, System.Nullable<System.DateTime> cutDate, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'GetTransitionList' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginGetTransitionList.</param>
            System.ServiceModel.DomainServices.Client.QueryResult<ArpTransEqList> EndGetTransitionList(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'UpdateCostCode' operation.
            /// </summary>
            /// <param name="arpTransId">The 'arpTransId' value to send as part of the invocation request.</param>
            /// <param name="costId">The 'costId' value to send as part of the invocation request.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/UpdateCostCode", ReplyAction="http://tempuri.org/EliminationDomainService/UpdateCostCodeResponse")]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/UpdateCostCodeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginUpdateCostCode(System.Nullable<int> arpTransId, System.Nullable<int> costId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'UpdateCostCode' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginUpdateCostCode.</param>
            void EndUpdateCostCode(System.IAsyncResult result);
            
            /// <summary>
            /// Begins an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="changeSet">The list of entities containing the changes to submit.</param>
            /// <param name="callback">An optional user-defined callback method to invoke when the operation has completed.
            ///  This parameter is optional and can be null.</param>
            /// <param name="asyncState">An optional user-defined state object that will be passed to
            ///  the callback method. This parameter is optional and can be null.</param>
            /// <returns>
            /// An instance of <see cref="T:System.IAsyncResult"/> that is used to track the status
            /// of the asynchronous invocation request.
            /// </returns>
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/EliminationDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/EliminationDomainService/SubmitChanges", ReplyAction="http://tempuri.org/EliminationDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends an asynchronous invocation of the 'SubmitChanges' operation.
            /// </summary>
            /// <param name="result">The instance of <see cref="T:System.IAsyncResult"/> that was returned by the invocation of BeginSubmitChanges.</param>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
