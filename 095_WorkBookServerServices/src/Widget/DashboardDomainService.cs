/*
 * Serves dashboards, their widget placements (DashboardDetail), widget definitions, widget
 * parameters, per-placement parameter values and widget categories to clients. Data comes through
 * a LINQ to SQL data context, and every call requires an authenticated user in the Employee role.
 * A dashboard with a null ResourceId is shared, and one whose ResourceId equals the current user's
 * id belongs to that user. CreateEmployeeDashboard copies a dashboard into a personal one whose
 * ParentDashboardId points back at the source, and GetDashboards then hides that source from the
 * user. Several methods call SubmitChanges part way through, so that keys of newly inserted rows
 * can be read and used as foreign keys in the next steps. The two result classes at the top give
 * the row shapes returned by the context's DashboardParameterListRecordSet and
 * DashboardParameterTeeeRecordSet calls.
 */
namespace WorkBook.Server.Services.Widget {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Microsoft.ServiceModel.DomainServices.LinqToSql;
    using WorkBook.Utility.Authentication;


    /// <summary>
    /// Row shape returned by DataContext.DashboardParameterTeeeRecordSet; the Column attributes map
    /// each property to its result column through the named private field, and the metadata class
    /// below supplies the entity key.
    /// </summary>
    [MetadataTypeAttribute(typeof(DashboardParameterTeeeRecordSetResult.DashboardParameterTeeeRecordSetResultMetadata))]
    public class DashboardParameterTeeeRecordSetResult
    {
        private int _NodeId;

        /// <summary>
        /// Nullable because the mapped Int column allows null.
        /// </summary>
        private System.Nullable<int> _ParentNodeId;

        private string _NodeText;

        private string _refcode;

        private string _IconName;

        public DashboardParameterTeeeRecordSetResult()
        {
        }

        [Column(Storage = "_NodeId", DbType = "Int NOT NULL")]
        public int NodeId
        {
            get
            {
                return this._NodeId;
            }
            set
            {
                // Writes only when the value differs; no change notification is raised, so the
                // comparison only skips identical assignments.
                if ((this._NodeId != value))
                {
                    this._NodeId = value;
                }
            }
        }

        [Column(Storage = "_ParentNodeId", DbType = "Int")]
        public System.Nullable<int> ParentNodeId
        {
            get
            {
                return this._ParentNodeId;
            }
            set
            {
                if ((this._ParentNodeId != value))
                {
                    this._ParentNodeId = value;
                }
            }
        }

        [Column(Storage = "_NodeText", DbType = "NVarChar(500)")]
        public string NodeText
        {
            get
            {
                return this._NodeText;
            }
            set
            {
                if ((this._NodeText != value))
                {
                    this._NodeText = value;
                }
            }
        }

        [Column(Storage = "_refcode", DbType = "nvarchar(50)")]
        public string refcode
        {
            get
            {
                return this._refcode;
            }
            set
            {
                if ((this._refcode != value))
                {
                    this._refcode = value;
                }
            }
        }

        [Column(Storage = "_IconName", DbType = "nvarchar(50)")]
        public string IconName
        {
            get
            {
                return this._IconName;
            }
            set
            {
                if ((this._IconName != value))
                {
                    this._IconName = value;
                }
            }
        }

        /// <summary>
        /// The node's display text is its NodeText, which can be null.
        /// </summary>
        public override string ToString()
        {
            return this.NodeText;
        }
        
        /// <summary>
        /// Metadata class holding the Data Annotations for the result type
        /// </summary>
        internal sealed class DashboardParameterTeeeRecordSetResultMetadata
        {
            
            private DashboardParameterTeeeRecordSetResultMetadata()
            {
            }
            
            /// <summary>
            /// The domain service framework needs a key on every entity type it exposes; NodeId is
            /// that key here, so rows returned with the same NodeId are treated as the same entity.
            /// </summary>
            [Key()]
            public object NodeId { get; set; }
        }
    }
    
    /// <summary>
    /// Row shape returned by DataContext.DashboardParameterListRecordSet: an optional id plus
    /// display text.
    /// </summary>
    [MetadataTypeAttribute(typeof(DashboardParameterListRecordSetResult.DashboardParameterListRecordSetResultMetadata))]
    public class DashboardParameterListRecordSetResult
    {
        private System.Nullable<int> _ListId;

        private string _ListText;

        public DashboardParameterListRecordSetResult()
        {
        }

