/*
 * Acts as the client-side proxy for a domain service that manages finance budgets. It keeps one
 * typed entity set per entity type, builds named queries that a caller passes to Load, and exposes
 * invoke operations that call a server method directly and return one value. Queries fill the
 * shared sets held by the nested entity container, so every load of the same entity type lands in
 * the same set. Invoke operations bypass those sets and deliver their result on the returned
 * operation object. Every wrapper packs its arguments into a name-keyed dictionary, validates
 * them, and hands the operation name to the base class, which reaches the server through the
 * nested service contract.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.Web;
namespace WorkBook.Server.Services.Finance.Budgeting
{
    /// <summary>
    /// All state lives in the base DomainContext: the entity container returned by
    /// CreateEntityContainer and the domain client passed down the constructor chain. This class
    /// adds typed set accessors and thin wrappers that name server operations, so the operation
    /// names and parameter keys written here must stay in step with the service contract below and
    /// with the server.
    /// </summary>
    public sealed class FinanceBudgetDomainContext : DomainContext
    {
        /// <summary>
        /// The relative service address is resolved by the web domain client against the hosting
        /// application's address. If the service file name changes on the server but not here,
        /// every load, invoke and submit made through a default-constructed context fails.
        /// </summary>
        public FinanceBudgetDomainContext() :
                    this(new WebDomainClient<IFinanceBudgetDomainServiceContract>(new Uri("WorkBook-Server-Services-Finance-Budgeting-FinanceBudgetDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Use this constructor when the service lives at another address. The URI may be absolute
        /// or relative, and it is wrapped in a web domain client bound to the same nested contract,
        /// so operation names and actions stay identical.
        /// </summary>
        public FinanceBudgetDomainContext(System.Uri serviceUri) :
                    this(new WebDomainClient<IFinanceBudgetDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Every constructor ends here. Any DomainClient can be supplied, for example one using
        /// another transport. The base class keeps this client for all loads, invokes and submits
        /// made by this instance.
        /// </summary>
        public FinanceBudgetDomainContext(DomainClient domainClient) :
                    base(domainClient)
        {
        }

        /// <summary>
        /// Each set accessor asks the container for the set it registered at construction. Repeated
        /// reads therefore return the same set instance, and entities accumulate across loads.
        /// AccountBudgeting is registered with Edit only, so its loaded entities can be modified
        /// and submitted. Adding or removing an entity through this set is rejected by the set
        /// itself.
        /// </summary>
        public EntitySet<AccountBudgeting> AccountBudgetings
        {
            get { return base.EntityContainer.GetEntitySet<AccountBudgeting>(); }
        }

        /// <summary>
        /// Filled by GetAccountByDimensionBudgetQuery. This set is editable in the same way as
        /// AccountBudgetings: loaded entities can be changed, but not added or removed.
        /// </summary>
        public EntitySet<DimensionBudgetAccount> DimensionBudgetAccounts
        {
            get { return base.EntityContainer.GetEntitySet<DimensionBudgetAccount>(); }
        }

        /// <summary>
        /// Two different queries, GetAllAccountBudgetsQuery and GetAllDimensionAccountQuery, both
        /// load this type. Their results merge into this one read-only set. A caller that needs
        /// only one query's rows should read the load operation's Entities rather than this set.
        /// </summary>
        public EntitySet<FinAccount> FinAccounts
        {
            get { return base.EntityContainer.GetEntitySet<FinAccount>(); }
        }

        /// <summary>
        /// Read-only set filled by GetAllDimensionQuery. Changing an entity held here throws,
        /// because the container registered it with no allowed operations.
        /// </summary>
        public EntitySet<DimensionDetailNameList> DimensionDetailNameLists
        {
            get { return base.EntityContainer.GetEntitySet<DimensionDetailNameList>(); }
        }

        /// <summary>
        /// Editable set filled by GetDimensionBudgetsQuery. Its changes are sent to the server
        /// through SubmitChanges on the contract, together with changes from the other editable
        /// sets.
        /// </summary>
        public EntitySet<DimensionBudgeting> DimensionBudgetings
        {
            get { return base.EntityContainer.GetEntitySet<DimensionBudgeting>(); }
        }

        /// <summary>
        /// Read-only set filled by GetDimensionsQuery. DimensionTemps below is a separate type with
        /// its own set, so loading one never changes the other.
        /// </summary>
        public EntitySet<Dimension> Dimensions
        {
            get { return base.EntityContainer.GetEntitySet<Dimension>(); }
        }

        /// <summary>
        /// Read-only set filled only by GetDimensionsByFbIdQuery.
        /// </summary>
        public EntitySet<DimensionTemp> DimensionTemps
        {
            get { return base.EntityContainer.GetEntitySet<DimensionTemp>(); }
        }

        /// <summary>
        /// Editable set filled by GetFinanceBudgetsQuery and GetFinanceBudgetsByIdQuery. Entities
        /// are merged by key, so loading one budget by id after loading the whole list updates the
        /// entity already in the set instead of adding a second copy.
        /// </summary>
        public EntitySet<FinanceBudget> FinanceBudgets
        {
            get { return base.EntityContainer.GetEntitySet<FinanceBudget>(); }
        }

        /// <summary>
        /// Read-only set filled by GetFinYearsQuery.
        /// </summary>
        public EntitySet<FinYear> FinYears
        {
            get { return base.EntityContainer.GetEntitySet<FinYear>(); }
        }

        /// <summary>
        /// Read-only set filled by GetRealAccountsQuery.
        /// </summary>
        public EntitySet<RealAcc> RealAccs
        {
            get { return base.EntityContainer.GetEntitySet<RealAcc>(); }
        }

        /// <summary>
        /// Filled only by GetResponsibleQuery. The list returned by the GetAllResponsiblesForBudget
        /// invoke operation is not placed in this set.
        /// </summary>
        public EntitySet<Responsible> Responsibles
        {
            get { return base.EntityContainer.GetEntitySet<Responsible>(); }
        }

        /// <summary>
        /// Builds a query without sending anything; the request goes out only when the query is
        /// passed to Load. ValidateMethod gets this wrapper's own name, with the Query suffix,
        /// while CreateQuery gets the server operation name without it. The false argument marks
        /// the query as free of side effects, which allows an HTTP GET and matches WebGet on the
        /// contract. The true argument makes the query composable, so Where, OrderBy, Skip or Take
        /// added by the caller are serialized and applied on the server.
        /// </summary>
        public EntityQuery<AccountBudgeting> GetAccountBudgetsQuery(int compId, int FbId)
        {
            // Dictionary keys are matched to server parameter names exactly, including case. This
            // method sends "FbId" with a capital F, while GetDimensionBudgetsQuery sends "fbId".
            // Copying a key from one wrapper to another without keeping its exact spelling breaks
            // the binding.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("FbId", FbId);
            // Checks the values against any validation rules declared on the named context method.
            // It throws before a request is built, so a bad argument fails on the calling thread
            // and not as a failed load.
            base.ValidateMethod("GetAccountBudgetsQuery", parameters);
            return base.CreateQuery<AccountBudgeting>("GetAccountBudgets", parameters, false, true);
        }

        /// <summary>
        /// Same two ids and key spellings as GetAccountBudgetsQuery. Results land in the editable
        /// DimensionBudgetAccounts set.
        /// </summary>
        public EntityQuery<DimensionBudgetAccount> GetAccountByDimensionBudgetQuery(int compId, int FbId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("FbId", FbId);
            base.ValidateMethod("GetAccountByDimensionBudgetQuery", parameters);
            return base.CreateQuery<DimensionBudgetAccount>("GetAccountByDimensionBudget", parameters, false, true);
        }

        /// <summary>
        /// Despite the name, this query returns FinAccount entities, which go into the read-only
        /// FinAccounts set alongside those from GetAllDimensionAccountQuery.
        /// </summary>
        public EntityQuery<FinAccount> GetAllAccountBudgetsQuery(int compId, int FbId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("FbId", FbId);
            base.ValidateMethod("GetAllAccountBudgetsQuery", parameters);
            return base.CreateQuery<FinAccount>("GetAllAccountBudgets", parameters, false, true);
        }

        /// <summary>
        /// respResId is nullable. A null value is stored as a null entry in the dictionary and sent
        /// as null, and the server decides what null means.
        /// </summary>
        public EntityQuery<DimensionDetailNameList> GetAllDimensionQuery(int dimNum, Nullable<int> respResId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dimNum", dimNum);
            // The key is added even when the value is null, so the server receives the parameter
            // in every call.
            parameters.Add("respResId", respResId);
            base.ValidateMethod("GetAllDimensionQuery", parameters);
            return base.CreateQuery<DimensionDetailNameList>("GetAllDimension", parameters, false, true);
        }

        /// <summary>
        /// Same signature and result type as GetAllAccountBudgetsQuery; only the server operation
        /// name differs. Entities from both queries that share a key become one entity in
        /// FinAccounts.
        /// </summary>
        public EntityQuery<FinAccount> GetAllDimensionAccountQuery(int compId, int FbId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("FbId", FbId);
            base.ValidateMethod("GetAllDimensionAccountQuery", parameters);
            return base.CreateQuery<FinAccount>("GetAllDimensionAccount", parameters, false, true);
        }

        /// <summary>
        /// fbId is required, while dimNum and respResId are nullable and are always sent, even as
        /// null. All three keys here start in lower case.
        /// </summary>
        public EntityQuery<DimensionBudgeting> GetDimensionBudgetsQuery(int fbId, Nullable<int> dimNum, Nullable<int> respResId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("dimNum", dimNum);
            parameters.Add("respResId", respResId);
            base.ValidateMethod("GetDimensionBudgetsQuery", parameters);
            return base.CreateQuery<DimensionBudgeting>("GetDimensionBudgets", parameters, false, true);
        }

        /// <summary>
        /// Returns Dimension entities for one budget id. The key is "fbId" in lower case, unlike
        /// GetDimensionsByFbIdQuery.
        /// </summary>
        public EntityQuery<Dimension> GetDimensionsQuery(int fbId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            base.ValidateMethod("GetDimensionsQuery", parameters);
            return base.CreateQuery<Dimension>("GetDimensions", parameters, false, true);
        }

        /// <summary>
        /// The key "FbId" starts with a capital F, matching this wrapper's parameter name. Results
        /// go to DimensionTemps, not Dimensions.
        /// </summary>
        public EntityQuery<DimensionTemp> GetDimensionsByFbIdQuery(int FbId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("FbId", FbId);
            base.ValidateMethod("GetDimensionsByFbIdQuery", parameters);
            return base.CreateQuery<DimensionTemp>("GetDimensionsByFbId", parameters, false, true);
        }

        /// <summary>
        /// Filters only by company id. Loading this query again brings the same budgets back by key
        /// into FinanceBudgets, merging them with the entities already there rather than
        /// duplicating them.
        /// </summary>
        public EntityQuery<FinanceBudget> GetFinanceBudgetsQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            base.ValidateMethod("GetFinanceBudgetsQuery", parameters);
            return base.CreateQuery<FinanceBudget>("GetFinanceBudgets", parameters, false, true);
        }

        /// <summary>
        /// Targets one budget inside a company. Its result merges into the same FinanceBudgets set
        /// that GetFinanceBudgetsQuery fills.
        /// </summary>
        public EntityQuery<FinanceBudget> GetFinanceBudgetsByIdQuery(int compId, int fbId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("fbId", fbId);
            base.ValidateMethod("GetFinanceBudgetsByIdQuery", parameters);
            return base.CreateQuery<FinanceBudget>("GetFinanceBudgetsById", parameters, false, true);
        }

        /// <summary>
        /// Loads FinYear entities for a company into the read-only FinYears set.
        /// </summary>
        public EntityQuery<FinYear> GetFinYearsQuery(int compId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            base.ValidateMethod("GetFinYearsQuery", parameters);
            return base.CreateQuery<FinYear>("GetFinYears", parameters, false, true);
        }

        /// <summary>
        /// finYearId is nullable and is sent even when it is null.
        /// </summary>
        public EntityQuery<RealAcc> GetRealAccountsQuery(int compId, Nullable<int> finYearId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("finYearId", finYearId);
            base.ValidateMethod("GetRealAccountsQuery", parameters);
            return base.CreateQuery<RealAcc>("GetRealAccounts", parameters, false, true);
        }

        /// <summary>
        /// Both arguments are required ints, unlike GetDimensionBudgetsQuery, where dimNum may be
        /// null.
        /// </summary>
        public EntityQuery<Responsible> GetResponsibleQuery(int fbId, int dimNum)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("dimNum", dimNum);
            base.ValidateMethod("GetResponsibleQuery", parameters);
            return base.CreateQuery<Responsible>("GetResponsible", parameters, false, true);
        }

        /// <summary>
        /// Unlike a query, an invoke operation sends its request as soon as it is called. The true
        /// argument marks it as having side effects, so it goes as a POST, and the contract gives
        /// it no WebGet. When the call ends, the callback receives the operation: Value holds the
        /// int and UserState holds userState. If HasError is set and MarkErrorAsHandled is not
        /// called, the error is rethrown on completion.
        /// </summary>
        public InvokeOperation<int> AddDimension(int FbId, int dimNum, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("FbId", FbId);
            parameters.Add("dimNum", dimNum);
            base.ValidateMethod("AddDimension", parameters);
            return this.InvokeOperation<int>("AddDimension", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Sends the same request as the overload above, without a callback or state. The caller
        /// subscribes to Completed on the returned operation or checks IsComplete before reading
        /// Value.
        /// </summary>
        public InvokeOperation<int> AddDimension(int FbId, int dimNum)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("FbId", FbId);
            parameters.Add("dimNum", dimNum);
            base.ValidateMethod("AddDimension", parameters);
            return this.InvokeOperation<int>("AddDimension", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Returns a non-generic InvokeOperation because the server returns nothing, so success
        /// shows only as HasError being false on completion. Entities already loaded into
        /// DimensionBudgetAccounts are not refreshed by this call; reloading the query shows the
        /// effect.
        /// </summary>
        public InvokeOperation AddDimensionAccount(int fbId, IEnumerable<int> accIds, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            // The whole sequence of ids is passed as one parameter and serialized as a collection
            // in the request.
            parameters.Add("accIds", accIds);
            base.ValidateMethod("AddDimensionAccount", parameters);
            return this.InvokeOperation("AddDimensionAccount", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same request as the callback overload above, with null passed for the callback and the
        /// state.
        /// </summary>
        public InvokeOperation AddDimensionAccount(int fbId, IEnumerable<int> accIds)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("accIds", accIds);
            base.ValidateMethod("AddDimensionAccount", parameters);
            return this.InvokeOperation("AddDimensionAccount", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Every argument is nullable and each one is sent even when it is null. The result is a
        /// nullable int read from Value after completion.
        /// </summary>
        public InvokeOperation<Nullable<int>> AddDimensionDetail(Nullable<int> fbId, Nullable<int> dimNum, Nullable<int> dimDtlId, Action<InvokeOperation<Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("dimNum", dimNum);
            parameters.Add("dimDtlId", dimDtlId);
            base.ValidateMethod("AddDimensionDetail", parameters);
            return this.InvokeOperation<Nullable<int>>("AddDimensionDetail", typeof(Nullable<int>), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same request as the callback overload above, with null passed for the callback and the
        /// state.
        /// </summary>
        public InvokeOperation<Nullable<int>> AddDimensionDetail(Nullable<int> fbId, Nullable<int> dimNum, Nullable<int> dimDtlId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("dimNum", dimNum);
            parameters.Add("dimDtlId", dimDtlId);
            base.ValidateMethod("AddDimensionDetail", parameters);
            return this.InvokeOperation<Nullable<int>>("AddDimensionDetail", typeof(Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Like AddDimensionAccount, it returns nothing and takes a collection of account ids.
        /// Loaded AccountBudgetings are not updated until their query is loaded again.
        /// </summary>
        public InvokeOperation AddNewAccountBudget(int fbId, IEnumerable<int> accIds, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("accIds", accIds);
            base.ValidateMethod("AddNewAccountBudget", parameters);
            return this.InvokeOperation("AddNewAccountBudget", typeof(void), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same request as the callback overload above, with null passed for the callback and the
        /// state.
        /// </summary>
        public InvokeOperation AddNewAccountBudget(int fbId, IEnumerable<int> accIds)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("accIds", accIds);
            base.ValidateMethod("AddNewAccountBudget", parameters);
            return this.InvokeOperation("AddNewAccountBudget", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Takes a nullable budget id and returns a nullable int. Loaded FinanceBudgets entities
        /// are not changed by this call.
        /// </summary>
        public InvokeOperation<Nullable<int>> ApproveBudget(Nullable<int> fbId, Action<InvokeOperation<Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            base.ValidateMethod("ApproveBudget", parameters);
            return this.InvokeOperation<Nullable<int>>("ApproveBudget", typeof(Nullable<int>), parameters, true, callback, userState);
        }

        public InvokeOperation<Nullable<int>> ApproveBudget(Nullable<int> fbId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            base.ValidateMethod("ApproveBudget", parameters);
            return this.InvokeOperation<Nullable<int>>("ApproveBudget", typeof(Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// The whole byte array travels in the request body, and a new array comes back in Value.
        /// The bytes are not checked or changed before they are sent.
        /// </summary>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }

        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null);
        }

        /// <summary>
        /// Sends the same byte array as ConvertTextBytesToUTF8, but the server operation returns a
        /// string instead of bytes.
        /// </summary>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            base.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Returns a nullable int in Value. Invoke results are not merged into FinanceBudgets, so
        /// seeing the new budget in the set requires a load, for example GetFinanceBudgetsByIdQuery
        /// with the returned value.
        /// </summary>
        public InvokeOperation<Nullable<int>> CreateNewBudget(Nullable<int> compId, Nullable<int> finYearId, string title, Action<InvokeOperation<Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("finYearId", finYearId);
            parameters.Add("title", title);
            base.ValidateMethod("CreateNewBudget", parameters);
            return this.InvokeOperation<Nullable<int>>("CreateNewBudget", typeof(Nullable<int>), parameters, true, callback, userState);
        }

        public InvokeOperation<Nullable<int>> CreateNewBudget(Nullable<int> compId, Nullable<int> finYearId, string title)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("finYearId", finYearId);
            parameters.Add("title", title);
            base.ValidateMethod("CreateNewBudget", parameters);
            return this.InvokeOperation<Nullable<int>>("CreateNewBudget", typeof(Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// The key is the singular "accId" even though it carries a collection. It must stay
        /// exactly as written to bind on the server.
        /// </summary>
        public InvokeOperation<Nullable<int>> DeleteAccountBudget(int fbId, IEnumerable<int> accId, Action<InvokeOperation<Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("accId", accId);
            base.ValidateMethod("DeleteAccountBudget", parameters);
            return this.InvokeOperation<Nullable<int>>("DeleteAccountBudget", typeof(Nullable<int>), parameters, true, callback, userState);
        }

        public InvokeOperation<Nullable<int>> DeleteAccountBudget(int fbId, IEnumerable<int> accId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("accId", accId);
            base.ValidateMethod("DeleteAccountBudget", parameters);
            return this.InvokeOperation<Nullable<int>>("DeleteAccountBudget", typeof(Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// FinanceBudgets is registered with Edit only, so a budget cannot be removed through the
        /// set and submitted. It is deleted through this invoke instead. The local entity stays in
        /// the set after success until it is detached or the set is reloaded.
        /// </summary>
        public InvokeOperation<int> DeleteBudget(int fbId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            base.ValidateMethod("DeleteBudget", parameters);
            return this.InvokeOperation<int>("DeleteBudget", typeof(int), parameters, true, callback, userState);
        }

        public InvokeOperation<int> DeleteBudget(int fbId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            base.ValidateMethod("DeleteBudget", parameters);
            return this.InvokeOperation<int>("DeleteBudget", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// The key is "FbdId", with an extra d, not "FbId". The server binds by this exact name.
        /// </summary>
        public InvokeOperation<int> DeleteDimension(int FbdId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("FbdId", FbdId);
            base.ValidateMethod("DeleteDimension", parameters);
            return this.InvokeOperation<int>("DeleteDimension", typeof(int), parameters, true, callback, userState);
        }

        public InvokeOperation<int> DeleteDimension(int FbdId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("FbdId", FbdId);
            base.ValidateMethod("DeleteDimension", parameters);
            return this.InvokeOperation<int>("DeleteDimension", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// Takes one int account id, unlike DeleteAccountBudget, which takes a collection. The
        /// result is a plain int, not a nullable one.
        /// </summary>
        public InvokeOperation<int> DeleteDimensionAccount(int fbId, int accId, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("accId", accId);
            base.ValidateMethod("DeleteDimensionAccount", parameters);
            return this.InvokeOperation<int>("DeleteDimensionAccount", typeof(int), parameters, true, callback, userState);
        }

        public InvokeOperation<int> DeleteDimensionAccount(int fbId, int accId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("accId", accId);
            base.ValidateMethod("DeleteDimensionAccount", parameters);
            return this.InvokeOperation<int>("DeleteDimensionAccount", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// excludeDimensions is sent as a bool value next to the nullable budget id. The nullable
        /// result is available in Value after completion.
        /// </summary>
        public InvokeOperation<Nullable<int>> DuplicateBudget(Nullable<int> fbId, bool excludeDimensions, Action<InvokeOperation<Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("excludeDimensions", excludeDimensions);
            base.ValidateMethod("DuplicateBudget", parameters);
            return this.InvokeOperation<Nullable<int>>("DuplicateBudget", typeof(Nullable<int>), parameters, true, callback, userState);
        }

        public InvokeOperation<Nullable<int>> DuplicateBudget(Nullable<int> fbId, bool excludeDimensions)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("excludeDimensions", excludeDimensions);
            base.ValidateMethod("DuplicateBudget", parameters);
            return this.InvokeOperation<Nullable<int>>("DuplicateBudget", typeof(Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// The underscore in the name must appear identically in ValidateMethod, in InvokeOperation
        /// and in the contract method BeginFinBud_DimensionUpdate, because the web domain client
        /// finds the contract method by prefixing Begin to this name.
        /// </summary>
        public InvokeOperation FinBud_DimensionUpdate(Nullable<int> fbId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            base.ValidateMethod("FinBud_DimensionUpdate", parameters);
            return this.InvokeOperation("FinBud_DimensionUpdate", typeof(void), parameters, true, callback, userState);
        }

        public InvokeOperation FinBud_DimensionUpdate(Nullable<int> fbId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            base.ValidateMethod("FinBud_DimensionUpdate", parameters);
            return this.InvokeOperation("FinBud_DimensionUpdate", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// Same pattern as FinBud_DimensionUpdate: a nullable budget id in, nothing out, sent as a
        /// POST.
        /// </summary>
        public InvokeOperation FinBud_YearUpdate(Nullable<int> fbId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            base.ValidateMethod("FinBud_YearUpdate", parameters);
            return this.InvokeOperation("FinBud_YearUpdate", typeof(void), parameters, true, callback, userState);
        }

        public InvokeOperation FinBud_YearUpdate(Nullable<int> fbId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            base.ValidateMethod("FinBud_YearUpdate", parameters);
            return this.InvokeOperation("FinBud_YearUpdate", typeof(void), parameters, true, null, null);
        }

        /// <summary>
        /// The list of Responsible entities arrives in Value and is not attached to the
        /// Responsibles set. Changes made to these objects are not tracked or included in
        /// SubmitChanges.
        /// </summary>
        public InvokeOperation<List<Responsible>> GetAllResponsiblesForBudget(int fbId, Action<InvokeOperation<List<Responsible>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            base.ValidateMethod("GetAllResponsiblesForBudget", parameters);
            return this.InvokeOperation<List<Responsible>>("GetAllResponsiblesForBudget", typeof(List<Responsible>), parameters, true, callback, userState);
        }

        public InvokeOperation<List<Responsible>> GetAllResponsiblesForBudget(int fbId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            base.ValidateMethod("GetAllResponsiblesForBudget", parameters);
            return this.InvokeOperation<List<Responsible>>("GetAllResponsiblesForBudget", typeof(List<Responsible>), parameters, true, null, null);
        }

        /// <summary>
        /// throwException is forwarded as a value, and its effect is decided by the server.
        /// Although the call reads like a lookup, it is sent with side effects true, so it goes as
        /// a POST.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same request as the callback overload above, with null passed for the callback and the
        /// state.
        /// </summary>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Adds the company id in front of the same nameOrNumber and throwException pair used by
        /// GetBasicSetting.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same request as the callback overload above, with null passed for the callback and the
        /// state.
        /// </summary>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            base.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// A single int id in, a string out in Value. It is sent as a POST like every invoke
        /// operation in this context.
        /// </summary>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            base.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Sends lcid next to messageID under the key "lcid". What the server does with that value
        /// is not shown here.
        /// </summary>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            base.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// Two required ints, resourceId and settingId, produce a string result.
        /// </summary>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }

        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            base.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, null, null);
        }

        /// <summary>
        /// The key "dimensionBudgetId" differs from the budget id keys used elsewhere and must stay
        /// exactly as written.
        /// </summary>
        public InvokeOperation<Nullable<int>> GetResponsibleId(Nullable<int> dimensionBudgetId, Action<InvokeOperation<Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dimensionBudgetId", dimensionBudgetId);
            base.ValidateMethod("GetResponsibleId", parameters);
            return this.InvokeOperation<Nullable<int>>("GetResponsibleId", typeof(Nullable<int>), parameters, true, callback, userState);
        }

        public InvokeOperation<Nullable<int>> GetResponsibleId(Nullable<int> dimensionBudgetId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("dimensionBudgetId", dimensionBudgetId);
            base.ValidateMethod("GetResponsibleId", parameters);
            return this.InvokeOperation<Nullable<int>>("GetResponsibleId", typeof(Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// Takes nullable budget and dimension numbers and returns a nullable int. Loaded entity
        /// sets are not refreshed by this call.
        /// </summary>
        public InvokeOperation<Nullable<int>> TransmitData(Nullable<int> fbId, Nullable<int> dimNum, Action<InvokeOperation<Nullable<int>>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("dimNum", dimNum);
            base.ValidateMethod("TransmitData", parameters);
            return this.InvokeOperation<Nullable<int>>("TransmitData", typeof(Nullable<int>), parameters, true, callback, userState);
        }

        public InvokeOperation<Nullable<int>> TransmitData(Nullable<int> fbId, Nullable<int> dimNum)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("dimNum", dimNum);
            base.ValidateMethod("TransmitData", parameters);
            return this.InvokeOperation<Nullable<int>>("TransmitData", typeof(Nullable<int>), parameters, true, null, null);
        }

        /// <summary>
        /// All three arguments are nullable, but the result is a plain int, so Value is never null
        /// after a successful call.
        /// </summary>
        public InvokeOperation<int> UpdateDimensionDetail(Nullable<int> fbId, Nullable<int> dimNum, Nullable<int> dimDtlLevel, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("dimNum", dimNum);
            parameters.Add("dimDtlLevel", dimDtlLevel);
            base.ValidateMethod("UpdateDimensionDetail", parameters);
            return this.InvokeOperation<int>("UpdateDimensionDetail", typeof(int), parameters, true, callback, userState);
        }

        /// <summary>
        /// Same request as the callback overload above, with null passed for the callback and the
        /// state.
        /// </summary>
        public InvokeOperation<int> UpdateDimensionDetail(Nullable<int> fbId, Nullable<int> dimNum, Nullable<int> dimDtlLevel)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("fbId", fbId);
            parameters.Add("dimNum", dimNum);
            parameters.Add("dimDtlLevel", dimDtlLevel);
            base.ValidateMethod("UpdateDimensionDetail", parameters);
            return this.InvokeOperation<int>("UpdateDimensionDetail", typeof(int), parameters, true, null, null);
        }

        /// <summary>
        /// The base class calls this when it needs its container. The set accessors above can reach
        /// only the types the returned container registers; asking for any other type makes
        /// GetEntitySet throw.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new FinanceBudgetDomainContextEntityContainer();
        }

        /// <summary>
        /// Holds the context's entity sets and tracks the changes made to them, which become the
        /// change set that SubmitChanges sends to the server.
        /// </summary>
        internal sealed class FinanceBudgetDomainContextEntityContainer : EntityContainer
        {
            public FinanceBudgetDomainContextEntityContainer()
            {
                // Eleven sets are registered, one for each accessor. Four allow Edit:
                // AccountBudgeting, DimensionBudgetAccount, DimensionBudgeting and FinanceBudget.
                // Seven allow None and are read-only. Because no set allows Add or Remove, a
                // submit can carry only modifications of loaded entities.
                this.CreateEntitySet<AccountBudgeting>(EntitySetOperations.Edit);
                this.CreateEntitySet<Dimension>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionBudgetAccount>(EntitySetOperations.Edit);
                this.CreateEntitySet<DimensionBudgeting>(EntitySetOperations.Edit);
                this.CreateEntitySet<DimensionDetailNameList>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionTemp>(EntitySetOperations.None);
                this.CreateEntitySet<FinAccount>(EntitySetOperations.None);
                this.CreateEntitySet<FinanceBudget>(EntitySetOperations.Edit);
                this.CreateEntitySet<FinYear>(EntitySetOperations.None);
                this.CreateEntitySet<RealAcc>(EntitySetOperations.None);
                this.CreateEntitySet<Responsible>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// Each operation appears as a Begin and End pair in the asynchronous pattern. The web
        /// domain client finds the pair by prefixing Begin and End to the operation name passed by
        /// the wrappers. The Action strings are what the server dispatches on, so renaming a server
        /// operation means changing the method names, the actions and the matching wrapper names
        /// together.
        /// </summary>
        [ServiceContract]
        public interface IFinanceBudgetDomainServiceContract
        {
            /// <summary>
            /// The fault contract lets a server exception arrive as a DomainServiceFault. The
            /// client then reports it as the operation's Error instead of a transport failure.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/AddDimension", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/AddDimensionResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/AddDimensionDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginAddDimension(int FbId, int dimNum, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Called by the client after the request completes. Its int becomes Value on the
            /// InvokeOperation returned by AddDimension.
            /// </summary>
            int EndAddDimension(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/AddDimensionAccount", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/AddDimensionAccountResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/AddDimensionAccountDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginAddDimensionAccount(int fbId, IEnumerable<int> accIds, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns nothing, matching the non-generic InvokeOperation that AddDimensionAccount
            /// returns.
            /// </summary>
            void EndAddDimensionAccount(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/AddDimensionDetail", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/AddDimensionDetailResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/AddDimensionDetailDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginAddDimensionDetail(Nullable<int> fbId, Nullable<int> dimNum, Nullable<int> dimDtlId, AsyncCallback callback, object asyncState);

            Nullable<int> EndAddDimensionDetail(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/AddNewAccountBudget", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/AddNewAccountBudgetResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/AddNewAccountBudgetDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginAddNewAccountBudget(int fbId, IEnumerable<int> accIds, AsyncCallback callback, object asyncState);

            void EndAddNewAccountBudget(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/ApproveBudget", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/ApproveBudgetResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/ApproveBudgetDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginApproveBudget(Nullable<int> fbId, AsyncCallback callback, object asyncState);

            Nullable<int> EndApproveBudget(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/ConvertTextBytesToUTF8", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The returned array becomes Value on the operation returned by
            /// ConvertTextBytesToUTF8.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/ConvertTextBytesToUTF8String", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, AsyncCallback callback, object asyncState);

            string EndConvertTextBytesToUTF8String(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/CreateNewBudget", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/CreateNewBudgetResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/CreateNewBudgetDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginCreateNewBudget(Nullable<int> compId, Nullable<int> finYearId, string title, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The nullable id returned here is what CreateNewBudget exposes as Value.
            /// </summary>
            Nullable<int> EndCreateNewBudget(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/DeleteAccountBudget", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/DeleteAccountBudgetResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/DeleteAccountBudgetDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginDeleteAccountBudget(int fbId, IEnumerable<int> accId, AsyncCallback callback, object asyncState);

            Nullable<int> EndDeleteAccountBudget(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/DeleteBudget", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/DeleteBudgetResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/DeleteBudgetDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginDeleteBudget(int fbId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns a plain int, matching DeleteBudget's generic argument.
            /// </summary>
            int EndDeleteBudget(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/DeleteDimension", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/DeleteDimensionResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/DeleteDimensionDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginDeleteDimension(int FbdId, AsyncCallback callback, object asyncState);

            int EndDeleteDimension(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/DeleteDimensionAccount", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/DeleteDimensionAccountResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/DeleteDimensionAccountDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginDeleteDimensionAccount(int fbId, int accId, AsyncCallback callback, object asyncState);

            int EndDeleteDimensionAccount(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/DuplicateBudget", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/DuplicateBudgetResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/DuplicateBudgetDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginDuplicateBudget(Nullable<int> fbId, bool excludeDimensions, AsyncCallback callback, object asyncState);

            Nullable<int> EndDuplicateBudget(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/FinBud_DimensionUpdate", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/FinBud_DimensionUpdateResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/FinBud_DimensionUpdateDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginFinBud_DimensionUpdate(Nullable<int> fbId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns nothing, like EndFinBud_YearUpdate below.
            /// </summary>
            void EndFinBud_DimensionUpdate(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/FinBud_YearUpdate", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/FinBud_YearUpdateResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/FinBud_YearUpdateDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginFinBud_YearUpdate(Nullable<int> fbId, AsyncCallback callback, object asyncState);

            void EndFinBud_YearUpdate(IAsyncResult result);

            /// <summary>
            /// WebGet appears only on the query operations. It permits an HTTP GET, which matches
            /// the side-effect-free flag given to CreateQuery. Invoke operations lack it and are
            /// sent as POST.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetAccountBudgets", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetAccountBudgetsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetAccountBudgetsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetAccountBudgets(int compId, int FbId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// A QueryResult carries the root entities, any included entities and a total count,
            /// which the context merges into the matching entity set.
            /// </summary>
            QueryResult<AccountBudgeting> EndGetAccountBudgets(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetAccountByDimensionBudget", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetAccountByDimensionBudgetResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetAccountByDimensionBudgetDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetAccountByDimensionBudget(int compId, int FbId, AsyncCallback callback, object asyncState);

            QueryResult<DimensionBudgetAccount> EndGetAccountByDimensionBudget(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetAllAccountBudgets", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetAllAccountBudgetsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetAllAccountBudgetsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetAllAccountBudgets(int compId, int FbId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Declares FinAccount as the result type, the same as EndGetAllDimensionAccount, so
            /// both queries feed one set.
            /// </summary>
            QueryResult<FinAccount> EndGetAllAccountBudgets(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetAllDimension", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetAllDimensionResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetAllDimensionDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetAllDimension(int dimNum, Nullable<int> respResId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The nullable respResId on this method matches the nullable parameter of
            /// GetAllDimensionQuery.
            /// </summary>
            QueryResult<DimensionDetailNameList> EndGetAllDimension(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetAllDimensionAccount", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetAllDimensionAccountResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetAllDimensionAccountDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetAllDimensionAccount(int compId, int FbId, AsyncCallback callback, object asyncState);

            QueryResult<FinAccount> EndGetAllDimensionAccount(IAsyncResult result);

            /// <summary>
            /// Declared without WebGet because it is an invoke operation, even though it returns
            /// entities.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetAllResponsiblesForBudget", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetAllResponsiblesForBudgetResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetAllResponsiblesForBudgetDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetAllResponsiblesForBudget(int fbId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns a plain list rather than a QueryResult, which is why its entities are not
            /// merged into an entity set.
            /// </summary>
            List<Responsible> EndGetAllResponsiblesForBudget(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetBasicSetting", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetBasicSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);

            string EndGetBasicSetting(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetCompanySetting", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetCompanySettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, AsyncCallback callback, object asyncState);

            string EndGetCompanySetting(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetDimensionBudgets", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetDimensionBudgetsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetDimensionBudgetsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetDimensionBudgets(int fbId, Nullable<int> dimNum, Nullable<int> respResId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The two nullable parameters match the nullable dimNum and respResId in
            /// GetDimensionBudgetsQuery.
            /// </summary>
            QueryResult<DimensionBudgeting> EndGetDimensionBudgets(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetDimensions", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetDimensionsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetDimensionsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetDimensions(int fbId, AsyncCallback callback, object asyncState);

            QueryResult<Dimension> EndGetDimensions(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetDimensionsByFbId", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetDimensionsByFbIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetDimensionsByFbIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetDimensionsByFbId(int FbId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Declares DimensionTemp as the result type, separate from the Dimension type returned
            /// by EndGetDimensions.
            /// </summary>
            QueryResult<DimensionTemp> EndGetDimensionsByFbId(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetFinanceBudgets", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetFinanceBudgetsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetFinanceBudgetsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetFinanceBudgets(int compId, AsyncCallback callback, object asyncState);

            QueryResult<FinanceBudget> EndGetFinanceBudgets(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetFinanceBudgetsById", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetFinanceBudgetsByIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetFinanceBudgetsByIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetFinanceBudgetsById(int compId, int fbId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Shares the FinanceBudget result type with EndGetFinanceBudgets, which is why both
            /// loads merge into one set.
            /// </summary>
            QueryResult<FinanceBudget> EndGetFinanceBudgetsById(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetFinYears", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetFinYearsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetFinYearsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetFinYears(int compId, AsyncCallback callback, object asyncState);

            QueryResult<FinYear> EndGetFinYears(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetMessageByID", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetMessageByIDDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMessageByID(int messageID, AsyncCallback callback, object asyncState);

            string EndGetMessageByID(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetMessageByIDWithLcid", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetMessageByIDWithLcidDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, AsyncCallback callback, object asyncState);

            string EndGetMessageByIDWithLcid(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetRealAccounts", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetRealAccountsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetRealAccountsDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetRealAccounts(int compId, Nullable<int> finYearId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The nullable finYearId here matches the nullable argument of GetRealAccountsQuery.
            /// </summary>
            QueryResult<RealAcc> EndGetRealAccounts(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetResourceSetting", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetResourceSettingDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, AsyncCallback callback, object asyncState);

            string EndGetResourceSetting(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetResponsible", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetResponsibleResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetResponsibleDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            [WebGet]
            IAsyncResult BeginGetResponsible(int fbId, int dimNum, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The only query that fills the Responsibles set.
            /// </summary>
            QueryResult<Responsible> EndGetResponsible(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/GetResponsibleId", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/GetResponsibleIdResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/GetResponsibleIdDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginGetResponsibleId(Nullable<int> dimensionBudgetId, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Its nullable int becomes Value for GetResponsibleId.
            /// </summary>
            Nullable<int> EndGetResponsibleId(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/TransmitData", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/TransmitDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/TransmitDataDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginTransmitData(Nullable<int> fbId, Nullable<int> dimNum, AsyncCallback callback, object asyncState);

            Nullable<int> EndTransmitData(IAsyncResult result);

            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/UpdateDimensionDetail", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/UpdateDimensionDetailResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/UpdateDimensionDetailDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginUpdateDimensionDetail(Nullable<int> fbId, Nullable<int> dimNum, Nullable<int> dimDtlLevel, AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns a plain int even though every input is nullable, matching the generic
            /// argument of UpdateDimensionDetail.
            /// </summary>
            int EndUpdateDimensionDetail(IAsyncResult result);

            /// <summary>
            /// No wrapper above calls this operation. DomainContext.SubmitChanges builds the change
            /// set from entities modified in the four editable sets and sends it here.
            /// </summary>
            [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/FinanceBudgetDomainService/SubmitChanges", ReplyAction = "http://tempuri.org/FinanceBudgetDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action = "http://tempuri.org/FinanceBudgetDomainService/SubmitChangesDomainServiceFault", Name = "DomainServiceFault", Namespace = "DomainServices")]
            IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, AsyncCallback callback, object asyncState);

            /// <summary>
            /// The returned entries carry the server's values and any validation or concurrency
            /// errors. The context applies them back to the submitted entities.
            /// </summary>
            IEnumerable<ChangeSetEntry> EndSubmitChanges(IAsyncResult result);
        }
    }
}
