namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.Web;

    /// <summary>
    /// Contains the client proxy code for the JobDefaultSettingDomainService.
    /// </summary>
    /// <remarks>
    /// The client proxy defines all the same operations that are defined on the server.  It adds some
    /// additional methods for changeset functionality and query services.  In addition it will provide
    /// strongly typed client side methods that will support server side validation failures.
    /// </remarks>
    public sealed class JobDefaultSettingDomainContext : DomainContext
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JobDefaultSettingDomainContext"/> class.
        /// </summary>
        public JobDefaultSettingDomainContext() : 
                this(new WebDomainClient<IJobDefaultSettingDomainServiceContract>(new Uri("WorkBook-Server-Services-Setup-CustomerSettings-JobDefaultSettingDomainService.svc", UriKind.Relative)))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobDefaultSettingDomainContext"/> class with the specified service URI.
        /// </summary>
        /// <param name="serviceUri">The JobDefaultSettingDomainService service URI.</param>
        public JobDefaultSettingDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IJobDefaultSettingDomainServiceContract>(serviceUri))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobDefaultSettingDomainContext"/> class with the specified <paramref name="domainClient"/>.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this DomainContext.</param>
        public JobDefaultSettingDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{Currency}"/> used to access the 'Currencies' query and associated operations.
        /// </summary>
        public EntitySet<Currency> Currencies
        {
            get
            {
                // Every entity set property resolves through the container created in
                // `CreateEntityContainer`. Asking for a type that was not registered there fails
                // at run time, not at compile time.
                return this.EntityContainer.GetEntitySet<Currency>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{Customer}"/> used to access the 'Customers' query and associated operations.
        /// </summary>
        public EntitySet<Customer> Customers
        {
            get
            {
                // Customers loaded by `GetCustomers` and by `GetCustomerById` both end up in this
                // one set. A later load of the same key merges into the existing entity instead of
                // adding a duplicate.
                return this.EntityContainer.GetEntitySet<Customer>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{CustSegment}"/> used to access the 'CustSegments' query and associated operations.
        /// </summary>
        public EntitySet<CustSegment> CustSegments
        {
            get
            {
                return this.EntityContainer.GetEntitySet<CustSegment>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{RessSelAfd}"/> used to access the 'RessSelAfds' query and associated operations.
        /// </summary>
        public EntitySet<RessSelAfd> RessSelAfds
        {
            get
            {
                // Filled by the `GetDepartments` query. The set name follows the entity type, not
                // the query name.
                return this.EntityContainer.GetEntitySet<RessSelAfd>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{RefList}"/> used to access the 'RefLists' query and associated operations.
        /// </summary>
        public EntitySet<RefList> RefLists
        {
            get
            {
                // Filled by `GetDimensionDataSource`, whose rows depend on the customer id passed
                // in.
                return this.EntityContainer.GetEntitySet<RefList>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{DimensionDetailNameList}"/> used to access the 'DimensionDetailNameLists' query and associated operations.
        /// </summary>
        public EntitySet<DimensionDetailNameList> DimensionDetailNameLists
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DimensionDetailNameList>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{DimensionTemp}"/> used to access the 'DimensionTemps' query and associated operations.
        /// </summary>
        public EntitySet<DimensionTemp> DimensionTemps
        {
            get
            {
                // Filled by `GetDimensionInfo`. Rows for different customer ids share this one
                // set, so results from successive customers accumulate unless the caller clears
                // it.
                return this.EntityContainer.GetEntitySet<DimensionTemp>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{DimensionTempJob2}"/> used to access the 'DimensionTempJob2s' query and associated operations.
        /// </summary>
        public EntitySet<DimensionTempJob2> DimensionTempJob2s
        {
            get
            {
                // Shared by `GetDimensionInfoJob` and `GetDimensionInfoJob2`. Results of both
                // queries mix here whenever their keys overlap.
                return this.EntityContainer.GetEntitySet<DimensionTempJob2>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{GetDimensionDefaultJobValueListResult}"/> used to access the 'GetDimensionDefaultJobValueListResults' query and associated operations.
        /// </summary>
        public EntitySet<GetDimensionDefaultJobValueListResult> GetDimensionDefaultJobValueListResults
        {
            get
            {
                // Holds the output of `GetDimensionJobDefaultsFromFunction`. Calls made with
                // different company or customer arguments accumulate in this one set.
                return this.EntityContainer.GetEntitySet<GetDimensionDefaultJobValueListResult>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{Dimension}"/> used to access the 'Dimensions' query and associated operations.
        /// </summary>
        public EntitySet<Dimension> Dimensions
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Dimension>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{wbMat}"/> used to access the 'wbMats' query and associated operations.
        /// </summary>
        public EntitySet<wbMat> wbMats
        {
            get
            {
                return this.EntityContainer.GetEntitySet<wbMat>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{SysJobtype}"/> used to access the 'SysJobtypes' query and associated operations.
        /// </summary>
        public EntitySet<SysJobtype> SysJobtypes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<SysJobtype>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{Lang}"/> used to access the 'Langs' query and associated operations.
        /// </summary>
        public EntitySet<Lang> Langs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<Lang>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{MileageRateGrp}"/> used to access the 'MileageRateGrps' query and associated operations.
        /// </summary>
        public EntitySet<MileageRateGrp> MileageRateGrps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<MileageRateGrp>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{PriceList}"/> used to access the 'PriceLists' query and associated operations.
        /// </summary>
        public EntitySet<PriceList> PriceLists
        {
            get
            {
                return this.EntityContainer.GetEntitySet<PriceList>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{CustGrp}"/> used to access the 'CustGrps' query and associated operations.
        /// </summary>
        public EntitySet<CustGrp> CustGrps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<CustGrp>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{Emp}"/> used to access the 'Emps' query and associated operations.
        /// </summary>
        public EntitySet<Emp> Emps
        {
            get
            {
                // Shared by `GetProductManagers` and `GetSalesManagers`. An employee returned by
                // both queries appears only once, so this set alone cannot tell the two lists
                // apart.
                return this.EntityContainer.GetEntitySet<Emp>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{RessProjekter}"/> used to access the 'RessProjekters' query and associated operations.
        /// </summary>
        public EntitySet<RessProjekter> RessProjekters
        {
            get
            {
                return this.EntityContainer.GetEntitySet<RessProjekter>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{SubsistenceAllowanceGrp}"/> used to access the 'SubsistenceAllowanceGrps' query and associated operations.
        /// </summary>
        public EntitySet<SubsistenceAllowanceGrp> SubsistenceAllowanceGrps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<SubsistenceAllowanceGrp>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{SysTeam}"/> used to access the 'SysTeams' query and associated operations.
        /// </summary>
        public EntitySet<SysTeam> SysTeams
        {
            get
            {
                return this.EntityContainer.GetEntitySet<SysTeam>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{wbMatGrp}"/> used to access the 'wbMatGrps' query and associated operations.
        /// </summary>
        public EntitySet<wbMatGrp> wbMatGrps
        {
            get
            {
                return this.EntityContainer.GetEntitySet<wbMatGrp>();
            }
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Currency}"/> instance used to query 'GetCurrencies'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Currency}"/> instance used to query 'GetCurrencies'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<Currency> GetCurrenciesQuery()
        {
            // Validation runs before the query is built. An argument rejected by the validation
            // attributes therefore throws here, and no request is ever created.
            this.ValidateMethod("GetCurrenciesQuery", null);
            // The arguments after the query name are `hasSideEffects` = false and `isComposable` =
            // true. Together they let the query be sent as an HTTP GET, matching the `WebGet`
            // attribute on the contract, and let callers add `Where`, `OrderBy`, `Skip` and `Take`
            // before loading.
            return this.CreateQuery<Currency>("GetCurrencies", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Customer}"/> instance used to query 'GetCustomerById'.
        /// </summary>
        /// <param name="custId">A <see cref="Int32"/> value that corresponds to the custId parameter of the 'GetCustomerById' operation.</param>
        /// <returns>A new <see cref="EntityQuery{Customer}"/> instance used to query 'GetCustomerById'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<Customer> GetCustomerByIdQuery(int custId)
        {
            // The dictionary key must match the server operation's parameter name exactly,
            // including case. The value is sent under that name, and a mismatch means the server
            // never receives the argument.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("custId", custId);
            // Validation receives the same dictionary that is sent, so the checks apply to the
            // actual outgoing values.
            this.ValidateMethod("GetCustomerByIdQuery", parameters);
            // The parameters travel in the GET query string. A single customer id still yields an
            // `EntityQuery` that returns a collection, which may be empty when no customer
            // matches.
            return this.CreateQuery<Customer>("GetCustomerById", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Customer}"/> instance used to query 'GetCustomers'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Customer}"/> instance used to query 'GetCustomers'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<Customer> GetCustomersQuery()
        {
            this.ValidateMethod("GetCustomersQuery", null);
            return this.CreateQuery<Customer>("GetCustomers", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{CustSegment}"/> instance used to query 'GetCustomerSegmentList'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{CustSegment}"/> instance used to query 'GetCustomerSegmentList'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<CustSegment> GetCustomerSegmentListQuery()
        {
            this.ValidateMethod("GetCustomerSegmentListQuery", null);
            return this.CreateQuery<CustSegment>("GetCustomerSegmentList", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessSelAfd}"/> instance used to query 'GetDepartments'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{RessSelAfd}"/> instance used to query 'GetDepartments'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<RessSelAfd> GetDepartmentsQuery()
        {
            this.ValidateMethod("GetDepartmentsQuery", null);
            return this.CreateQuery<RessSelAfd>("GetDepartments", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{RefList}"/> instance used to query 'GetDimensionDataSource'.
        /// </summary>
        /// <param name="customerId">A <see cref="Int32"/> value that corresponds to the customerId parameter of the 'GetDimensionDataSource' operation.</param>
        /// <returns>A new <see cref="EntityQuery{RefList}"/> instance used to query 'GetDimensionDataSource'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<RefList> GetDimensionDataSourceQuery(int customerId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // `customerId` is spelled differently from the `custId` used by `GetCustomerById` and
            // `GetProjects`. Each key follows its own server operation's parameter name, so the
            // spellings cannot be unified on the client alone.
            parameters.Add("customerId", customerId);
            this.ValidateMethod("GetDimensionDataSourceQuery", parameters);
            return this.CreateQuery<RefList>("GetDimensionDataSource", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{DimensionDetailNameList}"/> instance used to query 'GetDimensionDetailNameList'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{DimensionDetailNameList}"/> instance used to query 'GetDimensionDetailNameList'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<DimensionDetailNameList> GetDimensionDetailNameListQuery()
        {
            this.ValidateMethod("GetDimensionDetailNameListQuery", null);
            return this.CreateQuery<DimensionDetailNameList>("GetDimensionDetailNameList", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{DimensionTemp}"/> instance used to query 'GetDimensionInfo'.
        /// </summary>
        /// <param name="customerId">A <see cref="Int32"/> value that corresponds to the customerId parameter of the 'GetDimensionInfo' operation.</param>
        /// <returns>A new <see cref="EntityQuery{DimensionTemp}"/> instance used to query 'GetDimensionInfo'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<DimensionTemp> GetDimensionInfoQuery(int customerId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("customerId", customerId);
            this.ValidateMethod("GetDimensionInfoQuery", parameters);
            return this.CreateQuery<DimensionTemp>("GetDimensionInfo", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{DimensionTempJob2}"/> instance used to query 'GetDimensionInfoJob'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{DimensionTempJob2}"/> instance used to query 'GetDimensionInfoJob'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<DimensionTempJob2> GetDimensionInfoJobQuery()
        {
            this.ValidateMethod("GetDimensionInfoJobQuery", null);
            return this.CreateQuery<DimensionTempJob2>("GetDimensionInfoJob", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{DimensionTempJob2}"/> instance used to query 'GetDimensionInfoJob2'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{DimensionTempJob2}"/> instance used to query 'GetDimensionInfoJob2'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<DimensionTempJob2> GetDimensionInfoJob2Query()
        {
            this.ValidateMethod("GetDimensionInfoJob2Query", null);
            return this.CreateQuery<DimensionTempJob2>("GetDimensionInfoJob2", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{GetDimensionDefaultJobValueListResult}"/> instance used to query 'GetDimensionJobDefaultsFromFunction'.
        /// </summary>
        /// <param name="compId">A <see cref="Int32"/> value that corresponds to the compId parameter of the 'GetDimensionJobDefaultsFromFunction' operation.</param>
        /// <param name="customerID">A nullable <see cref="Int32"/> value that corresponds to the customerID parameter of the 'GetDimensionJobDefaultsFromFunction' operation.</param>
        /// <param name="customerContactId">A nullable <see cref="Int32"/> value that corresponds to the customerContactId parameter of the 'GetDimensionJobDefaultsFromFunction' operation.</param>
        /// <returns>A new <see cref="EntityQuery{GetDimensionDefaultJobValueListResult}"/> instance used to query 'GetDimensionJobDefaultsFromFunction'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<GetDimensionDefaultJobValueListResult> GetDimensionJobDefaultsFromFunctionQuery(int compId, Nullable<int> customerID, Nullable<int> customerContactId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // `compId` is required and non-nullable. Only the customer and contact ids may be left
            // unset.
            parameters.Add("compId", compId);
            // Both nullable ids are added even when they are null. The server operation then
            // receives a null argument rather than a missing one.
            parameters.Add("customerID", customerID);
            parameters.Add("customerContactId", customerContactId);
            this.ValidateMethod("GetDimensionJobDefaultsFromFunctionQuery", parameters);
            // Composable like the other queries, so callers can filter the function's rows further
            // before they are loaded.
            return this.CreateQuery<GetDimensionDefaultJobValueListResult>("GetDimensionJobDefaultsFromFunction", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Dimension}"/> instance used to query 'GetDimensionsJobMandatory'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Dimension}"/> instance used to query 'GetDimensionsJobMandatory'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<Dimension> GetDimensionsJobMandatoryQuery()
        {
            this.ValidateMethod("GetDimensionsJobMandatoryQuery", null);
            return this.CreateQuery<Dimension>("GetDimensionsJobMandatory", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{wbMat}"/> instance used to query 'GetJobFees'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{wbMat}"/> instance used to query 'GetJobFees'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<wbMat> GetJobFeesQuery()
        {
            this.ValidateMethod("GetJobFeesQuery", null);
            return this.CreateQuery<wbMat>("GetJobFees", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{SysJobtype}"/> instance used to query 'GetJobTypes'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{SysJobtype}"/> instance used to query 'GetJobTypes'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<SysJobtype> GetJobTypesQuery()
        {
            this.ValidateMethod("GetJobTypesQuery", null);
            return this.CreateQuery<SysJobtype>("GetJobTypes", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Lang}"/> instance used to query 'GetLanguages'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Lang}"/> instance used to query 'GetLanguages'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<Lang> GetLanguagesQuery()
        {
            this.ValidateMethod("GetLanguagesQuery", null);
            return this.CreateQuery<Lang>("GetLanguages", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{MileageRateGrp}"/> instance used to query 'GetMileageGrp'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{MileageRateGrp}"/> instance used to query 'GetMileageGrp'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<MileageRateGrp> GetMileageGrpQuery()
        {
            this.ValidateMethod("GetMileageGrpQuery", null);
            return this.CreateQuery<MileageRateGrp>("GetMileageGrp", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{PriceList}"/> instance used to query 'GetPricelist'.
        /// </summary>
        /// <param name="customerId">A <see cref="Int32"/> value that corresponds to the customerId parameter of the 'GetPricelist' operation.</param>
        /// <returns>A new <see cref="EntityQuery{PriceList}"/> instance used to query 'GetPricelist'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<PriceList> GetPricelistQuery(int customerId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Same key spelling as `GetDimensionDataSource`, because the server parameter is named
            // `customerId` here too.
            parameters.Add("customerId", customerId);
            this.ValidateMethod("GetPricelistQuery", parameters);
            return this.CreateQuery<PriceList>("GetPricelist", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{CustGrp}"/> instance used to query 'GetPrimaryCustomerGroupList'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{CustGrp}"/> instance used to query 'GetPrimaryCustomerGroupList'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<CustGrp> GetPrimaryCustomerGroupListQuery()
        {
            this.ValidateMethod("GetPrimaryCustomerGroupListQuery", null);
            return this.CreateQuery<CustGrp>("GetPrimaryCustomerGroupList", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Emp}"/> instance used to query 'GetProductManagers'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Emp}"/> instance used to query 'GetProductManagers'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<Emp> GetProductManagersQuery()
        {
            this.ValidateMethod("GetProductManagersQuery", null);
            return this.CreateQuery<Emp>("GetProductManagers", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{RessProjekter}"/> instance used to query 'GetProjects'.
        /// </summary>
        /// <param name="custId">A <see cref="Int32"/> value that corresponds to the custId parameter of the 'GetProjects' operation.</param>
        /// <returns>A new <see cref="EntityQuery{RessProjekter}"/> instance used to query 'GetProjects'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<RessProjekter> GetProjectsQuery(int custId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Uses the `custId` key because the `GetProjects` server parameter carries that name.
            parameters.Add("custId", custId);
            this.ValidateMethod("GetProjectsQuery", parameters);
            return this.CreateQuery<RessProjekter>("GetProjects", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{Emp}"/> instance used to query 'GetSalesManagers'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{Emp}"/> instance used to query 'GetSalesManagers'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<Emp> GetSalesManagersQuery()
        {
            this.ValidateMethod("GetSalesManagersQuery", null);
            return this.CreateQuery<Emp>("GetSalesManagers", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{SubsistenceAllowanceGrp}"/> instance used to query 'GetSubsGrp'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{SubsistenceAllowanceGrp}"/> instance used to query 'GetSubsGrp'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<SubsistenceAllowanceGrp> GetSubsGrpQuery()
        {
            this.ValidateMethod("GetSubsGrpQuery", null);
            return this.CreateQuery<SubsistenceAllowanceGrp>("GetSubsGrp", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{SysTeam}"/> instance used to query 'GetTeams'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{SysTeam}"/> instance used to query 'GetTeams'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<SysTeam> GetTeamsQuery()
        {
            this.ValidateMethod("GetTeamsQuery", null);
            return this.CreateQuery<SysTeam>("GetTeams", null, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{wbMatGrp}"/> instance used to query 'GetwbMatGrp'.
        /// </summary>
        /// <returns>A new <see cref="EntityQuery{wbMatGrp}"/> instance used to query 'GetwbMatGrp'.</returns>
        /// <remarks>
        /// This query will support paging, sorting and filtering operations over the returned data set.  To set a sort order
        /// or filter criteria invoke the appropriate methods on the returned <see cref="EntityQuery"/>.  Similarly, to
        /// request a count with which to calculate total pages call <see cref="QueryableDomainServiceExtensions.IncludeTotalCount{T}(EntityQuery{T})"/>
        /// on the returned <see cref="EntityQuery"/>.
        /// </remarks>
        public EntityQuery<wbMatGrp> GetwbMatGrpQuery()
        {
            this.ValidateMethod("GetwbMatGrpQuery", null);
            return this.CreateQuery<wbMatGrp>("GetwbMatGrp", null, false, true);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation asynchronously.
        /// </summary>
        /// <param name="data">A <see cref="Byte"/> array.</param>
        /// <param name="callback">The action to invoke when the operation completes successfully or errors.  If null,
        /// the operation will be dispatched on a background thread and will not invoke any callback or raise any
        /// events when it completes.</param>
        /// <param name="userState">An optional user supplied parameter to pass to the callback.</param>
        /// <returns>An operation that can be used to track the asynchronous request.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The byte array goes into the request body under the name "data". A null array is
            // passed through as null and not replaced.
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // `hasSideEffects` is true, so the call is sent as a POST and the server response is
            // never cached as a GET would be. This matches the contract entry, which has no
            // `WebGet`. The returned operation completes asynchronously, and its `Value` can be
            // read only after completion.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8 operation.
        /// </summary>
        /// <param name="data">A <see cref="Byte"/> array.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing to asynchronous operation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            // Builds the same parameter set as the callback overload, so both overloads validate
            // and send identical requests.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload passes no callback and no user state. The caller must watch
            // `Completed` on the returned operation or poll `IsComplete`. The cast is needed
            // because the non-generic `InvokeOperation` overload is typed as the base class.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation asynchronously.
        /// </summary>
        /// <param name="data">A <see cref="Byte"/> array.</param>
        /// <param name="callback">The action to invoke when the operation completes successfully or errors.  If null,
        /// the operation will be dispatched on a background thread and will not invoke any callback or raise any
        /// events when it completes.</param>
        /// <param name="userState">An optional user supplied parameter to pass to the callback.</param>
        /// <returns>An operation that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // Same bytes in, but the result is a string instead of a byte array. The return type
            // passed here must match the contract's `EndConvertTextBytesToUTF8String`.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the ConvertTextBytesToUTF8String operation.
        /// </summary>
        /// <param name="data">A <see cref="Byte"/> array.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing to asynchronous operation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The cast to `InvokeOperation<string>` holds because the return type passed in is
            // `string`. If the two were changed out of step, the cast would fail at run time.
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the DimensionJobDefaultUpdateSP operation asynchronously.
        /// </summary>
        /// <param name="callback">The action to invoke when the operation completes successfully or errors.  If null,
        /// the operation will be dispatched on a background thread and will not invoke any callback or raise any
        /// events when it completes.</param>
        /// <param name="userState">An optional user supplied parameter to pass to the callback.</param>
        /// <returns>An operation that can be used to track the asynchronous request.</returns>
        public InvokeOperation DimensionJobDefaultUpdateSP(Action<InvokeOperation> callback, object userState)
        {
            // `null` parameters are passed because the operation takes no arguments. Validation
            // still runs, so the method name must match the server operation name.
            this.ValidateMethod("DimensionJobDefaultUpdateSP", null);
            // `typeof(void)` marks an operation with no return value. Completion signals only
            // success or an error, and there is no `Value` to read.
            return this.InvokeOperation("DimensionJobDefaultUpdateSP", typeof(void), null, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the DimensionJobDefaultUpdateSP operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation"/> representing to asynchronous operation.</returns>
        public InvokeOperation DimensionJobDefaultUpdateSP()
        {
            this.ValidateMethod("DimensionJobDefaultUpdateSP", null);
            // With no callback, success and failure can be observed only through the returned
            // operation's `Completed` event and its `HasError` property.
            return this.InvokeOperation("DimensionJobDefaultUpdateSP", typeof(void), null, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the DoUpdateDimensionTempJob2 operation asynchronously.
        /// </summary>
        /// <param name="entity">A <see cref="DimensionTempJob2"/> entity.</param>
        /// <param name="callback">The action to invoke when the operation completes successfully or errors.  If null,
        /// the operation will be dispatched on a background thread and will not invoke any callback or raise any
        /// events when it completes.</param>
        /// <param name="userState">An optional user supplied parameter to pass to the callback.</param>
        /// <returns>An operation that can be used to track the asynchronous request.</returns>
        public InvokeOperation DoUpdateDimensionTempJob2(DimensionTempJob2 entity, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The entity is sent as a plain argument, not as part of a `SubmitChanges` change set.
            // Its pending changes in the `DimensionTempJob2s` set therefore stay pending on the
            // client after this call completes.
            parameters.Add("entity", entity);
            this.ValidateMethod("DoUpdateDimensionTempJob2", parameters);
            // No return value, so the client's copy of the entity is not refreshed from the server
            // by this call. Reload the set to see server-side changes.
            return this.InvokeOperation("DoUpdateDimensionTempJob2", typeof(void), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the DoUpdateDimensionTempJob2 operation.
        /// </summary>
        /// <param name="entity">A <see cref="DimensionTempJob2"/> entity.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing to asynchronous operation.</returns>
        public InvokeOperation DoUpdateDimensionTempJob2(DimensionTempJob2 entity)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("entity", entity);
            this.ValidateMethod("DoUpdateDimensionTempJob2", parameters);
            return this.InvokeOperation("DoUpdateDimensionTempJob2", typeof(void), parameters, /* hasSideEffects */ true, null, null);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation asynchronously.
        /// </summary>
        /// <param name="nameOrNumber">A <see cref="String"/> value.</param>
        /// <param name="throwException">A <see cref="Boolean"/> value.</param>
        /// <param name="callback">The action to invoke when the operation completes successfully or errors.  If null,
        /// the operation will be dispatched on a background thread and will not invoke any callback or raise any
        /// events when it completes.</param>
        /// <param name="userState">An optional user supplied parameter to pass to the callback.</param>
        /// <returns>An operation that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // `throwException` is passed to the server, which decides how a missing setting is
            // reported. The client does nothing with the flag beyond forwarding it.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // Sent as a POST although it only reads. `hasSideEffects` is true for this and every
            // other invoke here, which matches the contract's lack of `WebGet` on these
            // operations.
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetBasicSetting operation.
        /// </summary>
        /// <param name="nameOrNumber">A <see cref="String"/> value.</param>
        /// <param name="throwException">A <see cref="Boolean"/> value.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing to asynchronous operation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation asynchronously.
        /// </summary>
        /// <param name="compId">A <see cref="Int32"/> value.</param>
        /// <param name="nameOrNumber">A <see cref="String"/> value.</param>
        /// <param name="throwException">A <see cref="Boolean"/> value.</param>
        /// <param name="callback">The action to invoke when the operation completes successfully or errors.  If null,
        /// the operation will be dispatched on a background thread and will not invoke any callback or raise any
        /// events when it completes.</param>
        /// <param name="userState">An optional user supplied parameter to pass to the callback.</param>
        /// <returns>An operation that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The keys and their order mirror the contract signature `compId`, `nameOrNumber`,
            // `throwException`. Lookups are by name, so the names must match exactly.
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // Returns the setting as a string. The caller must parse any numeric or boolean value
            // itself.
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetCompanySetting operation.
        /// </summary>
        /// <param name="compId">A <see cref="Int32"/> value.</param>
        /// <param name="nameOrNumber">A <see cref="String"/> value.</param>
        /// <param name="throwException">A <see cref="Boolean"/> value.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing to asynchronous operation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByID operation asynchronously.
        /// </summary>
        /// <param name="messageID">A <see cref="Int32"/> value.</param>
        /// <param name="callback">The action to invoke when the operation completes successfully or errors.  If null,
        /// the operation will be dispatched on a background thread and will not invoke any callback or raise any
        /// events when it completes.</param>
        /// <param name="userState">An optional user supplied parameter to pass to the callback.</param>
        /// <returns>An operation that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The message id is sent with no language. `GetMessageByIDWithLcid` is the overload
            // that carries an explicit locale id.
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByID operation.
        /// </summary>
        /// <param name="messageID">A <see cref="Int32"/> value.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing to asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation asynchronously.
        /// </summary>
        /// <param name="messageID">A <see cref="Int32"/> value.</param>
        /// <param name="lcid">A <see cref="Int32"/> value.</param>
        /// <param name="callback">The action to invoke when the operation completes successfully or errors.  If null,
        /// the operation will be dispatched on a background thread and will not invoke any callback or raise any
        /// events when it completes.</param>
        /// <param name="userState">An optional user supplied parameter to pass to the callback.</param>
        /// <returns>An operation that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            // `lcid` is passed as a raw `int`, with no client-side check that it names a known
            // locale.
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetMessageByIDWithLcid operation.
        /// </summary>
        /// <param name="messageID">A <see cref="Int32"/> value.</param>
        /// <param name="lcid">A <see cref="Int32"/> value.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing to asynchronous operation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation asynchronously.
        /// </summary>
        /// <param name="resourceId">A <see cref="Int32"/> value.</param>
        /// <param name="settingId">A <see cref="Int32"/> value.</param>
        /// <param name="callback">The action to invoke when the operation completes successfully or errors.  If null,
        /// the operation will be dispatched on a background thread and will not invoke any callback or raise any
        /// events when it completes.</param>
        /// <param name="userState">An optional user supplied parameter to pass to the callback.</param>
        /// <returns>An operation that can be used to track the asynchronous request.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            // Both ids are plain integers and neither is checked on the client, so a zero or
            // negative id is forwarded unchanged.
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Returns the setting as a string, like the basic and company settings. Any parsing is
            // left to the caller.
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, callback, userState);
        }

        /// <summary>
        /// Invokes the GetResourceSetting operation.
        /// </summary>
        /// <param name="resourceId">A <see cref="Int32"/> value.</param>
        /// <param name="settingId">A <see cref="Int32"/> value.</param>
        /// <returns>An <see cref="InvokeOperation"/> representing to asynchronous operation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, /* hasSideEffects */ true, null, null)));
        }

        /// <summary>
        /// Builds the container that backs every entity set property above. Each
        /// `GetEntitySet&lt;T&gt;` call reads from this container, so any type queried or listed
        /// above must also be registered in it.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // A new container is returned on each call, so entities loaded by one context are
            // never shared with another context instance.
            return new JobDefaultSettingDomainContextEntityContainer();
        }

        /// <summary>
        /// The entity container holding the entity sets of the JobDefaultSettingDomainContext.
        /// </summary>
        internal sealed class JobDefaultSettingDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Registers one entity set per type that the queries above return. Each type appears
            /// once, even when several queries return it: `Emp` serves both managers queries, and
            /// `DimensionTempJob2` serves both job dimension queries. Loaded rows from those
            /// queries land in the same set, merged by entity key.
            /// </summary>
            public JobDefaultSettingDomainContextEntityContainer()
            {
                // `None` makes the set read-only on the client. Adding, removing or editing a
                // `Currency` raises an error instead of queuing a change for `SubmitChanges`.
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                this.CreateEntitySet<CustGrp>(EntitySetOperations.None);
                // `Edit` permits changes to loaded customers only. Adding or removing a `Customer`
                // is still refused, so submitted change sets carry updates and no inserts or
                // deletes for this type.
                this.CreateEntitySet<Customer>(EntitySetOperations.Edit);
                this.CreateEntitySet<CustSegment>(EntitySetOperations.None);
                this.CreateEntitySet<Dimension>(EntitySetOperations.None);
                this.CreateEntitySet<DimensionDetailNameList>(EntitySetOperations.None);
                // `DimensionTemp` accepts edits for the same reason as `Customer`. Rows loaded by
                // `GetDimensionInfo` can be modified and submitted, but not added or removed.
                this.CreateEntitySet<DimensionTemp>(EntitySetOperations.Edit);
                // Editable because job dimension defaults are changed here. This set is separate
                // from the `DoUpdateDimensionTempJob2` invoke, which sends a single entity
                // directly rather than through `SubmitChanges`.
                this.CreateEntitySet<DimensionTempJob2>(EntitySetOperations.Edit);
                this.CreateEntitySet<Emp>(EntitySetOperations.None);
                // The function result type is held as an entity set too. Its rows are cached and
                // merged by key like any other entity, and they stay read-only.
                this.CreateEntitySet<GetDimensionDefaultJobValueListResult>(EntitySetOperations.None);
                this.CreateEntitySet<Lang>(EntitySetOperations.None);
                this.CreateEntitySet<MileageRateGrp>(EntitySetOperations.None);
                this.CreateEntitySet<PriceList>(EntitySetOperations.None);
                this.CreateEntitySet<RefList>(EntitySetOperations.None);
                this.CreateEntitySet<RessProjekter>(EntitySetOperations.None);
                this.CreateEntitySet<RessSelAfd>(EntitySetOperations.None);
                this.CreateEntitySet<SubsistenceAllowanceGrp>(EntitySetOperations.None);
                this.CreateEntitySet<SysJobtype>(EntitySetOperations.None);
                this.CreateEntitySet<SysTeam>(EntitySetOperations.None);
                // The lowercase type names are kept exactly as the server declares them. The set
                // is resolved by type, so renaming the client type alone would break the lookup.
                this.CreateEntitySet<wbMat>(EntitySetOperations.None);
                this.CreateEntitySet<wbMatGrp>(EntitySetOperations.None);
            }
        }

        /// <summary>
        /// The service interface for the custom JobDefaultSettingDomainService domain service.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IJobDefaultSettingDomainServiceContract
        {
            /// <summary>
            /// Starts an asynchronous call to the ConvertTextBytesToUTF8 operation.
            /// </summary>
            /// <param name="data">
            /// The operation's "data" parameter.
            /// </param>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/ConvertTextBytesToUTF8DomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginConvertTextBytesToUTF8.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginConvertTextBytesToUTF8.
            /// </param>
            /// <returns>
            /// Returns a byte[] containing the query results.
            /// </returns>
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the ConvertTextBytesToUTF8String operation.
            /// </summary>
            /// <param name="data">
            /// The operation's "data" parameter.
            /// </param>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/ConvertTextBytesToUTF8StringR" +
                "esponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/ConvertTextBytesToUTF8StringD" +
                "omainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginConvertTextBytesToUTF8String.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginConvertTextBytesToUTF8String.
            /// </param>
            /// <returns>
            /// Returns a string containing the query results.
            /// </returns>
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the DimensionJobDefaultUpdateSP operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/DimensionJobDefaultUpdateSP", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/DimensionJobDefaultUpdateSPRe" +
                "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/DimensionJobDefaultUpdateSPDomai" +
                "nServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDimensionJobDefaultUpdateSP(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginDimensionJobDefaultUpdateSP.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginDimensionJobDefaultUpdateSP.
            /// </param>
            void EndDimensionJobDefaultUpdateSP(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the DoUpdateDimensionTempJob2 operation.
            /// </summary>
            /// <param name="entity">
            /// The operation's "entity" parameter.
            /// </param>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/DoUpdateDimensionTempJob2", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/DoUpdateDimensionTempJob2Res" +
                "ponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/DoUpdateDimensionTempJob2Domain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDoUpdateDimensionTempJob2(WorkBook.Server.Services.Setup.CustomerSettings.DimensionTempJob2 entity, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginDoUpdateDimensionTempJob2.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginDoUpdateDimensionTempJob2.
            /// </param>
            void EndDoUpdateDimensionTempJob2(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetBasicSetting operation.
            /// </summary>
            /// <param name="nameOrNumber">
            /// The operation's "nameOrNumber" parameter.
            /// </param>
            /// <param name="throwException">
            /// The operation's "throwException" parameter.
            /// </param>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetBasicSettingDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetBasicSetting.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetBasicSetting.
            /// </param>
            /// <returns>
            /// Returns a string containing the query results.
            /// </returns>
            string EndGetBasicSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetCompanySetting operation.
            /// </summary>
            /// <param name="compId">
            /// The operation's "compId" parameter.
            /// </param>
            /// <param name="nameOrNumber">
            /// The operation's "nameOrNumber" parameter.
            /// </param>
            /// <param name="throwException">
            /// The operation's "throwException" parameter.
            /// </param>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetCompanySettingDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetCompanySetting.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetCompanySetting.
            /// </param>
            /// <returns>
            /// Returns a string containing the query results.
            /// </returns>
            string EndGetCompanySetting(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetCurrencies operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetCurrencies", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetCurrenciesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetCurrenciesDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetCurrencies(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetCurrencies.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetCurrencies.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;Currency&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Currency> EndGetCurrencies(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetCustomerById operation.
            /// </summary>
            /// <param name="custId">
            /// The operation's "custId" parameter.
            /// </param>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetCustomerById", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetCustomerByIdResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetCustomerByIdDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetCustomerById(int custId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetCustomerById.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetCustomerById.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;Customer&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Customer> EndGetCustomerById(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetCustomers operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetCustomers", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetCustomersResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetCustomersDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetCustomers(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetCustomers.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetCustomers.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;Customer&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Customer> EndGetCustomers(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetCustomerSegmentList operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetCustomerSegmentList", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetCustomerSegmentListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetCustomerSegmentListDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetCustomerSegmentList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetCustomerSegmentList.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetCustomerSegmentList.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;CustSegment&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CustSegment> EndGetCustomerSegmentList(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetDepartments operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetDepartments", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetDepartmentsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetDepartmentsDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetDepartments(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetDepartments.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetDepartments.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;RessSelAfd&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<RessSelAfd> EndGetDepartments(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetDimensionDataSource operation.
            /// </summary>
            /// <param name="customerId">
            /// The operation's "customerId" parameter.
            /// </param>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionDataSource", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionDataSourceResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionDataSourceDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetDimensionDataSource(int customerId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetDimensionDataSource.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetDimensionDataSource.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;RefList&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<RefList> EndGetDimensionDataSource(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetDimensionDetailNameList operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionDetailNameList", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionDetailNameListResp" +
                "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionDetailNameListDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetDimensionDetailNameList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetDimensionDetailNameList.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetDimensionDetailNameList.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;DimensionDetailNameList&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<DimensionDetailNameList> EndGetDimensionDetailNameList(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetDimensionInfo operation.
            /// </summary>
            /// <param name="customerId">
            /// The operation's "customerId" parameter.
            /// </param>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionInfo", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionInfoResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionInfoDomainServi" +
                "ceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetDimensionInfo(int customerId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetDimensionInfo.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetDimensionInfo.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;DimensionTemp&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<DimensionTemp> EndGetDimensionInfo(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetDimensionInfoJob operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionInfoJob", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionInfoJobResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionInfoJobDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetDimensionInfoJob(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetDimensionInfoJob.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetDimensionInfoJob.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;DimensionTempJob2&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<DimensionTempJob2> EndGetDimensionInfoJob(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetDimensionInfoJob2 operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionInfoJob2", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionInfoJob2Response" +
                "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionInfoJob2DomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetDimensionInfoJob2(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetDimensionInfoJob2.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetDimensionInfoJob2.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;DimensionTempJob2&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<DimensionTempJob2> EndGetDimensionInfoJob2(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetDimensionJobDefaultsFromFunction operation.
            /// </summary>
            /// <param name="compId">
            /// The operation's "compId" parameter.
            /// </param>
            /// <param name="customerID">
            /// The operation's "customerID" parameter.
            /// </param>
            /// <param name="customerContactId">
            /// The operation's "customerContactId" parameter.
            /// </param>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionJobDefaultsFromFunctio" +
                "n", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionJobDefaultsFromFunctionRe" +
                "sponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionJobDefaultsFromFu" +
                "nctionDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetDimensionJobDefaultsFromFunction(int compId, System.Nullable<int> customerID, System.Nullable<int> customerContactId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetDimensionJobDefaultsFromFunction.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetDimensionJobDefaultsFromFunction.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;GetDimensionDefaultJobValueListResult&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<GetDimensionDefaultJobValueListResult> EndGetDimensionJobDefaultsFromFunction(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetDimensionsJobMandatory operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionsJobMandatory", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionsJobMandatoryRespo" +
                "nse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetDimensionsJobMandatoryDom" +
                "ainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetDimensionsJobMandatory(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetDimensionsJobMandatory.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetDimensionsJobMandatory.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;Dimension&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Setup.CustomerSettings.Dimension> EndGetDimensionsJobMandatory(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetJobFees operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetJobFees", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetJobFeesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetJobFeesDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJobFees(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetJobFees.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetJobFees.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;wbMat&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<wbMat> EndGetJobFees(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetJobTypes operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetJobTypes", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetJobTypesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetJobTypesDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetJobTypes(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetJobTypes.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetJobTypes.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;SysJobtype&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SysJobtype> EndGetJobTypes(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetLanguages operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetLanguages", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetLanguagesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetLanguagesDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetLanguages(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetLanguages.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetLanguages.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;Lang&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Lang> EndGetLanguages(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetMessageByID operation.
            /// </summary>
            /// <param name="messageID">
            /// The operation's "messageID" parameter.
            /// </param>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetMessageByID", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetMessageByIDDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetMessageByID.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetMessageByID.
            /// </param>
            /// <returns>
            /// Returns a string containing the query results.
            /// </returns>
            string EndGetMessageByID(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetMessageByIDWithLcid operation.
            /// </summary>
            /// <param name="messageID">
            /// The operation's "messageID" parameter.
            /// </param>
            /// <param name="lcid">
            /// The operation's "lcid" parameter.
            /// </param>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetMessageByIDWithLcidResp" +
                "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetMessageByIDWithLcidDomain" +
                "ServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetMessageByIDWithLcid.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetMessageByIDWithLcid.
            /// </param>
            /// <returns>
            /// Returns a string containing the query results.
            /// </returns>
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetMileageGrp operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetMileageGrp", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetMileageGrpResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetMileageGrpDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetMileageGrp(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetMileageGrp.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetMileageGrp.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;MileageRateGrp&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<MileageRateGrp> EndGetMileageGrp(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetPricelist operation.
            /// </summary>
            /// <param name="customerId">
            /// The operation's "customerId" parameter.
            /// </param>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetPricelist", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetPricelistResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetPricelistDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetPricelist(int customerId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetPricelist.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetPricelist.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;PriceList&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<PriceList> EndGetPricelist(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetPrimaryCustomerGroupList operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetPrimaryCustomerGroupList", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetPrimaryCustomerGroupListR" +
                "esponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetPrimaryCustomerGroupListDo" +
                "mainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetPrimaryCustomerGroupList(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetPrimaryCustomerGroupList.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetPrimaryCustomerGroupList.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;CustGrp&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<CustGrp> EndGetPrimaryCustomerGroupList(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetProductManagers operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetProductManagers", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetProductManagersResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetProductManagersDomainSe" +
                "rviceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetProductManagers(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetProductManagers.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetProductManagers.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;Emp&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Emp> EndGetProductManagers(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetProjects operation.
            /// </summary>
            /// <param name="custId">
            /// The operation's "custId" parameter.
            /// </param>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetProjects", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetProjectsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetProjectsDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetProjects(int custId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetProjects.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetProjects.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;RessProjekter&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<RessProjekter> EndGetProjects(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetResourceSetting operation.
            /// </summary>
            /// <param name="resourceId">
            /// The operation's "resourceId" parameter.
            /// </param>
            /// <param name="settingId">
            /// The operation's "settingId" parameter.
            /// </param>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetResourceSettingResponse" +
                "")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetResourceSettingDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetResourceSetting.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetResourceSetting.
            /// </param>
            /// <returns>
            /// Returns a string containing the query results.
            /// </returns>
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetSalesManagers operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetSalesManagers", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetSalesManagersRespons" +
                "e")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetSalesManagersDomainServic" +
                "eFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetSalesManagers(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetSalesManagers.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetSalesManagers.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;Emp&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<Emp> EndGetSalesManagers(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetSubsGrp operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetSubsGrp", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetSubsGrpResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetSubsGrpDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetSubsGrp(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetSubsGrp.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetSubsGrp.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;SubsistenceAllowanceGrp&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SubsistenceAllowanceGrp> EndGetSubsGrp(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetTeams operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetTeams", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetTeamsResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetTeamsDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTeams(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetTeams.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetTeams.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;SysTeam&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<SysTeam> EndGetTeams(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the GetwbMatGrp operation.
            /// </summary>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/GetwbMatGrp", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/GetwbMatGrpResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/GetwbMatGrpDomainServiceFa" +
                "ult", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetwbMatGrp(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginGetwbMatGrp.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginGetwbMatGrp.
            /// </param>
            /// <returns>
            /// Returns a QueryResult&lt;wbMatGrp&gt; containing the query results.
            /// </returns>
            System.ServiceModel.DomainServices.Client.QueryResult<WorkBook.Server.Services.Setup.CustomerSettings.wbMatGrp> EndGetwbMatGrp(System.IAsyncResult result);
            
            /// <summary>
            /// Starts an asynchronous call to the SubmitChanges operation.
            /// This DomainOperationEntry will override all validation on the server and
            /// blindly execute server code on the values passed in.
            /// </summary>
            /// <param name="changeSet">
            /// An <see cref="T:System.Collections.Generic.IEnumerable{T}"/> groups the insert, update and delete operations to be sent.
            /// </param>
            /// <param name="callback">
            /// An optional user callback method.
            /// </param>
            /// <param name="asyncState">
            /// An optional user state object.
            /// </param>
            /// <returns>
            /// An "IAsyncResult" that can be used to retrieve the results of the operation.
            /// </returns>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/JobDefaultSettingDomainService/SubmitChanges", ReplyAction="http://tempuri.org/JobDefaultSettingDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/JobDefaultSettingDomainService/SubmitChangesDomainServiceFau" +
                "lt", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Completes the asynchronous operation started by a previous call to BeginSubmitChanges.
            /// </summary>
            /// <param name="result">
            /// The IAsyncResult corresponding to this operation.  This object is returned by the call to BeginSubmitChanges.
            /// </param>
            /// <returns>
            /// Returns the results of the SubmitChanges operation.  For each <see cref="T:System.ServiceModel.DomainServices.Client.ChangeSetEntry"/> in the ChangeSet that was successfully processed, that same
            /// entry will be returned by this operation.  Entries that encountered validation or processing errors are returned
            /// containing all associated error information.  If there were any entities in <see cref="P:System.ServiceModel.DomainServices.Client.EntityActions.Cascaded"/> state
            /// which failed, another entry for the parent will be returned containing validation errors on the parent of the
            /// cascaded entities. If the server implements submit through a change set provider, the conflicts across the entire
            /// change set will be returned.  In the event of an unhandled server exception, the entire operation will fail
            /// and an exception will be thrown on the client.
            /// </returns>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