        [Column(Storage = "_ListId", DbType = "Int")]
        public System.Nullable<int> ListId
        {
            get
            {
                return this._ListId;
            }
            set
            {
                if ((this._ListId != value))
                {
                    this._ListId = value;
                }
            }
        }

        [Column(Storage = "_ListText", DbType = "NVarChar(500)")]
        public string ListText
        {
            get
            {
                return this._ListText;
            }
            set
            {
                if ((this._ListText != value))
                {
                    this._ListText = value;
                }
            }
        }

        public override string ToString()
        {
            return this.ListText;
        }
        
        /// <summary>
        /// Metadata class holding the Data Annotations for the result type
        /// </summary>
        internal sealed class DashboardParameterListRecordSetResultMetadata
        {
            
            private DashboardParameterListRecordSetResultMetadata()
            {
            }
            
            /// <summary>
            /// ListId, though nullable, is the entity key for this result type.
            /// </summary>
            [Key()]
            public object ListId { get; set; }
        }
    }
    
    /// <summary>
    /// Exposes the operations to clients and restricts every one of them to authenticated users in
    /// the Employee role.
    /// </summary>
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    [RequiresAuthentication()]
    public class DashboardDomainService : WorkBookDomainService<DashboardDataClassesDataContext> {
        
        /// <summary>
        /// Returns the dashboards the current user should see, ordered by Title, with the whole
        /// graph below each dashboard loaded eagerly.
        /// </summary>
        public IQueryable<Dashboard> GetDashboards() {

            // Eager-loads dashboard → details → widget → widget parameters → their parameter
            // values, plus each detail's own parameter values, so they arrive with the dashboards
            // and are not fetched lazily one at a time. LINQ to SQL rejects LoadOptions changes
            // once the context has run a query, so this has to come first.
            DataLoadOptions loadOpt = new DataLoadOptions();
            loadOpt.LoadWith<Dashboard>(t => t.DashboardDetails);
            loadOpt.LoadWith<DashboardDetail>(t => t.DashboardWidget);
            loadOpt.LoadWith<DashboardWidget>(t => t.DashboardWidgetParameters);
            loadOpt.LoadWith<DashboardWidgetParameter>(t => t.DashboardParameterDatas);
            loadOpt.LoadWith<DashboardDetail>(t => t.DashboardParameterDatas);
            this.DataContext.LoadOptions = loadOpt;
            // Keeps the user's own dashboards, and keeps shared ones only if the user owns no copy
            // of them. Example: shared dashboard 5 and a user copy 12 with ParentDashboardId 5
            // yields 12 but not 5, while a shared dashboard 6 with no copy is returned.
            var dashboards = from dash in DataContext.Dashboards
                             where (dash.ResourceId == this.CurrentUser.UserID
                                    || (dash.ResourceId == null && !(from own in this.DataContext.Dashboards
                                                                     where own.ResourceId == this.CurrentUser.UserID
                                                                     select own.ParentDashboardId).Contains(dash.DashBoardId)))
                             select dash;

            var orderedDashboards = from dash in dashboards
                                    orderby dash.Title
                                    select dash;

            // Enumerating runs the query and blanks both preview images on the widget of every
            // loaded placement.
            foreach (Dashboard dash in orderedDashboards)
            {
                foreach (DashboardDetail detail in dash.DashboardDetails)
                {
                    if (detail.DashboardWidget != null)
                    {
                        detail.DashboardWidget.ImagePreviewLarge = null;
                        detail.DashboardWidget.ImagePreviewSmall = null;
                    }
                }
            }

            return orderedDashboards;
        }

        /// <summary>
        /// Returns only shared dashboards (null ResourceId) ordered by Title, with the same
        /// eager-loaded graph and the same blanking of preview images.
        /// </summary>
        public IQueryable<Dashboard> GetDefaultDashboards()
        {
            DataLoadOptions loadOpt = new DataLoadOptions();
            loadOpt.LoadWith<Dashboard>(t => t.DashboardDetails);
            loadOpt.LoadWith<DashboardDetail>(t => t.DashboardWidget);
            loadOpt.LoadWith<DashboardWidget>(t => t.DashboardWidgetParameters);
            loadOpt.LoadWith<DashboardWidgetParameter>(t => t.DashboardParameterDatas);
            loadOpt.LoadWith<DashboardDetail>(t => t.DashboardParameterDatas);
            this.DataContext.LoadOptions = loadOpt;

            var dashboards = from dash in DataContext.Dashboards
                             where dash.ResourceId == null
                             orderby dash.Title
                             select dash;

            foreach (Dashboard dash in dashboards)
            {
                foreach (DashboardDetail detail in dash.DashboardDetails)
                {
                    if (detail.DashboardWidget != null)
                    {
                        detail.DashboardWidget.ImagePreviewLarge = null;
                        detail.DashboardWidget.ImagePreviewSmall = null;
                    }
                }
            }

            return dashboards;
        }
        /// <summary>
        /// Only queues the insert; the row is written when the framework submits the change set.
        /// ResourceId is taken from the client entity as sent.
        /// </summary>
        public void InsertDashboard(Dashboard dashboard) {
            this.DataContext.Dashboards.InsertOnSubmit(dashboard);
        }
        
