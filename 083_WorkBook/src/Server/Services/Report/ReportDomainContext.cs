using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ServiceModel;
using System.ServiceModel.Web;
using WorkBook.Server.Services.Report;

namespace WorkBook.Server.Services.Report
{
    /// <summary>
    /// The 'ReportDomainContext' domain context.
    /// </summary>
    public sealed partial class ReportDomainContext : DomainContext
    {
        
        #region Default Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportDomainContext"/> class.
        /// The endpoint address will be read from the configuration file and will be resolved
        /// based on this applications XAP structure.
        /// </summary>
        public ReportDomainContext() : 
                this(new WebDomainClient<IReportDomainServiceContract>(new Uri("WorkBook-Server-Services-Report-ReportDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportDomainContext"/> class.
        /// The endpoint address will be read from the configuration file and will be resolved
        /// based on the <paramref name="serviceUri"/> parameter.
        /// </summary>
        /// <param name="serviceUri">The DomainService endpoint address.</param>
        public ReportDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<IReportDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient"><see cref="DomainClient"/> instance.</param>
        public ReportDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
        }
        
        #endregion

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ReportMenuGroup"/> entities that can be queried using
        /// the operations in this context.
        /// </summary>
        public EntitySet<ReportMenuGroup> ReportMenuGroups
        {
            get
            {
                // This returns the shared set kept by the entity container, not a copy. Entities
                // from every query that yields ReportMenuGroup, both GetAvailableGroupReports and
                // GetReportEditorMenu, end up merged in this one set by identity.
                return base.EntityContainer.GetEntitySet<ReportMenuGroup>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Lang"/> entities that can be queried using
        /// the operations in this context.
        /// </summary>
        public EntitySet<Lang> Langs
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Lang>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="RepLayout"/> entities that can be queried using
        /// the operations in this context.
        /// </summary>
        public EntitySet<RepLayout> RepLayouts
        {
            get
            {
                // GetAvailableLayouts and GetLayout both load into this set. Results are merged by
                // entity key, so the set may hold layouts from earlier loads unless a load
                // behavior that replaces them is used.
                return base.EntityContainer.GetEntitySet<RepLayout>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ApplicationReportMenu"/> entities that can be queried using
        /// the operations in this context.
        /// </summary>
        public EntitySet<ApplicationReportMenu> ApplicationReportMenus
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ApplicationReportMenu>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="Currency"/> entities that can be queried using
        /// the operations in this context.
        /// </summary>
        public EntitySet<Currency> Currencies
        {
            get
            {
                return base.EntityContainer.GetEntitySet<Currency>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ReportData"/> entities that can be queried using
        /// the operations in this context.
        /// </summary>
        public EntitySet<ReportData> ReportDatas
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ReportData>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="GetDevXpressReportLabelTextResult"/> entities that can be queried using
        /// the operations in this context.
        /// </summary>
        public EntitySet<GetDevXpressReportLabelTextResult> GetDevXpressReportLabelTextResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<GetDevXpressReportLabelTextResult>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ReportMenuItem"/> entities that can be queried using
        /// the operations in this context.
        /// </summary>
        public EntitySet<ReportMenuItem> ReportMenuItems
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ReportMenuItem>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ReportParameterControl"/> entities that can be queried using
        /// the operations in this context.
        /// </summary>
        public EntitySet<ReportParameterControl> ReportParameterControls
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ReportParameterControl>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="RepParmGetControlListResult"/> entities that can be queried using
        /// the operations in this context.
        /// </summary>
        public EntitySet<RepParmGetControlListResult> RepParmGetControlListResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<RepParmGetControlListResult>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="RepParmData"/> entities that can be queried using
        /// the operations in this context.
        /// </summary>
        public EntitySet<RepParmData> RepParmDatas
        {
            get
            {
                // Both GetRepParmDataId and GetRepParmDatas fill this set, so it can mix results
                // from the two queries.
                return base.EntityContainer.GetEntitySet<RepParmData>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="RepParmDataList"/> entities that can be queried using
        /// the operations in this context.
        /// </summary>
        public EntitySet<RepParmDataList> RepParmDataLists
        {
            get
            {
                return base.EntityContainer.GetEntitySet<RepParmDataList>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="RepParmDatasetResult"/> entities that can be queried using
        /// the operations in this context.
        /// </summary>
        public EntitySet<RepParmDatasetResult> RepParmDatasetResults
        {
            get
            {
                return base.EntityContainer.GetEntitySet<RepParmDatasetResult>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="RepWatermark"/> entities that can be queried using
        /// the operations in this context.
        /// </summary>
        public EntitySet<RepWatermark> RepWatermarks
        {
            get
            {
                return base.EntityContainer.GetEntitySet<RepWatermark>();
            }
        }

        /// <summary>
        /// Gets the <see cref="EntitySet{TEntity}"/> of <see cref="ValueList"/> entities that can be queried using
        /// the operations in this context.
        /// </summary>
        public EntitySet<ValueList> ValueLists
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ValueList>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="ReportMenuGroup"/> entities using the
        /// 'GetAvailableGroupReports' query method.
        /// </summary>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<ReportMenuGroup> GetAvailableGroupReportsQuery()
        {
            this.ValidateMethod("GetAvailableGroupReportsQuery", null);
            // The two flags are hasSideEffects = false and isComposable = true. Being side-effect
            // free fits the WebGet attribute on the contract, and being composable means callers
            // may append Where, OrderBy, Skip or Take, which are sent to the server.
            return base.CreateQuery<ReportMenuGroup>("GetAvailableGroupReports", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Lang"/> entities using the
        /// 'GetAvailableLanguages' query method.
        /// </summary>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<Lang> GetAvailableLanguagesQuery()
        {
            this.ValidateMethod("GetAvailableLanguagesQuery", null);
            return base.CreateQuery<Lang>("GetAvailableLanguages", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="RepLayout"/> entities using the
        /// 'GetAvailableLayouts' query method.
        /// </summary>
        /// <param name="repId">Specifies the value of the "repId" parameter of the query operation to invoke.</param>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<RepLayout> GetAvailableLayoutsQuery(int repId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // repId is boxed into the dictionary as an int. The key string is part of the wire
            // contract with the server's GetAvailableLayouts parameter.
            parameters.Add("repId", repId);
            this.ValidateMethod("GetAvailableLayoutsQuery", parameters);
            return base.CreateQuery<RepLayout>("GetAvailableLayouts", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="ApplicationReportMenu"/> entities using the
        /// 'GetAvailableReportsUris' query method.
        /// </summary>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<ApplicationReportMenu> GetAvailableReportsUrisQuery()
        {
            this.ValidateMethod("GetAvailableReportsUrisQuery", null);
            return base.CreateQuery<ApplicationReportMenu>("GetAvailableReportsUris", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="RepLayout"/> entities using the
        /// 'GetLayout' query method.
        /// </summary>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<RepLayout> GetLayoutQuery()
        {
            this.ValidateMethod("GetLayoutQuery", null);
            return base.CreateQuery<RepLayout>("GetLayout", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="Currency"/> entities using the
        /// 'GetReportCurrencys' query method.
        /// </summary>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<Currency> GetReportCurrencysQuery()
        {
            this.ValidateMethod("GetReportCurrencysQuery", null);
            return base.CreateQuery<Currency>("GetReportCurrencys", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="ReportData"/> entities using the
        /// 'GetReportData' query method.
        /// </summary>
        /// <param name="reportID">Specifies the value of the "reportID" parameter of the query operation to invoke.</param>
        /// <param name="companyId">Specifies the value of the "companyId" parameter of the query operation to invoke.</param>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<ReportData> GetReportDataQuery(int reportID, int companyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("reportID", reportID);
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetReportDataQuery", parameters);
            // Passing false as the last argument makes this query non-composable: the framework
            // rejects any Where, OrderBy, Skip or Take added on the client, so filtering by report
            // and company happens only through the two parameters. The second argument, false,
            // marks the query as free of side effects.
            return base.CreateQuery<ReportData>("GetReportData", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="ReportMenuGroup"/> entities using the
        /// 'GetReportEditorMenu' query method.
        /// </summary>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<ReportMenuGroup> GetReportEditorMenuQuery()
        {
            this.ValidateMethod("GetReportEditorMenuQuery", null);
            return base.CreateQuery<ReportMenuGroup>("GetReportEditorMenu", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="GetDevXpressReportLabelTextResult"/> entities using the
        /// 'GetReportLableTranslation' query method.
        /// </summary>
        /// <param name="layoutID">Specifies the value of the "layoutID" parameter of the query operation to invoke.</param>
        /// <param name="lcid">Specifies the value of the "lcid" parameter of the query operation to invoke.</param>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<GetDevXpressReportLabelTextResult> GetReportLableTranslationQuery(int layoutID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("layoutID", layoutID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetReportLableTranslationQuery", parameters);
            // This query returns GetDevXpressReportLabelTextResult entities, which land in a
            // read-only set, because that set is registered with EntitySetOperations.None.
            return base.CreateQuery<GetDevXpressReportLabelTextResult>("GetReportLableTranslation", parameters, false, true);
        }

        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="ReportMenuItem"/> entities using the
        /// 'GetReportMenuItem' query method.
        /// </summary>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<ReportMenuItem> GetReportMenuItemQuery()
        {
            this.ValidateMethod("GetReportMenuItemQuery", null);
            return base.CreateQuery<ReportMenuItem>("GetReportMenuItem", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="ReportParameterControl"/> entities using the
        /// 'GetReportParameterControls' query method.
        /// </summary>
        /// <param name="reportID">Specifies the value of the "reportID" parameter of the query operation to invoke.</param>
        /// <param name="companyId">Specifies the value of the "companyId" parameter of the query operation to invoke.</param>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<ReportParameterControl> GetReportParameterControlsQuery(int reportID, int companyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("reportID", reportID);
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetReportParameterControlsQuery", parameters);
            // reportID and companyId are both required ints, so no null or missing case exists
            // here. The framework only enforces their presence.
            return base.CreateQuery<ReportParameterControl>("GetReportParameterControls", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="RepParmGetControlListResult"/> entities using the
        /// 'GetRepParmControlList' query method.
        /// </summary>
        /// <param name="reportID">Specifies the value of the "reportID" parameter of the query operation to invoke.</param>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<RepParmGetControlListResult> GetRepParmControlListQuery(int reportID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("reportID", reportID);
            this.ValidateMethod("GetRepParmControlListQuery", parameters);
            // This query is composable, unlike GetRepParmDataId, so extra filters added by the
            // caller are applied on the server.
            return base.CreateQuery<RepParmGetControlListResult>("GetRepParmControlList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="RepParmData"/> entities using the
        /// 'GetRepParmDataId' query method.
        /// </summary>
        /// <param name="repId">Specifies the value of the "repId" parameter of the query operation to invoke.</param>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<RepParmData> GetRepParmDataIdQuery(int repId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repId", repId);
            this.ValidateMethod("GetRepParmDataIdQuery", parameters);
            // Like GetReportData, this query is created non-composable (last argument false), so a
            // caller cannot narrow the RepParmData results with client-side LINQ. Narrow them
            // after loading from the RepParmDatas entity set instead.
            return base.CreateQuery<RepParmData>("GetRepParmDataId", parameters, false, false);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="RepParmDataList"/> entities using the
        /// 'GetRepParmDataList' query method.
        /// </summary>
        /// <param name="repParmDataId">Specifies the value of the "repParmDataId" parameter of the query operation to invoke.</param>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<RepParmDataList> GetRepParmDataListQuery(int repParmDataId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repParmDataId", repParmDataId);
            this.ValidateMethod("GetRepParmDataListQuery", parameters);
            // The same key, repParmDataId, is used by DeleteRepParmDataList, GetReportToken and
            // PrintReportToEmailAttachment, so all of them refer to the same kind of identifier.
            return base.CreateQuery<RepParmDataList>("GetRepParmDataList", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="RepParmData"/> entities using the
        /// 'GetRepParmDatas' query method.
        /// </summary>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<RepParmData> GetRepParmDatasQuery()
        {
            this.ValidateMethod("GetRepParmDatasQuery", null);
            return base.CreateQuery<RepParmData>("GetRepParmDatas", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="RepParmDatasetResult"/> entities using the
        /// 'GetRepParmDataset' query method.
        /// </summary>
        /// <param name="repID">Specifies the value of the "repID" parameter of the query operation to invoke.</param>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<RepParmDatasetResult> GetRepParmDatasetQuery(int repID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repID", repID);
            this.ValidateMethod("GetRepParmDatasetQuery", parameters);
            return base.CreateQuery<RepParmDatasetResult>("GetRepParmDataset", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="RepWatermark"/> entities using the
        /// 'GetRepWatermark' query method.
        /// </summary>
        /// <param name="companyId">Specifies the value of the "companyId" parameter of the query operation to invoke.</param>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<RepWatermark> GetRepWatermarkQuery(int companyId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("companyId", companyId);
            this.ValidateMethod("GetRepWatermarkQuery", parameters);
            // Loaded watermarks go into RepWatermarks, which accepts Add and Edit for a later
            // SubmitChanges.
            return base.CreateQuery<RepWatermark>("GetRepWatermark", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> to query <see cref="ValueList"/> entities using the
        /// 'GetValueList' query method.
        /// </summary>
        /// <returns>
        /// The <see cref="EntityQuery{T}"/> representing the result of invoking the query.
        /// Queries are executed using the <see cref="DomainContext.Load{TEntity}(EntityQuery{TEntity}, LoadBehavior, Action{LoadOperation{TEntity}}, Object)">DomainContext.Load</see> method.
        /// </returns>
        public EntityQuery<ValueList> GetValueListQuery()
        {
            this.ValidateMethod("GetValueListQuery", null);
            // ValueList entities load into a set that accepts all change kinds, so edits made
            // after this load can be submitted.
            return base.CreateQuery<ValueList>("GetValueList", null, false, true);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">A new <see cref="Byte"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="callback">Callback method to invoke when the operation completes. The method must accept a single parameter of type <see cref="InvokeOperation{Byte}"/>, which represents the server results.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{Byte}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{Byte}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary keys must match the server method's parameter names exactly. A
            // renamed key is not bound on the server, and ValidateMethod cannot catch a wrong
            // name.
            parameters.Add("data", data);
            // ValidateMethod runs validation attributes declared for the operation's parameters
            // and throws on the client before any request is sent. For a query it also throws if
            // the method is not allowed in the current context.
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // Every invoke operation here passes hasSideEffects = true. The request is then sent
            // as a POST and is never served from a cached GET response, which matches the absence
            // of a WebGet attribute on these contract members.
            return this.InvokeOperation<byte[]>("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8' operation.
        /// </summary>
        /// <param name="data">A new <see cref="Byte"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <returns>An <see cref="InvokeOperation{Byte}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<byte[]> ConvertTextBytesToUTF8(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8", parameters);
            // This overload without a callback is the same call with a null callback and user
            // state. The result is read from the returned operation once its Completed event
            // fires. The cast is needed because the non-generic InvokeOperation returns the base
            // type.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("ConvertTextBytesToUTF8", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">A new <see cref="Byte"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="callback">Callback method to invoke when the operation completes. The method must accept a single parameter of type <see cref="InvokeOperation{String}"/>, which represents the server results.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{String}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            // The String variant returns text, while ConvertTextBytesToUTF8 returns bytes. Both
            // post the whole byte array in the request, so the payload grows with the data size.
            return this.InvokeOperation<string>("ConvertTextBytesToUTF8String", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'ConvertTextBytesToUTF8String' operation.
        /// </summary>
        /// <param name="data">A new <see cref="Byte"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> ConvertTextBytesToUTF8String(byte[] data)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("data", data);
            this.ValidateMethod("ConvertTextBytesToUTF8String", parameters);
            return ((InvokeOperation<string>)(this.InvokeOperation("ConvertTextBytesToUTF8String", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'DeleteRepParmDataList' operation.
        /// </summary>
        /// <param name="repParmDataId">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="callback">Callback method to invoke when the operation completes. The method must accept a single parameter of type <see cref="InvokeOperation"/>, which represents the server results.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation"/>.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation DeleteRepParmDataList(int repParmDataId, Action<InvokeOperation> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repParmDataId", repParmDataId);
            this.ValidateMethod("DeleteRepParmDataList", parameters);
            // typeof(void) tells the framework that no return value is expected. The
            // InvokeOperation carries only completion and error state.
            return this.InvokeOperation("DeleteRepParmDataList", typeof(void), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'DeleteRepParmDataList' operation.
        /// </summary>
        /// <param name="repParmDataId">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <returns>An <see cref="InvokeOperation"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation DeleteRepParmDataList(int repParmDataId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repParmDataId", repParmDataId);
            this.ValidateMethod("DeleteRepParmDataList", parameters);
            return this.InvokeOperation("DeleteRepParmDataList", typeof(void), parameters, true, null, null);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">A new <see cref="String"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="throwException">A new <see cref="Boolean"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="callback">Callback method to invoke when the operation completes. The method must accept a single parameter of type <see cref="InvokeOperation{String}"/>, which represents the server results.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{String}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            // throwException is forwarded to the server as an ordinary argument. On the client,
            // any server fault shows up as an error on the returned InvokeOperation, not as a
            // thrown exception, unless the caller leaves the error unhandled.
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            return this.InvokeOperation<string>("GetBasicSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetBasicSetting' operation.
        /// </summary>
        /// <param name="nameOrNumber">A new <see cref="String"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="throwException">A new <see cref="Boolean"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetBasicSetting(string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetBasicSetting", parameters);
            // The value is available only after completion. Reading Value before then gives the
            // default, null.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetBasicSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="nameOrNumber">A new <see cref="String"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="throwException">A new <see cref="Boolean"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="callback">Callback method to invoke when the operation completes. The method must accept a single parameter of type <see cref="InvokeOperation{String}"/>, which represents the server results.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{String}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            return this.InvokeOperation<string>("GetCompanySetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetCompanySetting' operation.
        /// </summary>
        /// <param name="compId">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="nameOrNumber">A new <see cref="String"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="throwException">A new <see cref="Boolean"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetCompanySetting(int compId, string nameOrNumber, bool throwException)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("compId", compId);
            parameters.Add("nameOrNumber", nameOrNumber);
            parameters.Add("throwException", throwException);
            this.ValidateMethod("GetCompanySetting", parameters);
            // compId is forwarded unchecked. Any value, including zero or a negative one, reaches
            // the server.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetCompanySetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetFormsAuthenticationQueryString' operation.
        /// </summary>
        /// <param name="callback">Callback method to invoke when the operation completes. The method must accept a single parameter of type <see cref="InvokeOperation{String}"/>, which represents the server results.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{String}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetFormsAuthenticationQueryString(Action<InvokeOperation<string>> callback, object userState)
        {
            this.ValidateMethod("GetFormsAuthenticationQueryString", null);
            // No parameters exist, so null is passed both to ValidateMethod and to the invocation
            // instead of an empty dictionary.
            return this.InvokeOperation<string>("GetFormsAuthenticationQueryString", typeof(string), null, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetFormsAuthenticationQueryString' operation.
        /// </summary>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetFormsAuthenticationQueryString()
        {
            this.ValidateMethod("GetFormsAuthenticationQueryString", null);
            return ((InvokeOperation<string>)(this.InvokeOperation("GetFormsAuthenticationQueryString", typeof(string), null, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="callback">Callback method to invoke when the operation completes. The method must accept a single parameter of type <see cref="InvokeOperation{String}"/>, which represents the server results.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{String}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            return this.InvokeOperation<string>("GetMessageByID", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByID' operation.
        /// </summary>
        /// <param name="messageID">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetMessageByID(int messageID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            this.ValidateMethod("GetMessageByID", parameters);
            // The message text comes back as a string. A server fault sets Error instead, and
            // Value stays null.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByID", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="lcid">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="callback">Callback method to invoke when the operation completes. The method must accept a single parameter of type <see cref="InvokeOperation{String}"/>, which represents the server results.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{String}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            return this.InvokeOperation<string>("GetMessageByIDWithLcid", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetMessageByIDWithLcid' operation.
        /// </summary>
        /// <param name="messageID">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="lcid">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetMessageByIDWithLcid(int messageID, int lcid)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("messageID", messageID);
            parameters.Add("lcid", lcid);
            this.ValidateMethod("GetMessageByIDWithLcid", parameters);
            // lcid is passed as a plain int and is not checked on the client.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetMessageByIDWithLcid", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetReportDataSource' operation.
        /// </summary>
        /// <param name="repID">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="callback">Callback method to invoke when the operation completes. The method must accept a single parameter of type <see cref="InvokeOperation{Byte}"/>, which represents the server results.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{Byte}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{Byte}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<byte[]> GetReportDataSource(int repID, Action<InvokeOperation<byte[]>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repID", repID);
            this.ValidateMethod("GetReportDataSource", parameters);
            return this.InvokeOperation<byte[]>("GetReportDataSource", typeof(byte[]), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetReportDataSource' operation.
        /// </summary>
        /// <param name="repID">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <returns>An <see cref="InvokeOperation{Byte}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<byte[]> GetReportDataSource(int repID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repID", repID);
            this.ValidateMethod("GetReportDataSource", parameters);
            // The data source comes back as a raw byte array. This operation does not interpret
            // its format on the client.
            return ((InvokeOperation<byte[]>)(this.InvokeOperation("GetReportDataSource", typeof(byte[]), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetReportToken' operation.
        /// </summary>
        /// <param name="repParmDataId">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="callback">Callback method to invoke when the operation completes. The method must accept a single parameter of type <see cref="InvokeOperation{String}"/>, which represents the server results.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{String}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetReportToken(int repParmDataId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repParmDataId", repParmDataId);
            this.ValidateMethod("GetReportToken", parameters);
            return this.InvokeOperation<string>("GetReportToken", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetReportToken' operation.
        /// </summary>
        /// <param name="repParmDataId">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetReportToken(int repParmDataId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("repParmDataId", repParmDataId);
            this.ValidateMethod("GetReportToken", parameters);
            // The token is returned as a string, and this method keeps no copy of it on the
            // client.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetReportToken", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="settingId">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="callback">Callback method to invoke when the operation completes. The method must accept a single parameter of type <see cref="InvokeOperation{String}"/>, which represents the server results.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{String}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            return this.InvokeOperation<string>("GetResourceSetting", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetResourceSetting' operation.
        /// </summary>
        /// <param name="resourceId">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="settingId">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> GetResourceSetting(int resourceId, int settingId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("resourceId", resourceId);
            parameters.Add("settingId", settingId);
            this.ValidateMethod("GetResourceSetting", parameters);
            // Both resourceId and settingId are required, and their key names must match the
            // server method.
            return ((InvokeOperation<string>)(this.InvokeOperation("GetResourceSetting", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'GetSingleLayout' operation.
        /// </summary>
        /// <param name="layoutID">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="callback">Callback method to invoke when the operation completes. The method must accept a single parameter of type <see cref="InvokeOperation{RepLayout}"/>, which represents the server results.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{RepLayout}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{RepLayout}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<RepLayout> GetSingleLayout(int layoutID, Action<InvokeOperation<RepLayout>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("layoutID", layoutID);
            this.ValidateMethod("GetSingleLayout", parameters);
            // The return type is a RepLayout entity delivered through an invoke operation, not a
            // query. It is therefore not attached to the RepLayouts set by this call.
            return this.InvokeOperation<RepLayout>("GetSingleLayout", typeof(RepLayout), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'GetSingleLayout' operation.
        /// </summary>
        /// <param name="layoutID">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <returns>An <see cref="InvokeOperation{RepLayout}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<RepLayout> GetSingleLayout(int layoutID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("layoutID", layoutID);
            this.ValidateMethod("GetSingleLayout", parameters);
            return ((InvokeOperation<RepLayout>)(this.InvokeOperation("GetSingleLayout", typeof(RepLayout), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'MultiPrintInvoice' operation.
        /// </summary>
        /// <param name="invIds">A new <see cref="IEnumerable{Int32}"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="callback">Callback method to invoke when the operation completes. The method must accept a single parameter of type <see cref="InvokeOperation{String}"/>, which represents the server results.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{String}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> MultiPrintInvoice(IEnumerable<int> invIds, Action<InvokeOperation<string>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // invIds is sent as-is. The enumerable is serialized when the request is built, so a
            // lazily evaluated sequence is enumerated then. A null or empty sequence is passed to
            // the server unchanged.
            parameters.Add("invIds", invIds);
            this.ValidateMethod("MultiPrintInvoice", parameters);
            return this.InvokeOperation<string>("MultiPrintInvoice", typeof(string), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'MultiPrintInvoice' operation.
        /// </summary>
        /// <param name="invIds">A new <see cref="IEnumerable{Int32}"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <returns>An <see cref="InvokeOperation{String}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<string> MultiPrintInvoice(IEnumerable<int> invIds)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("invIds", invIds);
            this.ValidateMethod("MultiPrintInvoice", parameters);
            // The result of the operation is a single string for the whole batch of invoices.
            return ((InvokeOperation<string>)(this.InvokeOperation("MultiPrintInvoice", typeof(string), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Invokes the 'PrintReportToEmailAttachment' operation.
        /// </summary>
        /// <param name="draftId">A new <see cref="Nullable{Int32}"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="repParmDataId">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="fileName">A new <see cref="String"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="callback">Callback method to invoke when the operation completes. The method must accept a single parameter of type <see cref="InvokeOperation{Int32}"/>, which represents the server results.</param>
        /// <param name="userState">An optional user-defined state object that is passed to the <see cref="InvokeOperation{Int32}"/>.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<int> PrintReportToEmailAttachment(Nullable<int> draftId, int repParmDataId, string fileName, Action<InvokeOperation<int>> callback, object userState)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // draftId is nullable. A null value is still added under its key so the server
            // receives an explicit null rather than a missing parameter.
            parameters.Add("draftId", draftId);
            parameters.Add("repParmDataId", repParmDataId);
            // fileName may be null. No client-side check is made here beyond whatever
            // ValidateMethod enforces.
            parameters.Add("fileName", fileName);
            this.ValidateMethod("PrintReportToEmailAttachment", parameters);
            return this.InvokeOperation<int>("PrintReportToEmailAttachment", typeof(int), parameters, true, callback, userState);
        }
        
        /// <summary>
        /// Invokes the 'PrintReportToEmailAttachment' operation.
        /// </summary>
        /// <param name="draftId">A new <see cref="Nullable{Int32}"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="repParmDataId">A new <see cref="Int32"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <param name="fileName">A new <see cref="String"/> value that will be passed to the operation invocation, or null if the operation does not have inputs.</param>
        /// <returns>An <see cref="InvokeOperation{Int32}"/> that can be used to track the progress of the invocation.</returns>
        public InvokeOperation<int> PrintReportToEmailAttachment(Nullable<int> draftId, int repParmDataId, string fileName)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("draftId", draftId);
            parameters.Add("repParmDataId", repParmDataId);
            parameters.Add("fileName", fileName);
            this.ValidateMethod("PrintReportToEmailAttachment", parameters);
            // The int result is available from Value only after completion. Until then Value holds
            // the default, 0.
            return ((InvokeOperation<int>)(this.InvokeOperation("PrintReportToEmailAttachment", typeof(int), parameters, true, null, null)));
        }
        
        /// <summary>
        /// Instantiates a new <see cref="EntityContainer"/> to contain all loaded <see cref="Entity">entities</see>.
        /// </summary>
        /// <returns>The new <see cref="EntityContainer"/>.</returns>
        protected override EntityContainer CreateEntityContainer()
        {
            // This override is the only place the entity sets are registered. A set missing from
            // ReportDomainContextEntityContainer makes GetEntitySet in the properties above throw,
            // and loading that entity type fails.
            return new ReportDomainContextEntityContainer();
        }
        
        #region Nested Types
        
        /// <summary>
        /// Contains a cache of loaded entities and metadata about the operations supported by 
        /// the 'ReportDomainService' DomainService.
        /// </summary>
        internal sealed class ReportDomainContextEntityContainer : EntityContainer
        {
            
            public ReportDomainContextEntityContainer()
            {
                // The EntitySetOperations flags decide what the client may change in each set.
                // With None, the set is read-only: adding, editing or removing one of its entities
                // throws on the client before any SubmitChanges. To enable a change, the server
                // must also expose the matching insert, update or delete method.
                this.CreateEntitySet<ApplicationReportMenu>(EntitySetOperations.None);
                this.CreateEntitySet<Currency>(EntitySetOperations.None);
                this.CreateEntitySet<GetDevXpressReportLabelTextResult>(EntitySetOperations.None);
                // Lang and RepLayout allow Add and Edit but not Delete, so removing one of these
                // entities from its set throws.
                this.CreateEntitySet<Lang>(EntitySetOperations.Add | EntitySetOperations.Edit);
                this.CreateEntitySet<RepLayout>(EntitySetOperations.Add | EntitySetOperations.Edit);
                // ReportData, RepParmData, RepParmDataList and ValueList are the sets that accept
                // all three kinds of change, including Delete.
                this.CreateEntitySet<ReportData>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<ReportMenuGroup>(EntitySetOperations.None);
                this.CreateEntitySet<ReportMenuItem>(EntitySetOperations.None);
                // ReportParameterControl accepts only Edit. Existing controls may be modified and
                // submitted, but adding or removing one throws.
                this.CreateEntitySet<ReportParameterControl>(EntitySetOperations.Edit);
                this.CreateEntitySet<RepParmData>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<RepParmDataList>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
                this.CreateEntitySet<RepParmDatasetResult>(EntitySetOperations.None);
                this.CreateEntitySet<RepParmGetControlListResult>(EntitySetOperations.None);
                // RepWatermark allows Add and Edit but not Delete.
                this.CreateEntitySet<RepWatermark>(EntitySetOperations.Add | EntitySetOperations.Edit);
                this.CreateEntitySet<ValueList>(EntitySetOperations.Add | EntitySetOperations.Edit | EntitySetOperations.Remove);
            }
        }
        #endregion
        
        /// <summary>
        /// Defines the operations implemented by the 'ReportDomainService' DomainService.
        /// </summary>
        [ServiceContractAttribute()]
        public interface IReportDomainServiceContract
        {
            
            /// <summary>
            /// The Action and ReplyAction strings identify the operation on the wire. They must
            /// stay identical to the server's values, or the call fails with an action mismatch.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/ConvertTextBytesToUTF8", ReplyAction="http://tempuri.org/ReportDomainService/ConvertTextBytesToUTF8Response")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/ConvertTextBytesToUTF8DomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8(byte[] data, System.AsyncCallback callback, object asyncState);
            
            byte[] EndConvertTextBytesToUTF8(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/ConvertTextBytesToUTF8String", ReplyAction="http://tempuri.org/ReportDomainService/ConvertTextBytesToUTF8StringResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/ConvertTextBytesToUTF8StringDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginConvertTextBytesToUTF8String(byte[] data, System.AsyncCallback callback, object asyncState);
            
            string EndConvertTextBytesToUTF8String(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/DeleteRepParmDataList", ReplyAction="http://tempuri.org/ReportDomainService/DeleteRepParmDataListResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/DeleteRepParmDataListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginDeleteRepParmDataList(int repParmDataId, System.AsyncCallback callback, object asyncState);
            
            void EndDeleteRepParmDataList(System.IAsyncResult result);
            
            /// <summary>
            /// WebGet makes this query travel as an HTTP GET with its parameters in the query
            /// string. Only query operations carry it, while invoke operations and SubmitChanges
            /// are posted.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetAvailableGroupReports", ReplyAction="http://tempuri.org/ReportDomainService/GetAvailableGroupReportsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetAvailableGroupReportsDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAvailableGroupReports(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The query result wraps the entities together with included entities and, when
            /// requested, a total count, which the context then merges into the entity sets.
            /// </summary>
            QueryResult<ReportMenuGroup> EndGetAvailableGroupReports(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetAvailableLanguages", ReplyAction="http://tempuri.org/ReportDomainService/GetAvailableLanguagesResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetAvailableLanguagesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAvailableLanguages(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Lang> EndGetAvailableLanguages(System.IAsyncResult result);
            
            /// <summary>
            /// repId travels as a query-string value because of WebGet.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetAvailableLayouts", ReplyAction="http://tempuri.org/ReportDomainService/GetAvailableLayoutsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetAvailableLayoutsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAvailableLayouts(int repId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<RepLayout> EndGetAvailableLayouts(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetAvailableReportsUris", ReplyAction="http://tempuri.org/ReportDomainService/GetAvailableReportsUrisResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetAvailableReportsUrisDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetAvailableReportsUris(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ApplicationReportMenu> EndGetAvailableReportsUris(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetBasicSetting", ReplyAction="http://tempuri.org/ReportDomainService/GetBasicSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetBasicSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetBasicSetting(string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetBasicSetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetCompanySetting", ReplyAction="http://tempuri.org/ReportDomainService/GetCompanySettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetCompanySettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetCompanySetting(int compId, string nameOrNumber, bool throwException, System.AsyncCallback callback, object asyncState);
            
            string EndGetCompanySetting(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetFormsAuthenticationQueryString", ReplyAction="http://tempuri.org/ReportDomainService/GetFormsAuthenticationQueryStringResp" +
                "onse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetFormsAuthenticationQueryStringDomainSer" +
                "viceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetFormsAuthenticationQueryString(System.AsyncCallback callback, object asyncState);
            
            string EndGetFormsAuthenticationQueryString(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetLayout", ReplyAction="http://tempuri.org/ReportDomainService/GetLayoutResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetLayoutDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetLayout(System.AsyncCallback callback, object asyncState);
            
            QueryResult<RepLayout> EndGetLayout(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetMessageByID", ReplyAction="http://tempuri.org/ReportDomainService/GetMessageByIDResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetMessageByIDDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByID(int messageID, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByID(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetMessageByIDWithLcid", ReplyAction="http://tempuri.org/ReportDomainService/GetMessageByIDWithLcidResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetMessageByIDWithLcidDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetMessageByIDWithLcid(int messageID, int lcid, System.AsyncCallback callback, object asyncState);
            
            string EndGetMessageByIDWithLcid(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetReportCurrencys", ReplyAction="http://tempuri.org/ReportDomainService/GetReportCurrencysResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetReportCurrencysDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetReportCurrencys(System.AsyncCallback callback, object asyncState);
            
            QueryResult<Currency> EndGetReportCurrencys(System.IAsyncResult result);
            
            /// <summary>
            /// Although GetReportData is declared non-composable on the client side, it is still a
            /// GET with reportID and companyId in the query string.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetReportData", ReplyAction="http://tempuri.org/ReportDomainService/GetReportDataResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetReportDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetReportData(int reportID, int companyId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ReportData> EndGetReportData(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetReportDataSource", ReplyAction="http://tempuri.org/ReportDomainService/GetReportDataSourceResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetReportDataSourceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetReportDataSource(int repID, System.AsyncCallback callback, object asyncState);
            
            byte[] EndGetReportDataSource(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetReportEditorMenu", ReplyAction="http://tempuri.org/ReportDomainService/GetReportEditorMenuResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetReportEditorMenuDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetReportEditorMenu(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ReportMenuGroup> EndGetReportEditorMenu(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetReportLableTranslation", ReplyAction="http://tempuri.org/ReportDomainService/GetReportLableTranslationResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetReportLableTranslationDomainServiceFaul" +
                "t", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetReportLableTranslation(int layoutID, int lcid, System.AsyncCallback callback, object asyncState);
            
            QueryResult<GetDevXpressReportLabelTextResult> EndGetReportLableTranslation(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetReportMenuItem", ReplyAction="http://tempuri.org/ReportDomainService/GetReportMenuItemResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetReportMenuItemDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetReportMenuItem(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ReportMenuItem> EndGetReportMenuItem(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetReportParameterControls", ReplyAction="http://tempuri.org/ReportDomainService/GetReportParameterControlsResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetReportParameterControlsDomainServiceF" +
                "ault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetReportParameterControls(int reportID, int companyId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ReportParameterControl> EndGetReportParameterControls(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetReportToken", ReplyAction="http://tempuri.org/ReportDomainService/GetReportTokenResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetReportTokenDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetReportToken(int repParmDataId, System.AsyncCallback callback, object asyncState);
            
            string EndGetReportToken(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetRepParmControlList", ReplyAction="http://tempuri.org/ReportDomainService/GetRepParmControlListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetRepParmControlListDomainServiceFault" +
                "", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRepParmControlList(int reportID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<RepParmGetControlListResult> EndGetRepParmControlList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetRepParmDataId", ReplyAction="http://tempuri.org/ReportDomainService/GetRepParmDataIdResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetRepParmDataIdDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRepParmDataId(int repId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<RepParmData> EndGetRepParmDataId(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetRepParmDataList", ReplyAction="http://tempuri.org/ReportDomainService/GetRepParmDataListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetRepParmDataListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRepParmDataList(int repParmDataId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<RepParmDataList> EndGetRepParmDataList(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetRepParmDatas", ReplyAction="http://tempuri.org/ReportDomainService/GetRepParmDatasResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetRepParmDatasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRepParmDatas(System.AsyncCallback callback, object asyncState);
            
            QueryResult<RepParmData> EndGetRepParmDatas(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetRepParmDataset", ReplyAction="http://tempuri.org/ReportDomainService/GetRepParmDatasetResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetRepParmDatasetDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRepParmDataset(int repID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<RepParmDatasetResult> EndGetRepParmDataset(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetRepWatermark", ReplyAction="http://tempuri.org/ReportDomainService/GetRepWatermarkResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetRepWatermarkDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetRepWatermark(int companyId, System.AsyncCallback callback, object asyncState);
            
            QueryResult<RepWatermark> EndGetRepWatermark(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetResourceSetting", ReplyAction="http://tempuri.org/ReportDomainService/GetResourceSettingResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetResourceSettingDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetResourceSetting(int resourceId, int settingId, System.AsyncCallback callback, object asyncState);
            
            string EndGetResourceSetting(System.IAsyncResult result);
            
            /// <summary>
            /// GetSingleLayout has no WebGet attribute, so it is posted even though it only returns
            /// a layout. This matches hasSideEffects = true in the client wrapper.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetSingleLayout", ReplyAction="http://tempuri.org/ReportDomainService/GetSingleLayoutResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetSingleLayoutDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetSingleLayout(int layoutID, System.AsyncCallback callback, object asyncState);
            
            RepLayout EndGetSingleLayout(System.IAsyncResult result);
            
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/GetValueList", ReplyAction="http://tempuri.org/ReportDomainService/GetValueListResponse")]
            [WebGetAttribute()]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/GetValueListDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginGetValueList(System.AsyncCallback callback, object asyncState);
            
            QueryResult<ValueList> EndGetValueList(System.IAsyncResult result);
            
            /// <summary>
            /// invIds is serialized as a collection in the request body, since this operation is
            /// posted.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/MultiPrintInvoice", ReplyAction="http://tempuri.org/ReportDomainService/MultiPrintInvoiceResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/MultiPrintInvoiceDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginMultiPrintInvoice(System.Collections.Generic.IEnumerable<int> invIds, System.AsyncCallback callback, object asyncState);
            
            string EndMultiPrintInvoice(System.IAsyncResult result);
            
            /// <summary>
            /// Nullable draftId is part of the contract signature, so the server method must also
            /// accept a nullable int.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/PrintReportToEmailAttachment", ReplyAction="http://tempuri.org/ReportDomainService/PrintReportToEmailAttachmentResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/PrintReportToEmailAttachmentDomainService" +
                "Fault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginPrintReportToEmailAttachment(Nullable<int> draftId, int repParmDataId, string fileName, System.AsyncCallback callback, object asyncState);
            
            int EndPrintReportToEmailAttachment(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges carries every pending add, edit and delete from the entity sets in one
            /// change set. It returns the entries with server-assigned values and validation errors
            /// to merge back.
            /// </summary>
            [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ReportDomainService/SubmitChanges", ReplyAction="http://tempuri.org/ReportDomainService/SubmitChangesResponse")]
            [FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/ReportDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned change set entries update keys and concurrency values on the client
            /// entities. Errors in them mark the submit operation as failed.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
    }
}
