/*
 * Gives a client a typed gateway to the mileage settings domain service, built on the
 * DomainContext base class. The gateway has three parts: entity sets that hold what has been
 * loaded, factory methods that build queries, and methods that call named service operations. Each
 * query and invoke method puts its arguments into a dictionary keyed by parameter name, passes it
 * to ValidateMethod, and then hands the same dictionary to the base class, which sends the request
 * through the DomainClient chosen in the constructor. Loaded entities land in the sets of the
 * nested entity container, and each set's operation flags decide which local changes a later
 * SubmitChanges may carry. The nested contract interface declares the asynchronous Begin/End pairs
 * the domain client calls: one pair per query or operation, and one pair for submitting changes.
 */
namespace WorkBook.Server.Services.Setup.MileageSettings {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    /// <summary>
    /// The 'MileageSettingDomainContext' DomainContext.
    /// </summary>
    public sealed class MileageSettingDomainContext : DomainContext {
        /// <summary>
        /// Initializes a new instance of the <see cref="MileageSettingDomainContext"/> class.
        /// </summary>
        public MileageSettingDomainContext() : 
                this(new WebDomainClient<MileageSettingDomainContext.IMileageSettingDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-MileageSettings-MileageSettingDomain" +
                            "Service.svc", UriKind.Relative))) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MileageSettingDomainContext"/> class.
        /// </summary>
        public MileageSettingDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<MileageSettingDomainContext.IMileageSettingDomainServiceContract>(serviceUri)) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MileageSettingDomainContext"/> class.
        /// </summary>
        public MileageSettingDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }

        /// <summary>
        /// Gets the set of <see cref="Act"/> entities that can be returned by the 'MileageSettingDomainService'.
        /// </summary>
        public EntitySet<Act> Acts {
            // Reads through base.EntityContainer, which the base class obtains from
            // CreateEntityContainer near the end of this class. No set is created here, so every
            // property like this one depends on the container having registered the type.
            get {
                // This is the set into which Load merges the results of GetActivitiesQuery. The
                // container registers it with EntitySetOperations.None, so on the client it only
                // holds loaded Act entities and cannot add or remove them.
                return base.EntityContainer.GetEntitySet<Act>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="ArpVat"/> entities that can be returned by the 'MileageSettingDomainService'.
        /// </summary>
        public EntitySet<ArpVat> ArpVats {
            // Like every property in this group, this returns the same set instance each time for
            // a given context, so bindings to it keep seeing later loads.
            get {
                // Holds the ArpVat entities loaded through GetArpVatQuery. The container registers
                // the set without Add, Edit or Remove.
                return base.EntityContainer.GetEntitySet<ArpVat>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Comp"/> entities that can be returned by the 'MileageSettingDomainService'.
        /// </summary>
        public EntitySet<Comp> Comps {
            // The container creates the Comp set once for this context, and this getter only looks
            // it up by type.
            get {
                // Comp entities from GetCompQuery collect here. The set is read-only on the client
                // because it is registered with EntitySetOperations.None.
                return base.EntityContainer.GetEntitySet<Comp>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Currency"/> entities that can be returned by the 'MileageSettingDomainService'.
        /// </summary>
        public EntitySet<Currency> Currencies {
            // The property is named Currencies, but the set's type is Currency; the lookup goes by
            // type, not by name.
            get {
                // Receives the results of GetCurrencyQuery. The set is registered without any
                // allowed operations, so Add or Remove on it throws InvalidOperationException.
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="DriveLocationCombination"/> entities that can be returned by the 'MileageSettingDomainService'.
        /// </summary>
        public EntitySet<DriveLocationCombination> DriveLocationCombinations {
            // Unlike the lookup sets, this set is registered with Add and Edit, so it can collect
            // new and changed entities for SubmitChanges.
            get {
                // New DriveLocationCombination entities added here, and loaded ones that are then
                // changed, travel with the next SubmitChanges. Remove is not among the set's
                // flags, so calling Remove throws.
                return base.EntityContainer.GetEntitySet<DriveLocationCombination>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="DriveLocation"/> entities that can be returned by the 'MileageSettingDomainService'.
        /// </summary>
        public EntitySet<DriveLocation> DriveLocations {
            // The flags for this set differ from those of DriveLocationCombinations, even though
            // both relate to drive locations.
            get {
                // The set allows only Edit. Loaded DriveLocation entities may be changed and
                // submitted, but Add or Remove on this set throws.
                return base.EntityContainer.GetEntitySet<DriveLocation>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="FinAccount"/> entities that can be returned by the 'MileageSettingDomainService'.
        /// </summary>
        public EntitySet<FinAccount> FinAccounts {
            // Filled by GetFinAccQuery(compId). Each load merges into this one set.
            get {
                // Entities loaded earlier with another compId stay in the set unless the caller
                // clears it, so a screen that switches companies can show accounts of both.
                return base.EntityContainer.GetEntitySet<FinAccount>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="MileageRate"/> entities that can be returned by the 'MileageSettingDomainService'.
        /// </summary>
        public EntitySet<MileageRate> MileageRates {
            // Registered with Add, Edit and Remove, so changes made to MileageRate entities here
            // can be sent with SubmitChanges.
            get {
                // Results of GetMileageRateQuery merge in here. Invoke operations such as
                // MileageRateAdd and MileageRateDel do not change this set, so their effect
                // appears here only after a reload.
                return base.EntityContainer.GetEntitySet<MileageRate>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="MileageRateGrp"/> entities that can be returned by the 'MileageSettingDomainService'.
        /// </summary>
        public EntitySet<MileageRateGrp> MileageRateGrps {
            // Like MileageRates, this set allows the full Add, Edit and Remove range on the
            // client.
            get {
                // Holds MileageRateGrp entities from GetMileageRateGrpQuery. The operations
                // MileageRateGrpAdd, MileageRateGrpDup and MilageRateGrpDelete run on the server
                // and leave this set as it is until the next load.
                return base.EntityContainer.GetEntitySet<MileageRateGrp>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="MileageRateGrpAvailableMileageRateResult"/> entities that can be returned by the 'MileageSettingDomainService'.
        /// </summary>
        public EntitySet<MileageRateGrpAvailableMileageRateResult> MileageRateGrpAvailableMileageRateResults {
            // Filled by a query that takes two ids, so the contents depend on the last
            // mileageRateId and compId loaded.
            get {
                // The set is registered with EntitySetOperations.None, so these results can only
                // be read and cannot be submitted back.
                return base.EntityContainer.GetEntitySet<MileageRateGrpAvailableMileageRateResult>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="MileageRateGrpDataVw"/> entities that can be returned by the 'MileageSettingDomainService'.
        /// </summary>
        public EntitySet<MileageRateGrpDataVw> MileageRateGrpDataVws {
            // Registered with Add, Edit and Remove, so MileageRateGrpDataVw entities can be
            // created, changed or removed locally and then submitted.
            get {
                // Receives GetMileageRateGrpDataVwQuery results. Entities from a load with another
                // mileageRateGrpId or compId remain until cleared.
                return base.EntityContainer.GetEntitySet<MileageRateGrpDataVw>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="Ress"/> entities that can be returned by the 'MileageSettingDomainService'.
        /// </summary>
        public EntitySet<Ress> Resses {
            // The set's type is Ress, and the property takes the plural Resses; both names are
            // used as they stand.
            get {
                // Results of GetRessQuery land here. The set is read-only on the client.
                return base.EntityContainer.GetEntitySet<Ress>();
            }
        }

        /// <summary>
        /// Gets the set of <see cref="SalesTaxCode"/> entities that can be returned by the 'MileageSettingDomainService'.
        /// </summary>
        public EntitySet<SalesTaxCode> SalesTaxCodes {
            // A further lookup set with no client-side operations allowed.
            get {
                // Holds SalesTaxCode entities from GetSalesTaxCodeQuery. Add or Remove on this set
                // throws InvalidOperationException.
                return base.EntityContainer.GetEntitySet<SalesTaxCode>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Act"/> entities.
        /// </summary>
        public EntityQuery<Act> GetActivitiesQuery() {
            // ValidateMethod checks the call against the validation rules declared for the named
            // method, and a failure throws before any request exists. Passing null stands for an
            // empty parameter list, so the string name must stay in step with this method's name.
            this.ValidateMethod("GetActivitiesQuery", null);
            // CreateQuery only builds the query; nothing is sent until the caller passes it to
            // Load. The name "GetActivities" must match BeginGetActivities in the contract below.
            // The false marks the query as free of side effects, which together with WebGet on the
            // contract lets it go as an HTTP GET. The true makes the query composable, so Where,
            // OrderBy, Skip or Take can be added before loading.
            return base.CreateQuery<Act>("GetActivities", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="ArpVat"/> entities.
        /// </summary>
        public EntityQuery<ArpVat> GetArpVatQuery() {
            // The same validation step as in every query method, here without parameters.
            this.ValidateMethod("GetArpVatQuery", null);
            // "GetArpVat" is the server query name, and it differs from this method's name by the
            // Query suffix. The flags again say no side effects and composable.
            return base.CreateQuery<ArpVat>("GetArpVat", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Comp"/> entities.
        /// </summary>
        public EntityQuery<Comp> GetCompQuery() {
            // Validation runs first, so an invalid call fails here rather than when Load is
            // called.
            this.ValidateMethod("GetCompQuery", null);
            // Builds a composable, side-effect-free query on "GetComp". The results merge into the
            // Comps set when loaded.
            return base.CreateQuery<Comp>("GetComp", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Currency"/> entities.
        /// </summary>
        public EntityQuery<Currency> GetCurrencyQuery() {
            // A parameterless query, so only the method name is checked.
            this.ValidateMethod("GetCurrencyQuery", null);
            // "GetCurrency" pairs with BeginGetCurrency and EndGetCurrency in the contract, and
            // renaming one side alone breaks the call.
            return base.CreateQuery<Currency>("GetCurrency", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="DriveLocationCombination"/> entities.
        /// </summary>
        public EntityQuery<DriveLocationCombination> GetDriveLocationCombinationsQuery() {
            // The validation name carries the Query suffix, while the server name passed below
            // does not.
            this.ValidateMethod("GetDriveLocationCombinationsQuery", null);
            // Loading this query fills DriveLocationCombinations. Because the query is composable,
            // a filter added by the caller is applied by the service, not on the client.
            return base.CreateQuery<DriveLocationCombination>("GetDriveLocationCombinations", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="DriveLocation"/> entities.
        /// </summary>
        public EntityQuery<DriveLocation> GetDriveLocationsQuery() {
            // Same pattern: validate by method name, then build the query.
            this.ValidateMethod("GetDriveLocationsQuery", null);
            // Results of "GetDriveLocations" merge into the DriveLocations set, whose only allowed
            // client operation is Edit.
            return base.CreateQuery<DriveLocation>("GetDriveLocations", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="FinAccount"/> entities.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "This parameter is validated.")]
        public EntityQuery<FinAccount> GetFinAccQuery(int compId) {
            // Parameters travel by name, so the key must match the compId parameter of
            // BeginGetFinAcc. For GetFinAccQuery(5), the dictionary holds one entry: compId = 5.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // An int cannot be null, so there is no null case for this value. Any int, including
            // zero or a negative number, passes through unchanged.
            parameters.Add("compId", compId);
            // The dictionary is validated before it is handed to CreateQuery, so a value that
            // breaks a declared rule throws here.
            this.ValidateMethod("GetFinAccQuery", parameters);
            // The same dictionary goes into the query. Unlike the parameterless queries, this one
            // sends compId with the request.
            return base.CreateQuery<FinAccount>("GetFinAcc", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="MileageRate"/> entities.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "This parameter is validated.")]
        public EntityQuery<MileageRate> GetMileageRateQuery(int compId) {
            // One entry, keyed compId, to match BeginGetMileageRate. For GetMileageRateQuery(3),
            // it is compId = 3.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            // Validation looks at the method name together with the parameter values.
            this.ValidateMethod("GetMileageRateQuery", parameters);
            // Composable and free of side effects, like every query here. The caller can narrow
            // the rates for a company further with a Where before calling Load.
            return base.CreateQuery<MileageRate>("GetMileageRate", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="MileageRateGrp"/> entities.
        /// </summary>
        public EntityQuery<MileageRateGrp> GetMileageRateGrpQuery() {
            // No parameters, so the whole set the server query returns comes back unless the
            // caller composes a filter.
            this.ValidateMethod("GetMileageRateGrpQuery", null);
            // "GetMileageRateGrp" takes no compId, unlike GetMileageRate, so the group query is
            // not scoped by company at this level.
            return base.CreateQuery<MileageRateGrp>("GetMileageRateGrp", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="MileageRateGrpAvailableMileageRateResult"/> entities.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "This parameter is validated.")]
        public EntityQuery<MileageRateGrpAvailableMileageRateResult> GetMileageRateGrpAvailableMileageRateQuery(int mileageRateId, int compId) {
            // The keys must match BeginGetMileageRateGrpAvailableMileageRate's mileageRateId and
            // compId. Insertion order does not matter, because values are matched by name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("mileageRateId", mileageRateId);
            // For GetMileageRateGrpAvailableMileageRateQuery(12, 3), the dictionary holds
            // mileageRateId = 12 and compId = 3.
            parameters.Add("compId", compId);
            // Both values are validated together under the query method's name.
            this.ValidateMethod("GetMileageRateGrpAvailableMileageRateQuery", parameters);
            // The server name drops the Query suffix and the Result suffix of the entity type. The
            // results fill the read-only MileageRateGrpAvailableMileageRateResults set.
            return base.CreateQuery<MileageRateGrpAvailableMileageRateResult>("GetMileageRateGrpAvailableMileageRate", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="MileageRateGrpDataVw"/> entities.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "This parameter is validated.")]
        public EntityQuery<MileageRateGrpDataVw> GetMileageRateGrpDataVwQuery(int mileageRateGrpId, int compId) {
            // mileageRateGrpId and compId are separate keys, and each is matched to the parameter
            // of the same name on BeginGetMileageRateGrpDataVw.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("mileageRateGrpId", mileageRateGrpId);
            // A second call of Add with an existing key would throw ArgumentException, so each key
            // appears once.
            parameters.Add("compId", compId);
            // Validation uses the method name with its Query suffix.
            this.ValidateMethod("GetMileageRateGrpDataVwQuery", parameters);
            // The resulting entities go into MileageRateGrpDataVws, which allows Add, Edit and
            // Remove, so rows loaded by this query can be changed and submitted.
            return base.CreateQuery<MileageRateGrpDataVw>("GetMileageRateGrpDataVw", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Ress"/> entities.
        /// </summary>
        public EntityQuery<Ress> GetRessQuery() {
            // A parameterless query, validated by name alone.
            this.ValidateMethod("GetRessQuery", null);
            // Builds the "GetRess" query. The results merge into the Resses set.
            return base.CreateQuery<Ress>("GetRess", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="SalesTaxCode"/> entities.
        /// </summary>
        public EntityQuery<SalesTaxCode> GetSalesTaxCodeQuery() {
            // The last parameterless query, following the same validate-then-create order.
            this.ValidateMethod("GetSalesTaxCodeQuery", null);
            // "GetSalesTaxCode" results fill SalesTaxCodes. Like all these queries, nothing is
            // sent until Load is called.
            return base.CreateQuery<SalesTaxCode>("GetSalesTaxCode", null, false, true);
        }

        /// <summary>
        /// Invokes the 'MilageRateGrpDelete' operation.
        /// </summary>
        /// <param name="milageRateGrpId">The 'milageRateGrpId' invocation parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="userState">The user state</param>
        /// <returns>The named invoke operation.</returns>
        public InvokeOperation MilageRateGrpDelete(int milageRateGrpId, Action<InvokeOperation> callback, object userState) {
            // Invoke operations build their parameters the same way as queries. The key
            // milageRateGrpId keeps the spelling of BeginMilageRateGrpDelete's parameter, and it
            // must stay that way for the value to bind.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("milageRateGrpId", milageRateGrpId);
            // Validation happens before anything is sent, so an invalid id throws here rather than
            // reaching the service.
            this.ValidateMethod("MilageRateGrpDelete", parameters);
            // Unlike CreateQuery, this sends the request at once. typeof(void) says no value comes
            // back, and hasSideEffects true sends the call as an HTTP POST. The callback, when not
            // null, runs when the operation completes, whether it succeeds or fails, and userState
            // is then available as UserState on the operation.
            return this.InvokeOperation("MilageRateGrpDelete", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'MilageRateGrpDelete' operation.
        /// </summary>
        /// <param name="milageRateGrpId">The 'milageRateGrpId' invocation parameter.</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Parameters are validated.")]
        public InvokeOperation MilageRateGrpDelete(int milageRateGrpId) {
            // This overload builds exactly the same dictionary as the callback overload above.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("milageRateGrpId", milageRateGrpId);
            this.ValidateMethod("MilageRateGrpDelete", parameters);
            // Passing null for both callback and userState means the caller must watch the
            // returned operation's Completed event or IsComplete to learn the outcome. If an error
            // is not marked as handled, the base class raises it when the operation completes.
            return this.InvokeOperation("MilageRateGrpDelete", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the 'MileageLocationAdd' operation.
        /// </summary>
        /// <param name="locA">The 'locA' invocation parameter.</param>
        /// <param name="locB">The 'locB' invocation parameter.</param>
        /// <param name="Distance">The 'Distance' invocation parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="userState">The user state</param>
        /// <returns>The named invoke operation.</returns>
        public InvokeOperation MileageLocationAdd(Nullable<int> locA, Nullable<int> locB, decimal Distance, Action<InvokeOperation> callback, object userState) {
            // locA and locB are Nullable<int>, so null is a legal value here.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A null is stored as a null entry, not left out. MileageLocationAdd(null, 7, 12.5m)
            // sends locA = null, locB = 7 and Distance = 12.5.
            parameters.Add("locA", locA);
            parameters.Add("locB", locB);
            // The key keeps the capital D of the parameter name, to match Distance in
            // BeginMileageLocationAdd. The dictionary's default string comparer is case-sensitive,
            // so "distance" would be a different key.
            parameters.Add("Distance", Distance);
            // The three values are validated together under the operation name.
            this.ValidateMethod("MileageLocationAdd", parameters);
            // This starts a side-effecting POST with no return value. Any change it makes on the
            // server appears in DriveLocations or DriveLocationCombinations only after those sets
            // are reloaded.
            return this.InvokeOperation("MileageLocationAdd", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'MileageLocationAdd' operation.
        /// </summary>
        /// <param name="locA">The 'locA' invocation parameter.</param>
        /// <param name="locB">The 'locB' invocation parameter.</param>
        /// <param name="Distance">The 'Distance' invocation parameter.</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Parameters are validated.")]
        public InvokeOperation MileageLocationAdd(Nullable<int> locA, Nullable<int> locB, decimal Distance) {
            // Same parameters as the callback overload, and the same null handling for locA and
            // locB.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("locA", locA);
            parameters.Add("locB", locB);
            parameters.Add("Distance", Distance);
            this.ValidateMethod("MileageLocationAdd", parameters);
            // Without a callback, completion and errors have to be observed on the returned
            // InvokeOperation.
            return this.InvokeOperation("MileageLocationAdd", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the 'MileageLocationDel' operation.
        /// </summary>
        /// <param name="RecId">The 'RecId' invocation parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="userState">The user state</param>
        /// <returns>The named invoke operation.</returns>
        public InvokeOperation MileageLocationDel(IEnumerable<int> RecId, Action<InvokeOperation> callback, object userState) {
            // RecId is an IEnumerable<int>, so several ids go in one call. The key keeps its
            // capital R to match BeginMileageLocationDel.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The sequence is stored as given, and a null sequence becomes a null entry. Passing
            // new[] { 4, 9 } sends the two ids 4 and 9 under the one key.
            parameters.Add("RecId", RecId);
            // Validation sees the sequence as a single value.
            this.ValidateMethod("MileageLocationDel", parameters);
            // A delete through this operation does not remove anything from the local entity sets.
            // Entities already loaded stay there until the sets are reloaded or cleared.
            return this.InvokeOperation("MileageLocationDel", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'MileageLocationDel' operation.
        /// </summary>
        /// <param name="RecId">The 'RecId' invocation parameter.</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Parameters are validated.")]
        public InvokeOperation MileageLocationDel(IEnumerable<int> RecId) {
            // Builds the same single-entry dictionary as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("RecId", RecId);
            this.ValidateMethod("MileageLocationDel", parameters);
            // Fire-and-observe form: the returned operation is the only handle on the outcome.
            return this.InvokeOperation("MileageLocationDel", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the 'MileageRateAdd' operation.
        /// </summary>
        /// <param name="matName">The 'matName' invocation parameter.</param>
        /// <param name="currency">The 'currency' invocation parameter.</param>
        /// <param name="activityId">The 'activityId' invocation parameter.</param>
        /// <param name="compId">The 'compId' invocation parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="userState">The user state</param>
        /// <returns>The named invoke operation.</returns>
        public InvokeOperation<Nullable<int>> MileageRateAdd(string matName, int currency, int activityId, int compId, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            // Four entries, keyed to match BeginMileageRateAdd: matName, currency, activityId and
            // compId.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // matName is a string, so a null value is added as a null entry. Whether that passes
            // depends on the validation below and on the service.
            parameters.Add("matName", matName);
            parameters.Add("currency", currency);
            parameters.Add("activityId", activityId);
            // For MileageRateAdd("Car", 1, 20, 3), the dictionary reads matName = "Car", currency
            // = 1, activityId = 20, compId = 3.
            parameters.Add("compId", compId);
            // Any validation rule on these parameters fails here, before the request is made.
            this.ValidateMethod("MileageRateAdd", parameters);
            // The generic form returns InvokeOperation<Nullable<int>>. Its Value holds the
            // server's int? only after completion, and that can be null, so callers should check
            // HasError and then Value before using the number.
            return this.InvokeOperation<Nullable<int>>("MileageRateAdd", typeof(Nullable<int>), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'MileageRateAdd' operation.
        /// </summary>
        /// <param name="matName">The 'matName' invocation parameter.</param>
        /// <param name="currency">The 'currency' invocation parameter.</param>
        /// <param name="activityId">The 'activityId' invocation parameter.</param>
        /// <param name="compId">The 'compId' invocation parameter.</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Parameters are validated.")]
        public InvokeOperation<Nullable<int>> MileageRateAdd(string matName, int currency, int activityId, int compId) {
            // Same four keys and the same order as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("matName", matName);
            parameters.Add("currency", currency);
            parameters.Add("activityId", activityId);
            parameters.Add("compId", compId);
            this.ValidateMethod("MileageRateAdd", parameters);
            // The return type is passed twice, as the type argument and as typeof(Nullable<int>),
            // and the two must agree for the returned value to be read back.
            return this.InvokeOperation<Nullable<int>>("MileageRateAdd", typeof(Nullable<int>), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the 'MileageRateDel' operation.
        /// </summary>
        /// <param name="mileageRateId">The 'mileageRateId' invocation parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="userState">The user state</param>
        /// <returns>The named invoke operation.</returns>
        public InvokeOperation MileageRateDel(int mileageRateId, Action<InvokeOperation> callback, object userState) {
            // One entry, mileageRateId, matching BeginMileageRateDel's parameter name.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("mileageRateId", mileageRateId);
            // Validation runs under the name "MileageRateDel", which is also the wire name of the
            // operation.
            this.ValidateMethod("MileageRateDel", parameters);
            // A side-effecting POST with no return value. The MileageRates set still holds the
            // deleted rate until it is reloaded or the entity is detached.
            return this.InvokeOperation("MileageRateDel", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'MileageRateDel' operation.
        /// </summary>
        /// <param name="mileageRateId">The 'mileageRateId' invocation parameter.</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Parameters are validated.")]
        public InvokeOperation MileageRateDel(int mileageRateId) {
            // Rebuilds the same dictionary, so the two overloads cannot drift apart in their keys.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("mileageRateId", mileageRateId);
            this.ValidateMethod("MileageRateDel", parameters);
            // Passes null callback and null userState to the same InvokeOperation call used by the
            // overload above.
            return this.InvokeOperation("MileageRateDel", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the 'MileageRateGrpAdd' operation.
        /// </summary>
        /// <param name="name">The 'name' invocation parameter.</param>
        /// <param name="currency">The 'currency' invocation parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="userState">The user state</param>
        /// <returns>The named invoke operation.</returns>
        public InvokeOperation<Nullable<int>> MileageRateGrpAdd(string name, int currency, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            // name and currency become two entries. The int currency here is a plain number, not a
            // Currency entity.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("name", name);
            // For MileageRateGrpAdd("Standard", 2), the dictionary holds name = "Standard" and
            // currency = 2.
            parameters.Add("currency", currency);
            // Both values are validated together under the operation name.
            this.ValidateMethod("MileageRateGrpAdd", parameters);
            // This returns InvokeOperation<Nullable<int>>, whose Value is read after completion
            // and may be null. The new group appears in MileageRateGrps only after that set is
            // reloaded.
            return this.InvokeOperation<Nullable<int>>("MileageRateGrpAdd", typeof(Nullable<int>), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'MileageRateGrpAdd' operation.
        /// </summary>
        /// <param name="name">The 'name' invocation parameter.</param>
        /// <param name="currency">The 'currency' invocation parameter.</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Parameters are validated.")]
        public InvokeOperation<Nullable<int>> MileageRateGrpAdd(string name, int currency) {
            // Same keys as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("name", name);
            parameters.Add("currency", currency);
            this.ValidateMethod("MileageRateGrpAdd", parameters);
            // Completion and any error must be observed on the returned operation, because no
            // callback is supplied.
            return this.InvokeOperation<Nullable<int>>("MileageRateGrpAdd", typeof(Nullable<int>), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the 'MileageRateGrpDataAdd' operation.
        /// </summary>
        /// <param name="mileageRateGrpId">The 'mileageRateGrpId' invocation parameter.</param>
        /// <param name="mileageRateGrpItems">The 'mileageRateGrpItems' invocation parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="userState">The user state</param>
        /// <returns>The named invoke operation.</returns>
        public InvokeOperation MileageRateGrpDataAdd(int mileageRateGrpId, string mileageRateGrpItems, Action<InvokeOperation> callback, object userState) {
            // mileageRateGrpItems is passed as one string. Its format is whatever the service
            // expects, and this method does not check or build it.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("mileageRateGrpId", mileageRateGrpId);
            // A null string is added as a null entry, not omitted.
            parameters.Add("mileageRateGrpItems", mileageRateGrpItems);
            // Validation covers both the id and the string.
            this.ValidateMethod("MileageRateGrpDataAdd", parameters);
            // A side-effecting POST with no return value. MileageRateGrpDataVws is not updated by
            // this call and needs a reload to show the added rows.
            return this.InvokeOperation("MileageRateGrpDataAdd", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'MileageRateGrpDataAdd' operation.
        /// </summary>
        /// <param name="mileageRateGrpId">The 'mileageRateGrpId' invocation parameter.</param>
        /// <param name="mileageRateGrpItems">The 'mileageRateGrpItems' invocation parameter.</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Parameters are validated.")]
        public InvokeOperation MileageRateGrpDataAdd(int mileageRateGrpId, string mileageRateGrpItems) {
            // Builds the same two entries as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("mileageRateGrpId", mileageRateGrpId);
            parameters.Add("mileageRateGrpItems", mileageRateGrpItems);
            this.ValidateMethod("MileageRateGrpDataAdd", parameters);
            // The caller observes completion on the returned operation.
            return this.InvokeOperation("MileageRateGrpDataAdd", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the 'MileageRateGrpDataDelete' operation.
        /// </summary>
        /// <param name="mileageRateGrpId">The 'mileageRateGrpId' invocation parameter.</param>
        /// <param name="mileageRateGrpItems">The 'mileageRateGrpItems' invocation parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="userState">The user state</param>
        /// <returns>The named invoke operation.</returns>
        public InvokeOperation MileageRateGrpDataDelete(int mileageRateGrpId, string mileageRateGrpItems, Action<InvokeOperation> callback, object userState) {
            // Same parameter shape as MileageRateGrpDataAdd: a group id plus the items as one
            // string.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("mileageRateGrpId", mileageRateGrpId);
            // The string is sent as given. For MileageRateGrpDataDelete(8, s), the dictionary
            // holds mileageRateGrpId = 8 and mileageRateGrpItems = s.
            parameters.Add("mileageRateGrpItems", mileageRateGrpItems);
            // Validation uses the operation name "MileageRateGrpDataDelete".
            this.ValidateMethod("MileageRateGrpDataDelete", parameters);
            // Rows removed on the server stay in the local MileageRateGrpDataVws set until it is
            // reloaded or cleared.
            return this.InvokeOperation("MileageRateGrpDataDelete", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'MileageRateGrpDataDelete' operation.
        /// </summary>
        /// <param name="mileageRateGrpId">The 'mileageRateGrpId' invocation parameter.</param>
        /// <param name="mileageRateGrpItems">The 'mileageRateGrpItems' invocation parameter.</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Parameters are validated.")]
        public InvokeOperation MileageRateGrpDataDelete(int mileageRateGrpId, string mileageRateGrpItems) {
            // Same keys as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("mileageRateGrpId", mileageRateGrpId);
            parameters.Add("mileageRateGrpItems", mileageRateGrpItems);
            this.ValidateMethod("MileageRateGrpDataDelete", parameters);
            // Without a callback, errors surface through the returned operation.
            return this.InvokeOperation("MileageRateGrpDataDelete", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the 'MileageRateGrpDup' operation.
        /// </summary>
        /// <param name="milageRateGrpId">The 'milageRateGrpId' invocation parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="userState">The user state</param>
        /// <returns>The named invoke operation.</returns>
        public InvokeOperation<Nullable<int>> MileageRateGrpDup(int milageRateGrpId, Action<InvokeOperation<Nullable<int>>> callback, object userState) {
            // The method name is spelled MileageRateGrpDup, but its key is milageRateGrpId. Both
            // must match BeginMileageRateGrpDup exactly as written.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("milageRateGrpId", milageRateGrpId);
            // Validation sees the single id.
            this.ValidateMethod("MileageRateGrpDup", parameters);
            // Returns an int? through InvokeOperation<Nullable<int>>. Value is meaningful only
            // after completion, and null is a possible result.
            return this.InvokeOperation<Nullable<int>>("MileageRateGrpDup", typeof(Nullable<int>), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'MileageRateGrpDup' operation.
        /// </summary>
        /// <param name="milageRateGrpId">The 'milageRateGrpId' invocation parameter.</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Parameters are validated.")]
        public InvokeOperation<Nullable<int>> MileageRateGrpDup(int milageRateGrpId) {
            // Same single-entry dictionary as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("milageRateGrpId", milageRateGrpId);
            this.ValidateMethod("MileageRateGrpDup", parameters);
            // The result is read from the returned operation's Value once IsComplete is true and
            // HasError is false.
            return this.InvokeOperation<Nullable<int>>("MileageRateGrpDup", typeof(Nullable<int>), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' invocation parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="userState">The user state</param>
        /// <returns>The named invoke operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState) {
            // The byte array is stored as it is, and a null array becomes a null entry.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // Validation runs on the data entry under the operation name.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // The call returns a byte[] in the completed operation's Value. hasSideEffects is true
            // here as well, so the request goes as a POST.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">The 'data' invocation parameter.</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Parameters are validated.")]
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data) {
            // Same single entry as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Unlike most overloads without a callback, this one carries only the CA1062
            // suppression, because there is no int parameter.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' invocation parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="userState">The user state</param>
        /// <returns>The named invoke operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState) {
            // Takes the same byte[] input as ConvertTextBytesToUTF8, but the operation below is
            // declared to return a string.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            // Validated under its own name, which differs from ConvertTextBytesToUTF8 only by the
            // String suffix. Mixing up the two names would validate against the wrong method.
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Value is a string after completion. The request is a POST because hasSideEffects is
            // true.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">The 'data' invocation parameter.</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Parameters are validated.")]
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data) {
            // Builds the same single-entry dictionary.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The caller reads the string from the returned operation once it has completed.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' invocation parameter.</param>
        /// <param name="lcid">The 'lcid' invocation parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="userState">The user state</param>
        /// <returns>The named invoke operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState) {
            // messageID and lcid are two ints matched by name to BeginGetMessageByIDWithLcid. The
            // capital ID in messageID must be kept.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // For GetMessageByIDWithLcid(100, 1033), the dictionary holds messageID = 100 and lcid
            // = 1033.
            parameters.Add("lcid", lcid);
            // Both values are validated under the operation name.
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // The string result comes back in Value. This call is also sent with hasSideEffects
            // true, so it goes as a POST like the other invoke operations.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' invocation parameter.</param>
        /// <param name="lcid">The 'lcid' invocation parameter.</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Parameters are validated.")]
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid) {
            // Same two keys as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // No callback, so completion and errors are observed on the returned operation.
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' invocation parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="userState">The user state</param>
        /// <returns>The named invoke operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState) {
            // A single messageID entry. Compared with GetMessageByIDWithLcid, there is no lcid
            // here, so the service decides which one applies.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // Validation uses the name "GetMessageByID", which differs from the Lcid variant.
            this.ValidateMethod("GetMessageByID", parameters);
            // Returns InvokeOperation<string>, and its Value is set when the operation completes.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">The 'messageID' invocation parameter.</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Parameters are validated.")]
        public InvokeOperation<string> GetMessageByID(int messageID) {
            // Builds the same dictionary as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The result is read from Value after IsComplete turns true.
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' invocation parameter.</param>
        /// <param name="settingId">The 'settingId' invocation parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="userState">The user state</param>
        /// <returns>The named invoke operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState) {
            // resourceId and settingId are matched by name to BeginGetResourceSetting.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // For GetResourceSetting(5, 12), the dictionary holds resourceId = 5 and settingId =
            // 12.
            parameters.Add("settingId", settingId);
            // Both ids are validated before the request is sent.
            this.ValidateMethod("GetResourceSetting", parameters);
            // The string result arrives in Value. What it holds for an unknown id is decided by
            // the service.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">The 'resourceId' invocation parameter.</param>
        /// <param name="settingId">The 'settingId' invocation parameter.</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Parameters are validated.")]
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId) {
            // Same two keys as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // No callback is passed, so the caller must watch the returned operation.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' invocation parameter.</param>
        /// <param name="throwException">The 'throwException' invocation parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="userState">The user state</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool", Justification = "Generated code.")]
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // nameOrNumber is a single string, so a name and a number are both passed as text.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is passed on as a plain bool value. This client does nothing with it
            // beyond sending it.
            parameters.Add("throwException", throwException);
            // Validation covers both values.
            this.ValidateMethod("GetBasicSetting", parameters);
            // Value holds the string result after completion. Any exception the service raises
            // comes back as the operation's Error, not as a thrown exception at this call.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">The 'nameOrNumber' invocation parameter.</param>
        /// <param name="throwException">The 'throwException' invocation parameter.</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Parameters are validated.")]
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException) {
            // Same two entries as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The caller observes the result on the returned operation.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' invocation parameter.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' invocation parameter.</param>
        /// <param name="throwException">The 'throwException' invocation parameter.</param>
        /// <param name="callback">The callback</param>
        /// <param name="userState">The user state</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool", Justification = "Generated code.")]
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState) {
            // Three entries: compId first, then the same nameOrNumber and throwException pair that
            // GetBasicSetting uses.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            // For GetCompanySetting(3, "7", false), the dictionary holds compId = 3, nameOrNumber
            // = "7" and throwException = false.
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            // All three values are validated together.
            this.ValidateMethod("GetCompanySetting", parameters);
            // Returns InvokeOperation<string>. As with GetBasicSetting, service errors appear in
            // Error on completion.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">The 'compId' invocation parameter.</param>
        /// <param name="nameOrNumber">The 'nameOrNumber' invocation parameter.</param>
        /// <param name="throwException">The 'throwException' invocation parameter.</param>
        /// <returns>The named invoke operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "int", Justification = "Generated code.")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Parameters are validated.")]
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool", Justification = "Generated code.")]
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException) {
            // Same three keys as the callback overload.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // No callback and no userState are passed. Completion is observed on the returned
            // operation.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// The base class calls this to get its container. Returning a new container per call ties
        /// every EntitySet property above to this context's own sets, so two context instances
        /// never share loaded entities.
        /// </summary>
        protected override EntityContainer CreateEntityContainer() {
            // Each set the properties ask for must be registered in this container's constructor,
            // or GetEntitySet cannot find it.
            return new MileageSettingDomainContextEntityContainer();
        }

        /// <summary>
        /// Specifies the operations available on the client.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
        internal sealed class MileageSettingDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Registers one set per entity type. The operation flags given here decide what the
            /// client may add, change or remove, and so what SubmitChanges can send.
            /// </summary>
            public MileageSettingDomainContextEntityContainer() {
                // With EntitySetOperations.None, Act entities can be loaded and read, but Add or
                // Remove on the set throws InvalidOperationException.
                this.CreateEntitySet<Act>(EntitySetOperations.None);
                // ArpVat is also registered as read-only.
                this.CreateEntitySet<ArpVat>(EntitySetOperations.None);
                // Comp is read-only on the client.
                this.CreateEntitySet<Comp>(EntitySetOperations.None);
                // Currency is read-only on the client.
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                // Edit alone: loaded DriveLocation entities may be changed and submitted, but not
                // added or removed here.
                this.CreateEntitySet<DriveLocation>(EntitySetOperations.Edit);
                // The flags are combined with a bitwise OR. Add | Edit lets the client create and
                // change combinations, while Remove, being absent, throws.
                this.CreateEntitySet<DriveLocationCombination>(EntitySetOperations.Add | 
                        EntitySetOperations.Edit);
                // FinAccount is read-only on the client, whatever compId it was loaded for.
                this.CreateEntitySet<FinAccount>(EntitySetOperations.None);
                // Add | Edit | Remove gives the full range of client changes. All three kinds can
                // reach the server through SubmitChanges.
                this.CreateEntitySet<MileageRate>(EntitySetOperations.Add | 
                        EntitySetOperations.Edit | 
                        EntitySetOperations.Remove);
                // MileageRateGrp gets the same full set of operations as MileageRate.
                this.CreateEntitySet<MileageRateGrp>(EntitySetOperations.Add | 
                        EntitySetOperations.Edit | 
                        EntitySetOperations.Remove);
                // The results of the available-rate query are registered read-only, so they cannot
                // be changed and sent back.
                this.CreateEntitySet<MileageRateGrpAvailableMileageRateResult>(EntitySetOperations.None);
                // MileageRateGrpDataVw entities may be added, edited and removed locally and then
                // submitted.
                this.CreateEntitySet<MileageRateGrpDataVw>(EntitySetOperations.Add | 
                        EntitySetOperations.Edit | 
                        EntitySetOperations.Remove);
                // Ress is read-only on the client.
                this.CreateEntitySet<Ress>(EntitySetOperations.None);
                // SalesTaxCode is the last read-only lookup set. Registration order here has no
                // bearing on how the properties above find their sets, because lookup is by type.
                this.CreateEntitySet<SalesTaxCode>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// The 'MileageSettingDomainContext' DomainContext async interface.
        /// </summary>
        [ServiceContract()]
        public interface IMileageSettingDomainServiceContract {
            #region Submit
            /// <summary>
            /// The Action and ReplyAction strings identify the messages and must match the
            /// service's. BeginSubmitChanges carries the change set collected from the editable
            /// entity sets.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/MileageSettingDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// EndSubmitChanges returns the change-set entries from the server, which the domain
            /// client uses to bring local entities up to date after a submit.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
            #endregion
            #region Service Operations
            /// <summary>
            /// Service operations carry no WebGet attribute, so they are sent as POST, in line with
            /// the hasSideEffects true passed by the invoke methods above.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/MileageSettingDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/ConvertTextBytesToUTF8DomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The End method's return type, byte[], must match the type passed to InvokeOperation
            /// in ConvertTextBytesToUTF8.
            /// </summary>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);

            /// <summary>
            /// The parameter name data on this Begin method is what the dictionary key "data" binds
            /// to.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/MileageSettingDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/ConvertTextBytesToUTF8StringDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns a string, matching InvokeOperation&lt;string&gt; in
            /// ConvertTextBytesToUTF8String.
            /// </summary>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);

            /// <summary>
            /// The parameters messageID and lcid, in this order, pair with the dictionary keys of
            /// GetMessageByIDWithLcid.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetMessageByIDWithLcidDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The string returned here becomes Value on the client's
            /// InvokeOperation&lt;string&gt;.
            /// </summary>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);

            /// <summary>
            /// A single messageID parameter, matching the GetMessageByID methods.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetMessageByIDResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The End method returns the string result, or throws the fault that the client then
            /// reports as the operation's Error.
            /// </summary>
            string EndGetMessageByID(System.IAsyncResult result);

            /// <summary>
            /// resourceId and settingId must keep these names for the dictionary entries to bind.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetResourceSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The string result for GetResourceSetting.
            /// </summary>
            string EndGetResourceSetting(System.IAsyncResult result);

            /// <summary>
            /// nameOrNumber and throwException match the keys used by both GetBasicSetting
            /// overloads.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetBasicSettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns the setting as a string.
            /// </summary>
            string EndGetBasicSetting(System.IAsyncResult result);

            /// <summary>
            /// Three parameters in the order compId, nameOrNumber, throwException, as in the
            /// GetCompanySetting methods.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetCompanySettingResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The string result for GetCompanySetting.
            /// </summary>
            string EndGetCompanySetting(System.IAsyncResult result);
            #endregion
            #region Query Operations
            /// <summary>
            /// WebGet lets this query be issued as an HTTP GET, which the false hasSideEffects flag
            /// in GetActivitiesQuery relies on. A DomainServiceFault from the server becomes the
            /// load operation's Error.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetActivities", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetActivitiesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetActivitiesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetActivities(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// QueryResult&lt;Act&gt; carries the loaded entities that Load merges into the Acts
            /// set.
            /// </summary>
            QueryResult<Act> EndGetActivities(System.IAsyncResult result);

            /// <summary>
            /// A parameterless query contract, so only callback and asyncState are passed.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetArpVat", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetArpVatResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetArpVatDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetArpVat(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The ArpVat results behind the ArpVats set.
            /// </summary>
            QueryResult<ArpVat> EndGetArpVat(System.IAsyncResult result);

            /// <summary>
            /// The query contract for the name "GetComp" used in GetCompQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetComp", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetCompResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetCompDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetComp(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Comp results for the Comps set.
            /// </summary>
            QueryResult<Comp> EndGetComp(System.IAsyncResult result);

            /// <summary>
            /// The query contract for the name "GetCurrency".
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetCurrency", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetCurrencyResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetCurrencyDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetCurrency(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Currency results for the Currencies set.
            /// </summary>
            QueryResult<Currency> EndGetCurrency(System.IAsyncResult result);

            /// <summary>
            /// The query contract behind GetDriveLocationCombinationsQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetDriveLocationCombinations", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetDriveLocationCombinationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetDriveLocationCombinationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetDriveLocationCombinations(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Results for the DriveLocationCombinations set.
            /// </summary>
            QueryResult<DriveLocationCombination> EndGetDriveLocationCombinations(System.IAsyncResult result);

            /// <summary>
            /// The query contract behind GetDriveLocationsQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetDriveLocations", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetDriveLocationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetDriveLocationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetDriveLocations(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// DriveLocation results, which may then be edited locally and submitted.
            /// </summary>
            QueryResult<DriveLocation> EndGetDriveLocations(System.IAsyncResult result);

            /// <summary>
            /// compId here binds to the "compId" entry of GetFinAccQuery. Under WebGet, it travels
            /// as part of the GET request.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetFinAcc", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetFinAccResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetFinAccDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetFinAcc(int compId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// FinAccount results for the FinAccounts set.
            /// </summary>
            QueryResult<FinAccount> EndGetFinAcc(System.IAsyncResult result);

            /// <summary>
            /// The compId parameter matches the single entry built by GetMileageRateQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetMileageRate", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetMileageRateResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetMileageRateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetMileageRate(int compId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// MileageRate results for the editable MileageRates set.
            /// </summary>
            QueryResult<MileageRate> EndGetMileageRate(System.IAsyncResult result);

            /// <summary>
            /// A parameterless query, matching GetMileageRateGrpQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetMileageRateGrp", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetMileageRateGrpResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetMileageRateGrpDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetMileageRateGrp(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Results for the MileageRateGrps set.
            /// </summary>
            QueryResult<MileageRateGrp> EndGetMileageRateGrp(System.IAsyncResult result);

            /// <summary>
            /// Two int parameters, mileageRateId and compId, bound by name from the query's
            /// dictionary.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetMileageRateGrpAvailableMileageRate", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetMileageRateGrpAvailableMileageRateResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetMileageRateGrpAvailableMileageRateDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetMileageRateGrpAvailableMileageRate(int mileageRateId, int compId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Results for the read-only MileageRateGrpAvailableMileageRateResults set.
            /// </summary>
            QueryResult<MileageRateGrpAvailableMileageRateResult> EndGetMileageRateGrpAvailableMileageRate(System.IAsyncResult result);

            /// <summary>
            /// mileageRateGrpId and compId match the keys of GetMileageRateGrpDataVwQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetMileageRateGrpDataVw", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetMileageRateGrpDataVwResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetMileageRateGrpDataVwDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetMileageRateGrpDataVw(int mileageRateGrpId, int compId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Results for the editable MileageRateGrpDataVws set.
            /// </summary>
            QueryResult<MileageRateGrpDataVw> EndGetMileageRateGrpDataVw(System.IAsyncResult result);

            /// <summary>
            /// The query contract for the name "GetRess".
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetRess", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetRessResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetRessDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetRess(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Ress results for the Resses set.
            /// </summary>
            QueryResult<Ress> EndGetRess(System.IAsyncResult result);

            /// <summary>
            /// The query contract for the name "GetSalesTaxCode".
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/GetSalesTaxCode", ReplyAction="http://tempuri.org/MileageSettingDomainService/GetSalesTaxCodeResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/GetSalesTaxCodeDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.Web.WebGet()]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginGetSalesTaxCode(System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// SalesTaxCode results for the SalesTaxCodes set.
            /// </summary>
            QueryResult<SalesTaxCode> EndGetSalesTaxCode(System.IAsyncResult result);
            #endregion
            #region Invoke Operations
            /// <summary>
            /// Invoke operations have no WebGet, so they go as POST. milageRateGrpId is spelled as
            /// in the client method and must stay that way for binding.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/MilageRateGrpDelete", ReplyAction="http://tempuri.org/MileageSettingDomainService/MilageRateGrpDeleteResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/MilageRateGrpDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginMilageRateGrpDelete(int milageRateGrpId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// A void End method, matching typeof(void) in MilageRateGrpDelete. Completion only
            /// signals success or a fault.
            /// </summary>
            void EndMilageRateGrpDelete(System.IAsyncResult result);

            /// <summary>
            /// locA and locB are Nullable&lt;int&gt; here too, so a null from the client is carried
            /// through as null.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/MileageLocationAdd", ReplyAction="http://tempuri.org/MileageSettingDomainService/MileageLocationAddResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/MileageLocationAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginMileageLocationAdd(Nullable<int> locA, Nullable<int> locB, decimal Distance, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// No return value for MileageLocationAdd.
            /// </summary>
            void EndMileageLocationAdd(System.IAsyncResult result);

            /// <summary>
            /// RecId is declared as IEnumerable&lt;int&gt;, the same type the client methods
            /// accept.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/MileageLocationDel", ReplyAction="http://tempuri.org/MileageSettingDomainService/MileageLocationDelResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/MileageLocationDelDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginMileageLocationDel(System.Collections.Generic.IEnumerable<int> RecId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// No return value for MileageLocationDel.
            /// </summary>
            void EndMileageLocationDel(System.IAsyncResult result);

            /// <summary>
            /// The four parameters match MileageRateAdd's dictionary keys by name.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/MileageRateAdd", ReplyAction="http://tempuri.org/MileageSettingDomainService/MileageRateAddResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/MileageRateAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginMileageRateAdd(string matName, int currency, int activityId, int compId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Returns Nullable&lt;int&gt;, which becomes Value on the client's
            /// InvokeOperation&lt;Nullable&lt;int&gt;&gt;.
            /// </summary>
            Nullable<int> EndMileageRateAdd(System.IAsyncResult result);

            /// <summary>
            /// A single mileageRateId parameter.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/MileageRateDel", ReplyAction="http://tempuri.org/MileageSettingDomainService/MileageRateDelResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/MileageRateDelDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginMileageRateDel(int mileageRateId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// No return value for MileageRateDel.
            /// </summary>
            void EndMileageRateDel(System.IAsyncResult result);

            /// <summary>
            /// name and currency, as in MileageRateGrpAdd.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/MileageRateGrpAdd", ReplyAction="http://tempuri.org/MileageSettingDomainService/MileageRateGrpAddResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/MileageRateGrpAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginMileageRateGrpAdd(string name, int currency, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Nullable&lt;int&gt; result, read by the client from Value after completion.
            /// </summary>
            Nullable<int> EndMileageRateGrpAdd(System.IAsyncResult result);

            /// <summary>
            /// A group id and an items string, matching MileageRateGrpDataAdd.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/MileageRateGrpDataAdd", ReplyAction="http://tempuri.org/MileageSettingDomainService/MileageRateGrpDataAddResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/MileageRateGrpDataAddDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginMileageRateGrpDataAdd(int mileageRateGrpId, string mileageRateGrpItems, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// No return value for MileageRateGrpDataAdd.
            /// </summary>
            void EndMileageRateGrpDataAdd(System.IAsyncResult result);

            /// <summary>
            /// Same parameter shape as the data add contract.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/MileageRateGrpDataDelete", ReplyAction="http://tempuri.org/MileageSettingDomainService/MileageRateGrpDataDeleteResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/MileageRateGrpDataDeleteDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginMileageRateGrpDataDelete(int mileageRateGrpId, string mileageRateGrpItems, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// No return value for MileageRateGrpDataDelete.
            /// </summary>
            void EndMileageRateGrpDataDelete(System.IAsyncResult result);

            /// <summary>
            /// The parameter keeps the milageRateGrpId spelling used by the MileageRateGrpDup
            /// client methods.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/MileageSettingDomainService/MileageRateGrpDup", ReplyAction="http://tempuri.org/MileageSettingDomainService/MileageRateGrpDupResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/MileageSettingDomainService/MileageRateGrpDupDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [SuppressMessage("DevelopmentSmells", "AvoidUnusedParams", Justification="Code generated")]
            System.IAsyncResult BeginMileageRateGrpDup(int milageRateGrpId, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// Nullable&lt;int&gt; result for MileageRateGrpDup. The client reads it from Value
            /// once the operation has completed without error.
            /// </summary>
            Nullable<int> EndMileageRateGrpDup(System.IAsyncResult result);
            #endregion
        }
    }
}