        /// <summary>
        /// The stored row must exist and belong to the current user, otherwise
        /// UnauthorizedAccessException is thrown. Shared dashboards fail this test because their
        /// ResourceId is null.
        /// </summary>
        public void UpdateDashboard(Dashboard currentDashboard) {
            if (!this.DataContext.Dashboards.Any(x => x.DashBoardId == currentDashboard.DashBoardId && x.ResourceId == CurrentUser.UserID))
                throw new UnauthorizedAccessException();
            // Attaching with the original lets LINQ to SQL work out which columns changed from the
            // difference between the two copies.
            this.DataContext.Dashboards.Attach(currentDashboard, this.ChangeSet.GetOriginal(currentDashboard));
        }
        
        /// <summary>
        /// Same ownership test as UpdateDashboard; the entity is attached before deletion because
        /// it arrives from the client untracked.
        /// </summary>
        public void DeleteDashboard(Dashboard dashboard) {
            if (!this.DataContext.Dashboards.Any(x => x.DashBoardId == dashboard.DashBoardId && x.ResourceId == CurrentUser.UserID))
                throw new UnauthorizedAccessException();
            this.DataContext.Dashboards.Attach(dashboard);
            this.DataContext.Dashboards.DeleteOnSubmit(dashboard);
        }
        
        /// <summary>
        /// Returns every placement of every user, with no filtering.
        /// </summary>
        public IQueryable<DashboardDetail> GetAllDashboardDetails() {
            return this.DataContext.DashboardDetails;
        }

        /// <summary>
        /// Placements on shared dashboards or on the current user's dashboards, with their
        /// parameter values eager-loaded.
        /// </summary>
        public IQueryable<DashboardDetail> GetDashboardDetails() {


            DataLoadOptions loadOpt = new DataLoadOptions();
            loadOpt.LoadWith<DashboardDetail>(t => t.DashboardParameterDatas);
            this.DataContext.LoadOptions = loadOpt;
            var dashboardDetails = from dash in DataContext.DashboardDetails
                                   where dash.Dashboard.ResourceId == null ||
                                   dash.Dashboard.ResourceId == this.CurrentUser.UserID
                                   select dash;

            return dashboardDetails;
        }
        
        /// <summary>
        /// Submits at once rather than waiting for the change set, so the row and its key exist
        /// before the remaining operations run.
        /// </summary>
        public void InsertDashboardDetail(DashboardDetail dashboardDetail) {
            this.DataContext.DashboardDetails.InsertOnSubmit(dashboardDetail);
            this.DataContext.SubmitChanges();
        }
        
        public void UpdateDashboardDetail(DashboardDetail currentDashboardDetail) {
            this.DataContext.DashboardDetails.Attach(currentDashboardDetail, this.ChangeSet.GetOriginal(currentDashboardDetail));
        }
        
        /// <summary>
        /// Looks up the owning dashboard through DashboadId. If it is missing or not owned by the
        /// current user, the method returns without error and nothing is deleted. Otherwise the
        /// placement's stored parameter values are queued for deletion along with the placement.
        /// </summary>
        public void DeleteDashboardDetail(DashboardDetail dashboardDetail) {
           Dashboard dashboard= this.DataContext.Dashboards.FirstOrDefault(x=>x.DashBoardId==dashboardDetail.DashboadId);
           if (dashboard == null || dashboard.ResourceId != CurrentUser.UserID) return;
           if (dashboard.ResourceId==CurrentUser.UserID && dashboard.ResourceId!=null)
           {
               // Reads from the database, so only parameter values already stored for this
               // placement are found.
               foreach (DashboardParameterData data in this.DataContext.DashboardParameterDatas.Where(x => x.DashboardDetailId == dashboardDetail.DashboardDetailId))
               {
                   this.DataContext.DashboardParameterDatas.DeleteOnSubmit(data);
               }
           }
            this.DataContext.DashboardDetails.Attach(dashboardDetail);
            this.DataContext.DashboardDetails.DeleteOnSubmit(dashboardDetail);
        }
        
