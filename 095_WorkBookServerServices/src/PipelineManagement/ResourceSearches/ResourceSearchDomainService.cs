/*
 * Exposes resource searches to clients, for signed-in users in the Employee role. It covers the
 * search records themselves, their numbered expressions and criteria, approval rows, required
 * attributes and result lists. Reads usually come from the data context, with related entities or
 * display text copied onto the returned objects. Structural changes go either through stored
 * procedures or through the context's pending change set. Some write methods call SubmitChanges
 * themselves, while others only queue an insert, attach or delete. Criteria column names and
 * argument lists come from the criteria-text rows under header 630, which GetSearchCriteriaTexts
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;

using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using WorkBook.Server.Shared;
// using WorkBook.Server.Services.PipelineManagement.Resources; (namespace held by no part)

namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches {
    // Implements application logic using the ResourceSearchDataClassesDataContext context.

    [RequiresRole("Employee")]
    [EnableClientAccess]
    [RequiresAuthentication]
    public class ResourceSearchDomainService : WorkBookDomainService<ResourceSearchDataClassesDataContext> {

        public ResourceSearchDomainService() {
        }

        public IQueryable<Search> GetResourceSearches() {

            // The query is ordered by id so the enrichment loop and the returned set see searches
            // in a stable order.
            var searches = this.DataContext.Searches.OrderBy(search => search.ResourceSearchId);

            // Each search costs up to three extra database lookups: one count of its activities,
            // plus its activity type and that type's category when they exist.
            foreach (var search in searches) {
                // determine if activities have been generated
                search.IsGenerated = this.DataContext.Activities.Where(activity => activity.SearchId == search.ResourceSearchId).Count() > 0;

                // get the activity type
                if (search.ActivityTypeId != null) {
                    // SingleOrDefault throws if more than one activity type shares the id; when
                    // none matches, ActivityType is left null and the category lookup is skipped.
                    search.ActivityType = this.DataContext.ActivityTypes.SingleOrDefault(activityType => activityType.ID == search.ActivityTypeId);

                    if (search.ActivityType != null) {
                        // The category is attached to the type object so clients can read
                        // search.ActivityType.ActivityCategory without a second call.
                        search.ActivityType.ActivityCategory = this.DataContext.ActivityCategories.SingleOrDefault(activityCategory => activityCategory.ID == search.ActivityType.CategoryID);
                    }
                }
            }

            return searches.AsQueryable();
        }

        public void UpdateSearch(Search search) {

            // The original is the client's pre-edit copy from the change set; comparing it with
            // the new state tells whether IsActive was just switched off.
            Search originalSearch = ChangeSet.GetOriginal<Search>(search);

            // if activating or deactivating the search - use stored procedures
            if ((originalSearch.IsActive != search.IsActive) && (search.IsActive == false)) {
                // Deactivation goes only through the stored procedure, and the early return means
                // no other field edits in the same update are saved. Switching a search from
                // inactive to active takes the normal attach path below.
                DataContext.ResourceSearchDeactivate(CurrentUser.UserID, search.ResourceSearchId, search.SetToDone);
                return;
            }

            try {
                // Attaching with the original lets LINQ to SQL work out which columns changed and
                // check them for concurrency.
                this.DataContext.Searches.Attach(search, originalSearch);
                this.DataContext.SubmitChanges();
            }
            catch (ChangeConflictException) {
                // On a concurrency conflict, KeepChanges keeps this client's edited values and
                // refreshes the untouched columns from the database. The update is then submitted
                // again, so the last writer wins on the fields it changed.
                this.DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                this.DataContext.SubmitChanges();
            }
        }

        public void InsertSearch(Search search) {
            // Unlike the approval and expression inserts below, this one is submitted at once, so
            // the new id is available straight away.
            this.DataContext.Searches.InsertOnSubmit(search);
            this.DataContext.SubmitChanges();
        }

        public void DeleteSearch(Search search) {
            try {
                // Deletion goes through the stored procedure with the current user's id. Any
                // failure is rethrown as WorkBookError carrying only the original message.
                this.DataContext.ResourceSearchDelete(CurrentUser.UserID, search.ResourceSearchId);
            }
            catch (Exception ex) {
                throw new WorkBookError(ex.Message);
            }
        }



        #region Duplicate Search

        /// <summary>
        /// Returns the full, freshly enriched search list, so the client can rebind and pick up the
        /// copy without a separate query.
        /// </summary>
        public IQueryable<Search> DuplicateSearch(int resourceSearchId, string title) {

            // A non-positive id or a blank title skips the copy without error, but the current
            // list is still returned.
            if (resourceSearchId > 0 && !String.IsNullOrWhiteSpace(title)) {

                try {
                    this.DataContext.ResourceSearchDuplicate(CurrentUser.UserID, resourceSearchId, title);
                }
                catch (Exception ex) {
                    throw new WorkBookError(ex.Message);
                }
            }

            return this.GetResourceSearches();
        }

        #endregion

        #region Insert Resource

        public void InsertResource(Resource resource) { }

        #endregion

        #region Search Expressions

        public IQueryable<SearchExpression> GetSearchExpressions(int searchId) {
            // Ordering by ExpressionIndex returns expressions in the numbering that
            // InsertSearchExpression assigns, 1 for the first and max plus one after that.
            return this.DataContext.SearchExpressions.Where(item => item.ResourceSearchId == searchId).OrderBy(item => item.ExpressionIndex);
        }

        public IQueryable<SearchExpressionCriteria> GetAllSearchExpressionCriterias(int searchId) {

            // Criteria do not store the search id directly, so they are joined to their expression
            // to filter by search.
            var query = from c in this.DataContext.ResourceSearchExpressionCriterias
                        join e in this.DataContext.SearchExpressions on c.ExpressionId equals e.ExpressionId
                        select new {
                            c,
                            e
                        };

            // ToList runs the joined query once, so the per-criterion lookups below do not run
            // inside an open query.
            var criterias = (from h in query where h.e.ResourceSearchId == searchId select h.c).ToList();

            var returnResult = new List<SearchExpressionCriteria>();

            foreach (var item in criterias) {
                // Each criterion's ColumnId must match exactly one criteria text under header 630.
                // SingleOrDefault throws on several matches, and the EnumDesc read below needs a
                // match.
                var criteria = GetSearchCriteriaTexts(630).SingleOrDefault(c => c.EnumVal == item.ColumnId);
                var returnCriteria = new SearchExpressionCriteria {
                    RecID = item.RecID,
                    ColumnId = item.ColumnId,
                    ColumnName = criteria.EnumDesc,
                    ExpressionId = item.ExpressionId,
                    Operator = item.Operator,
                    Argument = item.Argument
                };

                // A non-null EnumInfo means the column has a list of allowed argument values. It
                // is run through GetSearchCriteriaArgumentValue and narrowed to this column's
                // ColumnId.
                if (criteria.EnumInfo != null) {
                    var argValues = GetSearchCriteriaArgumentValue(criteria.EnumInfo, item.ColumnId).AsQueryable();
                    if (argValues != null && argValues.Count() > 0) {
                        foreach (var src in argValues) {
                            // Each allowed value is copied as an EnumInfoSource. The id is stored
                            // as text, and the parent RecID links the option back to its criterion
                            // on the client.
                            returnCriteria.EnumInfoSources.Add(new EnumInfoSource {
                                ID = src.Id.ToString(),
                                Name = src.Name,
                                RecID = returnCriteria.RecID
                            });
                        }
                    }
                }
                returnResult.Add(returnCriteria);
            }
            return returnResult.AsQueryable();
        }

        private bool IsIntValue(string valueString) {
            int temp;
            return int.TryParse(valueString, out temp);
        }

        public IQueryable<SearchExpressionCriteria> GetSearchExpressionCriterias(int expressionId) {

            // Unlike GetAllSearchExpressionCriterias, this covers a single expression, and
            // Argument is given back as a display name rather than the stored raw value.
            var criterias = this.DataContext.ResourceSearchExpressionCriterias.Where(c => c.ExpressionId == expressionId);
            var returnResult = new List<SearchExpressionCriteria>();

            foreach (var item in criterias) {
                var returnCriteria = new SearchExpressionCriteria {
                    RecID = item.RecID,
                    ColumnId = item.ColumnId,
                    ColumnName = this.GetSearchCriteriaTexts(630).SingleOrDefault(c => c.EnumVal == item.ColumnId).EnumDesc,
                    ExpressionId = item.ExpressionId,
                    Operator = item.Operator
                };
                // This second lookup searches criteria texts under every header and takes the
                // first match; only the ColumnName above is limited to header 630.
                var criteria = this.DataContext.SearchCriteriaTexts.Where(c => c.EnumVal == item.ColumnId).FirstOrDefault();

                if (criteria != null) {
                    if (criteria.EnumInfo != null) {
                        var argValues = GetSearchCriteriaArgumentValue(criteria.EnumInfo, item.ColumnId);
                        // The stored argument is converted to an int and matched against the value
                        // ids in memory. For example, with Argument "12" and a value whose Id is
                        // 12 and Name "North", the returned Argument becomes "North".
                        var argValue = argValues.Where(v => v.Id == Convert.ToInt32(item.Argument)).SingleOrDefault();
                        // With no matching value, or no EnumInfo, Argument stays null in the
                        // returned object because it was never copied from the record.
                        if (argValue != null) {
                            returnCriteria.Argument = argValue.Name;
                        }
                    }
                }
                returnResult.Add(returnCriteria);
            }
            return returnResult.AsQueryable();
        }

        #endregion


        #region Search Approvals

        public IQueryable<SearchApproval> GetSearchApprovals(int searchId) {

            // This filtered query is what the method returns; the loop below works over the
            // SearchApprovals table.
            var approvals = this.DataContext.SearchApprovals.Where(searchApproval => searchApproval.ResourceSearchId == searchId);

            foreach (SearchApproval searchApproval in this.DataContext.SearchApprovals) {

                // fetch the resource name
                var resource = this.DataContext.EmpListBasics.SingleOrDefault(item => item.EmpId == searchApproval.ResourceId);

                if (resource != null) {
                    searchApproval.ResourceName = resource.EmpName;
                }
            }

            return approvals;
        }

        // get a list of active employees that has not been added for approval
        public IQueryable<EmpListBasic> GetAvailableApprovals(int searchId) {

            // The ids stay a query, so the exclusion below is built as a subquery against the
            // database.
            var searchApprovals = this.GetSearchApprovals(searchId).Select(approval => approval.ResourceId);

            // Candidates must be active, have an account type below 4 and not already be an
            // approver on this search.
            var resources = this.DataContext.EmpListBasics.Where(empListBasic => empListBasic.IsActive && empListBasic.UserAcountType < 4 && !searchApprovals.Contains(empListBasic.EmpId));

            return resources.OrderBy(empListBasic => empListBasic.SortOrder);
        }

        [Invoke]
        public void SendForApproval(int searchId) {
            // Every approval of the search is set to status 1 except those already at 2. For
            // example, statuses 0, 2 and 1 become 1, 2 and 1.
            var approvals = this.DataContext.SearchApprovals.Where(s => s.ResourceSearchId == searchId && s.ApprovalStatus != 2);
            foreach (var approval in approvals) {
                approval.ApprovalStatus = 1;
            }

            // Saved at once because this is an invoke operation, separate from a client submit.
            this.DataContext.SubmitChanges();
        }

        public void InsertSearchApproval(SearchApproval searchApproval) {
            // Whatever author the client sent is overwritten with the caller's user id.
            searchApproval.AuthorResourceId = this.CurrentUser.UserID;
            // Only queued here; nothing in this method calls SubmitChanges.
            this.DataContext.SearchApprovals.InsertOnSubmit(searchApproval);
        }

        public void DeleteSearchApproval(SearchApproval searchApproval) {
            // Attaching first makes the client's detached copy tracked, which DeleteOnSubmit
            // needs.
            this.DataContext.SearchApprovals.Attach(searchApproval);
            this.DataContext.SearchApprovals.DeleteOnSubmit(searchApproval);
        }
        #endregion

        #region Insert/update/delete search expression/criteria

        public void InsertSearchExpression(SearchExpression expression) {
            // The existence check comes first because Max over no rows would not yield an index.
            var expr = this.DataContext.SearchExpressions.Where(e => e.ResourceSearchId == expression.ResourceSearchId).FirstOrDefault();
            if (expr != null) {
                // The new index is one above the highest in use, not the count, so gaps stay. For
                // example, indexes 1 and 3 give 4.
                expression.ExpressionIndex = this.DataContext.SearchExpressions.Where(e => e.ResourceSearchId == expression.ResourceSearchId).Max(e => e.ExpressionIndex) + 1;
            }
            else {
                // The first expression of a search is numbered 1.
                expression.ExpressionIndex = 1;
            }

            this.DataContext.SearchExpressions.InsertOnSubmit(expression);
        }

        public void UpdateSearchExpression(SearchExpression expression) {
            // Attaching with the change set's original lets LINQ to SQL detect changed columns;
            // the save is left to a later SubmitChanges.
            this.DataContext.SearchExpressions.Attach(expression, this.ChangeSet.GetOriginal(expression));
        }

        public void DeleteSearchExpression(SearchExpression expression) {
            this.DataContext.SearchExpressions.Attach(expression);
            this.DataContext.SearchExpressions.DeleteOnSubmit(expression);
        }

        public void InsertSearchExpressionCriteria(SearchExpressionCriteria criteria) {
            // The client type is mapped to the table entity by hand; RecID is left for the
            // database to assign.
            var criteriaRecord = new ResourceSearchExpressionCriteria {
                Argument = criteria.Argument,
                ColumnId = criteria.ColumnId,
                ExpressionId = criteria.ExpressionId,
                Operator = criteria.Operator
            };

            this.DataContext.ResourceSearchExpressionCriterias.InsertOnSubmit(criteriaRecord);
        }

        public void UpdateSearchExpressionCriteria(SearchExpressionCriteria criteria) {
            // Only Argument, ExpressionId and Operator are copied, so a changed ColumnId from the
            // client is not saved.
            var criteriaRecord = this.DataContext.ResourceSearchExpressionCriterias.FirstOrDefault(x => x.RecID == criteria.RecID);
            if (criteriaRecord != null) {
                criteriaRecord.Argument = criteria.Argument;
                criteriaRecord.ExpressionId = criteria.ExpressionId;
                criteriaRecord.Operator = criteria.Operator;
            }

            // SubmitChanges runs even when no record matched, and then saves only whatever else is
            // pending.
            this.DataContext.SubmitChanges();
        }


        public void DeleteSearchExpressionCriteria(SearchExpressionCriteria criteria) {
            // The row is looked up by RecID; if it no longer exists, the delete quietly does
            // nothing.
            var criteriaRecord = this.DataContext.ResourceSearchExpressionCriterias.Where(c => c.RecID == criteria.RecID).SingleOrDefault();
            if (criteriaRecord != null) {
                this.DataContext.ResourceSearchExpressionCriterias.DeleteOnSubmit(criteriaRecord);
            }
        }

        #endregion

        #region Search Criteria Text for expression

        public IQueryable<SearchCriteriaText> GetSearchCriteriaTexts(int headerId) {
            // Header 630 is the one the criteria methods in this service pass in for column names
            // and operator data.
            return this.DataContext.SearchCriteriaTexts.Where(c => c.EnumHdrId == headerId);
        }


        public IQueryable<CriteriaData> GetOperatorData() {

            var result = GetSearchCriteriaTexts(630);
            // With no texts under header 630 the method returns null, not an empty set, so callers
            // must check for null.
            if (result == null || result.Count() == 0)
                return null;
            var returnResult = new List<CriteriaData>();
            foreach (var item in result) {
                // Texts are copied into CriteriaData, including EnumInfo, which is the query
                // GetSearchCriteriaArgumentValue accepts for that column.
                returnResult.Add(new CriteriaData {
                    EnumDesc = item.EnumDesc,
                    EnumHdrId = item.EnumHdrId,
                    EnumVal = item.EnumVal,
                    ValText = item.ValText,
                    EnumInfo = item.EnumInfo
                });
            }

            return returnResult.AsQueryable();
        }

        public IEnumerable<SearchCriteriaArgumentValue> GetSearchCriteriaArgumentValue(string queryString, int type) {
            // only run queries that are defined as criteria sources
            if (!this.DataContext.SearchCriteriaTexts.Select(c => c.EnumInfo).AsEnumerable().Contains(queryString)) {
                // An unknown query gives an empty list rather than null, so callers can iterate
                // without checks.
                return new List<SearchCriteriaArgumentValue>();
            }

            object[] parameters = new object[] { };
            // The stored query runs with no parameters. Rows are then kept only where Type equals
            // the given type, and that filter runs in memory after the query returns.
            IEnumerable<SearchCriteriaArgumentValue> returnResult = this.DataContext.ExecuteQuery<SearchCriteriaArgumentValue>(queryString, parameters).Where(x => x.Type == type).ToList();
            return returnResult;
        }

        [Invoke]
        public List<SearchCriteriaArgumentValue> GetSearchCriteriaArgumentValueInvoke(string queryString) {
            // only run queries that are defined as criteria sources
            if (!this.DataContext.SearchCriteriaTexts.Select(c => c.EnumInfo).AsEnumerable().Contains(queryString)) {
                return new List<SearchCriteriaArgumentValue>();
            }

            object[] parameters = new object[] { };
            // Same check and query as GetSearchCriteriaArgumentValue, but every row is returned
            // without the Type filter, as a List for an invoke call.
            List<SearchCriteriaArgumentValue> returnResult = this.DataContext.ExecuteQuery<SearchCriteriaArgumentValue>(queryString, parameters).ToList();
            return returnResult;
        }

        #endregion

        #region Stored Procedures

        [Invoke]
        public int ResourceSearchCriteriaAdd(int resourceSearchId, int? expressionId, int? columnId, string operatorValue, string argument) {
            // The procedure's return value is an error code, and 0 means success.
            var result = this.DataContext.ResourceSearchCriteriaAdd(CurrentUser.UserID, resourceSearchId, expressionId, columnId, operatorValue, argument);

            if (result != 0) {
                // Non-zero codes are passed to ThrowExceptionFromErrorID, so the returned value is
                // 0 whenever the error path is not taken.
                this.ThrowExceptionFromErrorID(result);
            }

            return result;
        }

        [Invoke]
        public int ResourceSearchDetailsDelete(int resourceSearchId, int? expressionId, int? criteriaId) {
            // Same error-code contract as ResourceSearchCriteriaAdd; the nullable expression and
            // criteria ids are passed to the procedure unchanged.
            var result = this.DataContext.ResourceSearchDetailsDelete(CurrentUser.UserID, resourceSearchId, expressionId, criteriaId);

            if (result != 0) {
                this.ThrowExceptionFromErrorID(result);
            }

            return result;
        }

        #endregion

        #region Search Results


        // get the list of owners available to be used as search results
        public IOrderedQueryable<EmpListBasic> GetOwners() {
            // Every employee is listed with no active filter, sorted by SortOrder and then by name
            // for ties.
            return this.DataContext.EmpListBasics.OrderBy(item => item.SortOrder).ThenBy(item => item.EmpName);
        }

        // get the resources for a given search
        public IQueryable<SearchResultList> GetSearchResults(int searchId) {

            // Both joins are inner joins, so a result whose contact or parent resource is missing
            // from Resources is left out.
            var query = from search in this.DataContext.SearchResults where (search.ResourceSearchId == searchId)
                        join ct in this.DataContext.Resources on search.ContactResourceId equals ct.ID
                        join pt in this.DataContext.Resources on search.ParentResourceId equals pt.ID
                        select new SearchResultList {
                            RecID = search.RecID,
                            SearchId = search.ResourceSearchId,
                            ParentName = pt.Name,
                            ContactName = ct.Name,
                            PostTitle = ct.PostTitle,
                            Include = search.Include,
                            Manual = search.ManuallyAdded,
                            IsPinned = search.IsPinned,
                            ParentResourceId = pt.ID,
                            ContactResourceId = ct.ID,
                            Email = ct.Email
                        };
            // The projection stays a query, so clients can add their own filtering and paging to
            // it.
            return query;
        }

        // update whether the resource should be included as a search result
        public void UpdateSearchResult(SearchResultList searchResult) {

            // The row is matched by RecID alone; an unknown RecID makes the update a quiet no-op.
            SearchResult result = this.DataContext.SearchResults.Where(p => p.RecID == searchResult.RecID).SingleOrDefault();
            if (result == null)
                return;

            // Only Include and IsPinned are written; other fields the client may have changed are
            // ignored.
            result.Include = searchResult.Include;
            result.IsPinned = searchResult.IsPinned;
            this.DataContext.SubmitChanges();
        }

        // manually add a resource to the list of search results
        public void InsertSearchResult(SearchResultList searchResult) {
            // SearchResultList is mapped back to the table entity; Manual becomes ManuallyAdded
            // and the RecID is assigned on insert.
            var result = new SearchResult {
                ResourceSearchId = searchResult.SearchId,
                ParentResourceId = searchResult.ParentResourceId,
                ContactResourceId = searchResult.ContactResourceId,
                Include = searchResult.Include,
                ManuallyAdded = searchResult.Manual,
                IsPinned = searchResult.IsPinned
            };

            this.DataContext.SearchResults.InsertOnSubmit(result);
            this.DataContext.SubmitChanges();
        }

        #endregion

        #region Resources & Attributes

        public IQueryable<Resource> GetResources() {
            return this.DataContext.Resources;
        }


        // get a list of available activity types
        public IQueryable<ActivityType> GetAvailableActivityTypes() {
            // Inactive activity types are left out.
            return this.DataContext.ActivityTypes.Where(item => item.IsActive);
        }

        // get the list of available attributes
        public IQueryable<Attribute> GetAvailableAttributes(int searchId) {

            // Ids of attributes already attached to the search, kept as a subquery.
            var usedAttributes = this.DataContext.SearchAttributes.Where(item => item.ResourceSearchId == searchId).Select(item => item.AttributeId);

            // Active attributes not yet used by this search, so the client can offer only new
            // choices.
            var query = from attribute in this.DataContext.Attributes
                        where !usedAttributes.Contains(attribute.AttributeId) && attribute.IsActive == true
                        select attribute;

            return query;
        }

        // get the list of available owners
        public IQueryable<Resource> GetAvailableResources() {
            // The account-type test reads the current user, not the resource, so it either keeps
            // all or none of the active resources of type 2.
            return this.DataContext.Resources.Where(item => (item.RessTypeID == 2 && item.RessAktiv && CurrentUser.UserAcountType < 4));
        }

        // get the attributes associated with this search
        public IQueryable<SearchAttribute> GetSearchAttributes(int searchId) {
            var attributes = this.DataContext.SearchAttributes.Where(item => item.ResourceSearchId == searchId);

            Attribute attribute = null;

            // fetch the attribute details
            foreach (var searchAttribute in attributes) {
                // Each search attribute gets its attribute loaded separately, and a missing one
                // leaves Attribute null.
                attribute = this.DataContext.Attributes.SingleOrDefault(item => item.AttributeId == searchAttribute.AttributeId);

                // Only attributes of data type 6 get their AttributeDetails loaded into a new
                // EntitySet.
                if (attribute != null && attribute.DataType == 6) {

                    // fetch the attribute description
                    var attributeDetails = this.DataContext.AttributeDetails.Where(item => item.AttributeId == attribute.AttributeId);
                    attribute.AttributeDetails = new EntitySet<AttributeDetail>();
                    attribute.AttributeDetails.AddRange(attributeDetails);
                }

                searchAttribute.Attribute = attribute;
            }

            // The sort reads the Attribute navigation property.
            return attributes.OrderBy(item => item.Attribute.AttributeName);
        }

        public IQueryable<Attribute> GetActiveAttributesBySearchId(int searchId) {
            // These are the attributes already attached to the search.
            var searchAttributes = (from searchAttribute in this.DataContext.SearchAttributes
                                    join attribute in this.DataContext.Attributes on searchAttribute.AttributeId equals attribute.AttributeId
                                    where searchAttribute.ResourceSearchId == searchId
                                    select attribute).AsQueryable();
            foreach (var attribute in searchAttributes) {
                // The search's own row is added to each attribute so the client can see its stored
                // requirement alongside the attribute.
                attribute.SearchAttributes.Add(this.DataContext.SearchAttributes.SingleOrDefault(item => (item.AttributeId == attribute.AttributeId) && (item.ResourceSearchId == searchId)));
            }

            var unavailableAttributes = this.DataContext.SearchAttributes.Where(item => item.ResourceSearchId == searchId).Select(item => item.AttributeId);


            // Active attributes not yet attached to the search, using the same subquery pattern as
            // GetAvailableAttributes.
            var availableAttributes = this.DataContext.Attributes.Where(attribute => !(unavailableAttributes.Contains(attribute.AttributeId))).Where(attribute => attribute.IsActive);
            // Union joins used and unused attributes into one list and removes duplicates, giving
            // every active attribute once plus any used inactive ones.
            var list = searchAttributes.Union(availableAttributes);
            foreach (var attribute in list) {
                // As in GetSearchAttributes, details are loaded only for data type 6.
                if (attribute.DataType == 6) {
                    var attributeDetails = this.DataContext.AttributeDetails.Where(item => item.AttributeId == attribute.AttributeId);
                    attribute.AttributeDetails = new EntitySet<AttributeDetail>();
                    attribute.AttributeDetails.AddRange(attributeDetails);
                }
            }

            return list.AsQueryable();

        }

        #endregion

        #region Searches

        // create activities for the step associated with the search
        [Invoke]
        public void CreateActivities(int searchId) {
            try {
                // Activity creation is left to the stored procedure; any failure comes back as
                // WorkBookError with the original message only.
                this.DataContext.ResourceSearchActivityCreate(CurrentUser.UserID, searchId);
            }
            catch (Exception ex) {
                throw new WorkBookError(ex.Message);
            }
        }


        public void UpdateAttribute(Attribute attribute) {
            // nothing to do - attributes can't be updated
        }

        public void InsertAttribute(Attribute attribute) {
            // nothing to do - attributes can't be added
        }

        // save the requirements for the search
        public void UpdateSearchAttribute(SearchAttribute searchAttribute) {
            // Saved immediately, unlike UpdateSearchExpression, which only attaches.
            this.DataContext.SearchAttributes.Attach(searchAttribute, this.ChangeSet.GetOriginal(searchAttribute));
            this.DataContext.SubmitChanges();
        }

        // save the requirements for the search
        public void InsertSearchAttribute(SearchAttribute searchAttribute) {
            this.DataContext.SearchAttributes.InsertOnSubmit(searchAttribute);
            this.DataContext.SubmitChanges();
        }

        public void DeleteSearchAttribute(SearchAttribute searchAttribute) {
            // Attach before delete so the detached client copy is tracked.
            this.DataContext.SearchAttributes.Attach(searchAttribute);
            this.DataContext.SearchAttributes.DeleteOnSubmit(searchAttribute);
        }

        #endregion

        #region Search Execution

        // run the search
        public void ResourceSearchExecute(int searchId) {

            // The procedure returns an error code where 0 means success; other codes go to
            // ThrowExceptionFromErrorID.
            int result = this.DataContext.ResourceSearchExecute(searchId);

            if (result != 0) {
                this.ThrowExceptionFromErrorID(result);
            }
        }

        public IQueryable<ResourceSearchRecordSet> GetResourceSearchResults(int searchId) {

            // The generated procedure method takes a nullable id, hence the conversion.
            int? searchIdParam = searchId;
            var result = this.DataContext.GetResourceSearchResults(searchIdParam);

            // Every nullable column is given a default, empty text for strings and 0 for ids, so
            // clients never see nulls in these fields. ManuallyAdded is copied as is.
            var search = result.Select(item => new ResourceSearchRecordSet {
                ResourceSearchId = (item.ResourceSearchId ?? 0),
                Title = (item.Title ?? ""),
                SearchOwnerName = (item.SearchOwnerName ?? ""),
                ParentResourceId = (item.ParentResourceId ?? 0),
                ParentName = (item.ParentName ?? ""),
                ParentAddress1 = (item.ParentAddress1 ?? ""),
                ParentAddress2 = (item.ParentAddress2 ?? ""),
                ParentPostCode = (item.ParentPostCode ?? ""),
                ParentCity = (item.ParentCity ?? ""),
                ParentCountry = (item.ParentCountry ?? ""),
                ParentState = (item.ParentState ?? ""),
                ParentCounty = (item.ParentCounty ?? ""),
                ParentTel1 = (item.ParentTel1 ?? ""),
                ParentTel2 = (item.ParentTel2 ?? ""),
                ParentMobile = (item.ParentMobile ?? ""),
                ParentEmail = (item.ParentEmail ?? ""),

                ContactResourceId = (item.ContactResourceId ?? 0),
                ContactName = (item.ContactName ?? ""),
                ContactTitle = (item.ContactTitle ?? ""),
                ContactAddress1 = (item.ContactAddress1 ?? ""),
                ContactAddress2 = (item.ContactAddress2 ?? ""),
                ContactPostCode = (item.ContactPostCode ?? ""),
                ContactCity = (item.ContactCity ?? ""),
                ContactCountry = (item.ContactCountry ?? ""),
                ContactState = (item.ContactState ?? ""),
                ContactCounty = (item.ContactCounty ?? ""),
                ContactTel1 = (item.ContactTel1 ?? ""),
                ContactTel2 = (item.ContactTel2 ?? ""),
                ContactMobile = (item.ContactMobile ?? ""),
                ContactEmail = (item.ContactEmail ?? ""),

                ManuallyAdded = item.ManuallyAdded
            });

            return search;
        }

        #endregion

    }
}