        /// <summary>
        /// Returns all parameter values, unfiltered.
        /// </summary>
        public IQueryable<DashboardParameterData> GetDashboardParameterDatas() {
            return this.DataContext.DashboardParameterDatas;
        }
        
        /// <summary>
        /// Both branches queue the insert only when Contains reports the entity absent from the
        /// table; otherwise the call does nothing.
        /// </summary>
        public void InsertDashboardParameterData(DashboardParameterData dashboardParameterData) {
            if ((dashboardParameterData.DashboardParameterDataId == 0)) {
                
                if ((this.DataContext.DashboardParameterDatas.Contains(dashboardParameterData) == false)) {
                    this.DataContext.DashboardParameterDatas.InsertOnSubmit(dashboardParameterData);
                }
            }
            else {
                if ((this.DataContext.DashboardParameterDatas.Contains(dashboardParameterData) == false))
                {
                    this.DataContext.DashboardParameterDatas.InsertOnSubmit(dashboardParameterData);
                }
            }
        }
        
        public void UpdateDashboardParameterData(DashboardParameterData currentDashboardParameterData) {
            this.DataContext.DashboardParameterDatas.Attach(currentDashboardParameterData, this.ChangeSet.GetOriginal(currentDashboardParameterData));
        }
        
        public void DeleteDashboardParameterData(DashboardParameterData dashboardParameterData) {
            this.DataContext.DashboardParameterDatas.Attach(dashboardParameterData);
            this.DataContext.DashboardParameterDatas.DeleteOnSubmit(dashboardParameterData);
        }
        
        /// <summary>
        /// Returns all widgets with their parameter definitions eager-loaded.
        /// </summary>
        public IQueryable<DashboardWidget> GetDashboardWidgets() {

            DataLoadOptions loadOpt = new DataLoadOptions();
            loadOpt.LoadWith<DashboardWidget>(t => t.DashboardWidgetParameters);
            this.DataContext.LoadOptions = loadOpt;

            return this.DataContext.DashboardWidgets;
        }
        
        /// <summary>
        /// Widgets are matched by ClassName. An unknown class is inserted and submitted so that its
        /// new key can be read. A known class reuses the existing row's key and the incoming widget
        /// is not inserted. Example: an existing row with id 7 for the same ClassName gives newId
        /// 7.
        /// </summary>
        public void InsertDashboardWidget(DashboardWidget dashboardWidget) {
            int newId;
            newId = 0;

            var dw = DataContext.DashboardWidgets.FirstOrDefault(x=>x.ClassName==dashboardWidget.ClassName);
            if (dw == null)
            {
                this.DataContext.DashboardWidgets.InsertOnSubmit(dashboardWidget);
                this.DataContext.SubmitChanges();
                newId = dashboardWidget.DashboardWidgetId;
            }
            else
            {
                newId = dw.DashboardWidgetId;
            }


            // Points every incoming parameter at the resolved widget id, whether the widget was
            // new or already existed.
            if (dashboardWidget.DashboardWidgetParameters.Count > 0)
            {
                foreach (DashboardWidgetParameter widgetparameter in dashboardWidget.DashboardWidgetParameters)
                {
                    widgetparameter.DashboardWidgetId = newId;
                }
            }
            // Writes the reassigned widget ids together with any other pending changes.
            this.DataContext.SubmitChanges();
        }
        
        public void UpdateDashboardWidget(DashboardWidget currentDashboardWidget) {
            this.DataContext.DashboardWidgets.Attach(currentDashboardWidget, this.ChangeSet.GetOriginal(currentDashboardWidget));
        }
        
        public void DeleteDashboardWidget(DashboardWidget dashboardWidget) {
            this.DataContext.DashboardWidgets.Attach(dashboardWidget);
            this.DataContext.DashboardWidgets.DeleteOnSubmit(dashboardWidget);
        }
        
        /// <summary>
        /// Returns all widget categories, unfiltered.
        /// </summary>
        public IQueryable<DashboardWidgetCategory> GetDashboardWidgetCategories() {
            return this.DataContext.DashboardWidgetCategories;
        }
        
        public void InsertDashboardWidgetCategory(DashboardWidgetCategory dashboardWidgetCategory) {
            this.DataContext.DashboardWidgetCategories.InsertOnSubmit(dashboardWidgetCategory);
        }
        
        public void UpdateDashboardWidgetCategory(DashboardWidgetCategory currentDashboardWidgetCategory) {
            this.DataContext.DashboardWidgetCategories.Attach(currentDashboardWidgetCategory, this.ChangeSet.GetOriginal(currentDashboardWidgetCategory));
        }
        
        public void DeleteDashboardWidgetCategory(DashboardWidgetCategory dashboardWidgetCategory) {
            this.DataContext.DashboardWidgetCategories.Attach(dashboardWidgetCategory);
            this.DataContext.DashboardWidgetCategories.DeleteOnSubmit(dashboardWidgetCategory);
        }
        /// <summary>
        /// Calls the context's record-set function with RefId; AsQueryable over its result means
        /// any further query composition runs in memory, not in SQL.
        /// </summary>
        public IQueryable<DashboardParameterListRecordSetResult> GetDashboardParameterListRecordSet(int RefId)
        {
            return this.DataContext.DashboardParameterListRecordSet(RefId).AsQueryable();
        }
        public IQueryable<DashboardParameterTeeeRecordSetResult> GetDashboardParameterTeeeRecordSet(int RefId)
        {
            return this.DataContext.DashboardParameterTeeeRecordSet(RefId).AsQueryable();
        }
        /// <summary>
        /// Returns all widget parameter definitions, unfiltered.
        /// </summary>
        public IQueryable<DashboardWidgetParameter> GetDashboardWidgetParameters() {
            return this.DataContext.DashboardWidgetParameters;
        }
        
        /// <summary>
        /// Inserts and submits the parameter if Contains reports it absent, so its key is known.
        /// Then gives every placement of the same widget that has no value for it a new value equal
        /// to DefaultValue. Example: widget 4 placed as details 10 and 11, where 10 already has a
        /// value, gets one new value, for 11. These new values are only queued.
        /// </summary>
        public void InsertDashboardWidgetParameter(DashboardWidgetParameter dashboardWidgetParameter) {
            if ((this.DataContext.DashboardWidgetParameters.Contains(dashboardWidgetParameter) == false)) {
                this.DataContext.DashboardWidgetParameters.InsertOnSubmit(dashboardWidgetParameter);
                this.DataContext.SubmitChanges();
            }
            
            foreach(var widget in this.DataContext.DashboardDetails.Where(x => x.DashboardWidgetId == dashboardWidgetParameter.DashboardWidgetId)){
                if (!widget.DashboardParameterDatas.Any(x => x.DashboardWidgetParameterId == dashboardWidgetParameter.DashboardWidgetParameterId))
                {
                    DashboardParameterData data = new DashboardParameterData();
                    data.DashboardDetailId = widget.DashboardDetailId;
                    data.Value = dashboardWidgetParameter.DefaultValue;
                    data.DashboardWidgetParameterId = dashboardWidgetParameter.DashboardWidgetParameterId;
                    this.DataContext.DashboardParameterDatas.InsertOnSubmit(data);
                }
            }
        }
        
        public void UpdateDashboardWidgetParameter(DashboardWidgetParameter currentDashboardWidgetParameter) {
            this.DataContext.DashboardWidgetParameters.Attach(currentDashboardWidgetParameter, this.ChangeSet.GetOriginal(currentDashboardWidgetParameter));
        }
        
        public void DeleteDashboardWidgetParameter(DashboardWidgetParameter dashboardWidgetParameter) {
            this.DataContext.DashboardWidgetParameters.Attach(dashboardWidgetParameter);
            this.DataContext.DashboardWidgetParameters.DeleteOnSubmit(dashboardWidgetParameter);
        }

        /// <summary>
        /// Inserts a widget carrying only ClassName when no widget with that class exists, and
        /// submits at once; repeat calls for the same class change nothing.
        /// </summary>
        public void RegisterWidget(string widgetClass)
        {
            if (this.DataContext.DashboardWidgets.Where(x => x.ClassName == widgetClass).Count() == 0)
            {
                DashboardWidget widget = new DashboardWidget();
                widget.ClassName = widgetClass;
                DataContext.DashboardWidgets.InsertOnSubmit(widget);
                this.DataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Builds a personal copy of dashboard dashboardId for the current user and applies one
        /// edit, chosen by state, as the copy is made. State 1 adds dd as a new placement, state 2
        /// leaves out the placement whose id equals dd.DashboardDetailId, and state 3 copies that
        /// placement with dd's coordinates. Any other value makes a plain copy. As an invoke
        /// operation it runs outside the change set, so it submits its own changes step by step.
        /// </summary>
        [Invoke()]
        public void CreateEmployeeDashboard(int dashboardId, DashboardDetail dd, int state)
        {


            var isdash = this.DataContext.Dashboards.Where(x => x.DashBoardId == dashboardId).FirstOrDefault();
            // An unknown dashboardId ends the call with nothing created.
            if (isdash == null) return;
            Dashboard dashboard = new Dashboard();
            dashboard.Comment = isdash.Comment;
            dashboard.Title = isdash.Title;
            dashboard.ParentDashboardId = dashboardId;
            dashboard.ResourceId = CurrentUser.UserID;
            this.DataContext.Dashboards.InsertOnSubmit(dashboard);
            // Submitting here gives the copy its DashBoardId, which each copied placement below
            // uses as its DashboadId.
            this.DataContext.SubmitChanges();
            foreach (DashboardDetail details in isdash.DashboardDetails)
            {
                DashboardDetail newdet = new DashboardDetail();
                newdet.CoordinateHeight = details.CoordinateHeight;
                newdet.CoordinateWidth = details.CoordinateWidth;
                newdet.CoordinateX = details.CoordinateX;
                newdet.CoordinateY = details.CoordinateY;
                
                newdet.DashboadId = dashboard.DashBoardId;
                newdet.DashboardWidgetId = details.DashboardWidgetId;
                // Only the placement whose id matches dd.DashboardDetailId is affected by states 2
                // and 3.
                if (details.DashboardDetailId == dd.DashboardDetailId)
                {
                    if (state == 2)
                    {
                        //remove Widget from List
                        continue;
                    }
                    else if (state == 3) //save widgetpos
                    {
                        newdet.CoordinateHeight = dd.CoordinateHeight;
                        newdet.CoordinateWidth = dd.CoordinateWidth;
                        newdet.CoordinateX = dd.CoordinateX;
                        newdet.CoordinateY = dd.CoordinateY;
                    }
                }
                this.DataContext.DashboardDetails.InsertOnSubmit(newdet);
                // Submitted per placement so that newdet.DashboardDetailId is available for its
                // parameter values.
                this.DataContext.SubmitChanges();

                // One value for each parameter the widget defines: the source placement's stored
                // value if it has one, otherwise the parameter's DefaultValue. Example: parameters
                // 20 and 21 with a stored value only for 20 give the copy 20's stored value and
                // 21's default.
                foreach (var item in  details.DashboardWidget.DashboardWidgetParameters)
                {
                    DashboardParameterData newdata = new DashboardParameterData();
                    newdata.DashboardDetailId = newdet.DashboardDetailId;
                    var stored = details.DashboardParameterDatas.FirstOrDefault(x => x.DashboardWidgetParameterId == item.DashboardWidgetParameterId);
                    newdata.Value = stored != null ? stored.Value : item.DefaultValue;
                    newdata.DashboardWidgetParameterId = item.DashboardWidgetParameterId;
                    this.DataContext.DashboardParameterDatas.InsertOnSubmit(newdata);
                                        
                }
                this.DataContext.SubmitChanges();
            }


            // With state 1, adds dd's widget to the copy at dd's coordinates, after the copied
            // placements.
            if (state == 1) //add widget
            {
                DashboardDetail newdet = new DashboardDetail();
                newdet.CoordinateHeight = dd.CoordinateHeight;
                newdet.CoordinateWidth = dd.CoordinateWidth;
                newdet.CoordinateX = dd.CoordinateX;
                newdet.CoordinateY = dd.CoordinateY;
                newdet.DashboadId = dashboard.DashBoardId;
                newdet.DashboardWidgetId = dd.DashboardWidgetId;
                this.DataContext.DashboardDetails.InsertOnSubmit(newdet);
                this.DataContext.SubmitChanges();
                // Parameter definitions are queried by dd.DashboardWidgetId, and each gets a value
                // equal to its DefaultValue.
                foreach (DashboardWidgetParameter detail in this.DataContext.DashboardWidgetParameters.Where(x => x.DashboardWidgetId == dd.DashboardWidgetId))
                {
                    DashboardParameterData newdata = new DashboardParameterData();
                    newdata.DashboardDetailId = newdet.DashboardDetailId;
                    newdata.Value = detail.DefaultValue;
                    newdata.DashboardWidgetParameterId = detail.DashboardWidgetParameterId;
                    this.DataContext.DashboardParameterDatas.InsertOnSubmit(newdata);
                }
                this.DataContext.SubmitChanges();

            }
                
        }
    }
}
