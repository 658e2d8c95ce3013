/*
 * Serves the settings endpoints for report default layouts, report custom graphics (layout and
 * watermark files) and preview layout rows, all through the shared Db connection. Reads use
 * OrmLite typed expressions or raw SQL, and changes go through stored procedures or inserts into
 * CustomLayout. The graphics cleanup endpoint reads every file name it needs before it runs the
 * delete procedure, then matches those names against active reports to build its result. The
 * reference list endpoint joins three per-entity lookups, each tagging its rows with a fixed
 * ReferenceType value.
 */
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Settings.Logic;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;
// using WorkBook.Shared.ServiceModel.Response.Settings.EntityScheme; (namespace held by no part)

namespace WorkBook.Settings.Module.Services.Report
{
	[Authenticate]
    internal partial class ReportAndWatermarkService : WorkBookService
	{
        #region EntityScheme for Report

        
        /// <summary>
        /// The access check is awaited before the procedure runs, so the delete only starts once
        /// the check has completed. A ReferenceTypeId of 100 passes the ReferenceId to the check;
        /// any other value uses the check without arguments. The method returns true once the
        /// procedure has finished.
        /// </summary>
        public async Task<bool> Delete(ReportDefaultLayoutDeleteRequest request)
        {
            if (request.ReferenceTypeId == 100)
                await CheckAccessToSettings(request.ReferenceId).ConfigureAwait(false);
            else
                await CheckAccessToSettings().ConfigureAwait(false);

            // The procedure gets the session user plus the request keys as named parameters, and
            // the using block disposes the command after the non-query finishes.
            using (var cmd = Db.SqlProc("RepDefaultLayoutDelete", new { UserId = UserSession.UserId, request.ReportId, request.ReferenceTypeId, request.ReferenceId, request.InvoiceTypeId }))
                await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);

            return true;
        }

        
        /// <summary>
        /// No filter is taken from the request, so every setup row is returned, with the highest
        /// ReferenceTypeId first.
        /// </summary>
        public async Task<List<ReportDefaultLayoutSetup>> Get(ReportDefaultLayoutListRequest request)
        {
            var sqlExpression = Db.From<ReportDefaultLayoutSetup>();
            sqlExpression.OrderByDescending(x => x.ReferenceTypeId);

            var items = await Db.SelectAsync<ReportDefaultLayoutSetup>(sqlExpression).ConfigureAwait(false);
            return items;
        }

        
        public async Task<ReportDefaultLayoutSetup> Get(ReportDefaultLayoutRequest request)
        {
            // The validated id is indexed positionally: element 0 is matched to ReferenceId, 1 to
            // ReportId and 2 to ReferenceTypeId, so callers must send the parts in that order.
            var ids = ValidateId(request.Id);
            var sqlExpression = Db.From<ReportDefaultLayoutSetup>();
            sqlExpression
                .Where(x => x.ReferenceId == ids[0] && x.ReportId == ids[1] && x.ReferenceTypeId == ids[2]);

            // OrmLite's SingleAsync gives null when no row matches the three keys.
            var item = await Db.SingleAsync<ReportDefaultLayoutSetup>(sqlExpression).ConfigureAwait(false);
            return item;
        }

        #endregion

        #region Report custom graphics

        /// <summary>
        /// Gets the list of reports and their details containing custom layout and watermark
        /// </summary>
        public async Task<List<ReportsWithCustomGraphics>> Get(ReportDefaultLayoutCustomGraphicsRequest request)
        {
            var sqlExpression = Db.From<ReportsWithCustomGraphics>();
            // Because && binds tighter than ||, this reads as (layout enabled and mode 1) or
            // (watermark enabled and mode 2). For example, LayoutOrWatermark 2 returns only
            // reports with CustomWatermarkEnabled, and any value other than 1 or 2 returns an
            // empty list.
            sqlExpression.Where(x => x.CustomLayoutEnabled && request.LayoutOrWatermark == 1 || (x.CustomWatermarkEnabled && request.LayoutOrWatermark == 2)).OrderBy(x => x.ReportName);

            var items = await Db.SelectAsync<ReportsWithCustomGraphics>(sqlExpression).ConfigureAwait(false);
            return items;
        }

		/// <summary>
		/// Get reports that have custom images to be deleted as they are no longer being called
		/// </summary>
		public async Task<List<ReportsWithCustomGraphics>> Get(ReportDefaultLayoutCustomGraphicDeleteRequest request)
        {
            var resultList = new List<ReportsWithCustomGraphics>();
            // The CTE collects both file name columns of the current user's rows with Id 0,
            // stacked by UNION ALL, so one row can contribute two names and nulls are not removed
            // here.
            var getUnsavedFileNamesSql = "WITH unsaved_files AS (SELECT WatermarkFileName AS FileName FROM WatermarkAndCustomLayout WHERE Id = 0 AND UserId = @UserId UNION ALL SELECT CustomLayoutFileName AS FileName FROM WatermarkAndCustomLayout WHERE Id = 0 AND UserId = @UserId)";
            // Lists every file name still referenced across reports, account rows and dimensions,
            // default layouts and themes, each tagged with its ReferenceId and with 1 for layout
            // or 2 for watermark. The AccountDim and Theme parts are limited to the session
            // company.
            var getAllFilesNamesSql = "SELECT CustomLayoutFileName AS FileName, ID AS ReferenceId, 1 AS LayoutOrWatermark FROM RepReportSetup UNION ALL SELECT WatermarkFileName AS FileName, ID AS ReferenceId, 2 AS LayoutOrWatermark FROM RepReportSetup UNION ALL SELECT ar.Level AS FileName, ar.Id AS ReferenceId, 1 AS LayoutOrWatermark FROM AccountRow ar WHERE Status = 2 AND (Type = 2 OR Type = 5) AND UseAccountGroupPolicy IS NULL UNION ALL SELECT ad.Level AS FileName, ad.Id AS ReferenceId, 2 AS LayoutOrWatermark FROM AccountDim ad WHERE Level IS NOT NULL AND UseAccountGroupPolicy IS NULL AND Id <> 4 AND CompanyId = @UserCompanyId UNION ALL SELECT CustomLayoutFileName AS FileName, ReferenceId AS ReferenceId, 1 AS LayoutOrWatermark FROM RepDefaultLayout UNION ALL SELECT WatermarkFileName AS FileName, ReferenceId AS ReferenceId, 2 AS LayoutOrWatermark FROM RepDefaultLayout UNION ALL SELECT Url AS FileName, Id AS ReferenceId, 1 AS LayoutOrWatermark FROM Theme WHERE Url IS NOT NULL AND CompanyId = @UserCompanyId";
            // The names found in unsaved_files are removed from the referenced list, so the later
            // matching only sees files that are not pending in the user's unsaved rows.
            var selectedFileNamesQuery = $"{getUnsavedFileNamesSql} SELECT * FROM ({getAllFilesNamesSql}) AS all_files WHERE FileName NOT IN (SELECT FileName FROM unsaved_files)";
            var selectedFileNames = await Db.SqlListAsync<InitialDeleteDTO>(selectedFileNamesQuery, new { UserId = UserSession.UserId, UserCompanyId = UserSession.CompanyId }).ConfigureAwait(false);
            // Only reports with Removed = 0 and Active = 1 are matched. ID is read twice so that
            // ReportId and ReferenceId both hold the report id.
            var reports = await Db.SelectAsync<ReportsWithCustomGraphics>("SELECT ID AS ReportId, Name AS ReportName, CustomLayoutFileName, WatermarkFileName, ID AS ReferenceId FROM RepReportSetup WHERE Removed = 0 AND Active = 1").ConfigureAwait(false);
            // The same CTE is reused, but here null and empty names are dropped because each
            // returned name becomes its own result entry.
            var unsavedFileNamesToDeleteQuery = getUnsavedFileNamesSql + " SELECT FileName FROM unsaved_files WHERE FileName IS NOT NULL AND FileName <> ''";
            var unsavedFileNamesToDelete = await Db.SqlListAsync<string>(unsavedFileNamesToDeleteQuery, new { UserId = UserSession.UserId }).ConfigureAwait(false);

            // The file name queries are read before this procedure runs, and the report list is
            // already read by this point.
            using (var cmd = Db.SqlProc("[RepWatermarkAndCustomLayoutDelete]", new { request.ExtraParam }))
                await cmd.ExecuteNonQueryAsync().ConfigureAwait(false);

            // Each report can yield zero, one or two entries: one for a matching layout file and
            // one for a matching watermark file.
            foreach (var r in reports)
            {                
                // Report -1 is added without any file matching, tagged as layout with ReferenceId
                // 0.
                if (r.ReportId == -1)
                {
                    // user signatures always selected
                    r.LayoutOrWatermark = 1;
                    r.ReferenceId = 0;
                    resultList.Add(r);
                }
                else
                {
                    // Custom layout files
                    if (selectedFileNames.Any(x => x.FileName == r.CustomLayoutFileName && x.ReferenceId == r.ReferenceId && x.LayoutOrWatermark == 1))
                    {
                        // A match needs the same file name, the same reference id and tag 1. The
                        // report object itself is tagged and added.
                        r.LayoutOrWatermark = 1;
                        resultList.Add(r);
                    }
                    // Watermark / image files
                    if (selectedFileNames.Any(x => x.FileName == r.WatermarkFileName && x.ReferenceId == r.ReferenceId && x.LayoutOrWatermark == 2))
                    {
                        // A new object is built for the watermark entry rather than retagging r.
                        // If r was already added as the layout entry, setting its
                        // LayoutOrWatermark to 2 would change that entry too.
                        resultList.Add(new ReportsWithCustomGraphics { ReportId = r.ReportId, ReportName = r.ReportName, CustomLayoutFileName = r.CustomLayoutFileName, WatermarkFileName = r.WatermarkFileName, ReferenceId = r.ReferenceId, LayoutOrWatermark = 2 });
                    }
                }
            }

            // Delete also any unsaved files
            foreach (var fileName in unsavedFileNamesToDelete)
            {
                // Unsaved names are carried only in CustomLayoutFileName, and every other field is
                // left at its default.
                resultList.Add(new ReportsWithCustomGraphics { CustomLayoutFileName = fileName });
            }

            return resultList;
        }


        /// <summary>
        /// Gets a report containing custom layout and watermark
        /// </summary>
        public async Task<ReportsWithCustomGraphics> Get(ReportDefaultLayoutCustomGraphicRequest request)
        {
            // The lookup is by primary key, so a missing Id yields null.
            var item = await Db.SingleByIdAsync<ReportsWithCustomGraphics>(request.Id).ConfigureAwait(false);
            return item;
        }

        #endregion

        #region Preview layout

        /// <summary>
        /// Populate table CustomLayout
        /// </summary>
        public async Task Post(SaveCustomLayoutRequest request)
        {
            /* Ignored values updated in CustomLayoutSetting method => CLGetValues_Company */
            var sql = @"SELECT CompanyId, 
                   BannerColor, 
                   LeftTextColor, 
                   RightTextColor,
                   PrintColor
            FROM Company
            WHERE CompanyId = @id";
            // The colours are read from the session company straight into a CustomLayout, so the
            // new layout row starts from the company's current colours.
            var settings = await Db.SingleAsync<CustomLayout>(sql, new
            {
                id = UserSession.CompanyId
            }).ConfigureAwait(false);

            // ID=0 will gets overwritten at the [RepLayoutSave] SP
            settings.Id = 0;
            // LayoutType is the only value taken from the request; everything else comes from the
            // Company row.
            settings.LayoutType = request.LayoutType;

            // Save to database
            await Db.InsertAsync(settings).ConfigureAwait(false);
        }

        /// <summary>
        /// Populate table CustomLayout with RepDefaultLayout and define its properties with a CustomLayoutSetting method
        /// </summary>
        public async Task Post(ApplyLayoutToWorkBookRequest request)
        {
            // This builds a layout from two sources: the session company's colours and the
            // RepDefaultLayout row whose id is ExtraId. Both are passed to CustomLayoutSetting,
            // which produces the row to insert.
            CustomLayoutCompany dbWorkbookGetValueBeforeUpdate;
            var sql = @"SELECT 
						CompanyId, 
				        BannerColor, 
				        LeftTextColor, 
                        RightTextColor,
                        PrintColor
                    FROM Company
                    WHERE CompanyId = @id";
            dbWorkbookGetValueBeforeUpdate = await Db.SingleAsync<CustomLayoutCompany>(sql, new { id = UserSession.CompanyId }).ConfigureAwait(false);

            // SingleByIdAsync looks the default layout up by primary key and yields null when
            // ExtraId matches no row.
            var dbLayoutDefaultLayout = await Db.SingleByIdAsync<RepDefaultLayout>(request.ExtraId).ConfigureAwait(false);

            var item = CustomLayoutSetting(dbWorkbookGetValueBeforeUpdate, dbLayoutDefaultLayout);
            // Id is reset to 0 before the insert, as in the company-based save.
            item.Id = 0;
            item.LayoutType = request.LayoutType;

            await Db.InsertAsync(item).ConfigureAwait(false);
        }

        /// <summary>
        /// Populate the table CustomLayout and fill its fields with settings from customer or supplier
        /// </summary>
        public async Task Post(ApplyLayoutFromCustomerOrSupplier request)
        {
            /* Ignored values updated in CustomLayoutSetting method =>CLGetValues_CustomerSupplier */
            var querySql = @"SELECT 
						Id, 
				        BackTextColor, 
				        FrontTextColor, 
                        PrintColor
                    FROM CustomerSupplier
                    WHERE Id = @id";

            // The colours are loaded from the CustomerSupplier row with id ExtraId, and that row's
            // Id is kept on the object that gets inserted.
            var item = await Db.SingleAsync<CustomLayout>(querySql, new { id = request.ExtraId }).ConfigureAwait(false);

            item.LayoutType = request.LayoutType;

            /* Set the values */
            await Db.InsertAsync(item).ConfigureAwait(false);
        }

        /// <summary>
        /// Populate the table CustomLayout and fill its fields with settings from table Theme
        /// </summary>
        public async Task<CustomLayout> Post(ApplyLayoutFromTheme request)
        {
            /* Ignored values updated in CustomLayoutSetting method => CLGetValues_Theme */
            var querySql = @"SELECT 
						Id AS ThemeId, 
				        Color AS BackColor, 
				        BackTextColor,
                        FrontTextColor, 
                        PrintColor
                    FROM Theme
                    WHERE Id = @id";
            // The aliases map Theme.Id to ThemeId and Theme.Color to BackColor, so the inserted
            // row keeps the theme's own column names.
            var item = await Db.SingleAsync<CustomLayout>(querySql, new { id = request.ExtraId }).ConfigureAwait(false);

            item.LayoutType = request.LayoutType;

            await Db.InsertAsync(item).ConfigureAwait(false);
            // The same Theme query runs again, so the returned object is a fresh copy of the theme
            // colours rather than the inserted row, and its LayoutType is not set.
            item = await Db.SingleAsync<CustomLayout>(querySql, new { id = request.ExtraId }).ConfigureAwait(false);

            /* Apply even if color is null */
            item.BannerColor = item.BackColor;
            // The theme's front text colour feeds both the left and right text colours; for
            // example, a FrontTextColor of X gives LeftTextColor X and RightTextColor X.
            item.LeftTextColor = item.FrontTextColor;
            item.RightTextColor = item.FrontTextColor;
            // The source fields are cleared after remapping, so the caller sees the colours only
            // under the banner and text names.
            item.BackColor = null;
            item.BackTextColor = null;
            item.FrontTextColor = null;

            return item;
        }

        /// <summary>
        /// Gets possible reference types for watermarks or custom layout
        /// </summary>
        public async Task<List<ReferenceListVisualization>> Get(ReferenceListVisualizationRequest request)
        {
            // Entries are appended in a fixed order: companies (type 1), then customers (type 3),
            // then financial partners (type 6). Nothing removes duplicates across the three lists.
            var referenceList = new List<ReferenceListVisualization>();

            // companies
            referenceList.AddRange(await GetCompanyReferences().ConfigureAwait(false));

            // customers
            referenceList.AddRange(await GetCustomerReferences().ConfigureAwait(false));

            // financial partners
            referenceList.AddRange(await GetFinancialPartnerReferences().ConfigureAwait(false));

            return referenceList;
        }

        /// <summary>
        /// Only active customers are listed, each tagged with ReferenceType 3.
        /// </summary>
        private async Task<List<ReferenceListVisualization>> GetCustomerReferences()
        {
            var referenceList = new List<ReferenceListVisualization>();
            var reference = new ReferenceListVisualization();

            var sqlExpression = Db.From<Customer>();
            sqlExpression.Where(x => x.Active);
            var items = await Db.SelectAsync<Customer>(sqlExpression).ConfigureAwait(false);
            foreach (var item in items)
            {
                // A new object is created on every pass so that each list entry is distinct; the
                // object created before the loop is never added.
                reference = new ReferenceListVisualization();
                reference.Id = item.Id;
                reference.ReferenceName = item.Name;
                reference.ReferenceType = 3;
                referenceList.Add(reference);
            }

            return referenceList;
        }

        /// <summary>
        /// Only active companies are listed, each tagged with ReferenceType 1, using the same
        /// fresh-object-per-row pattern as the customer lookup.
        /// </summary>
        private async Task<List<ReferenceListVisualization>> GetCompanyReferences()
        {
            var referenceList = new List<ReferenceListVisualization>();
            var reference = new ReferenceListVisualization();

            var sqlExpression = Db.From<Company>();
            sqlExpression.Where(x => x.Active);
            var items = await Db.SelectAsync<Company>(sqlExpression).ConfigureAwait(false);
            foreach (var item in items)
            {
                reference = new ReferenceListVisualization();
                reference.Id = item.Id;
                reference.ReferenceName = item.Name;
                reference.ReferenceType = 1;
                referenceList.Add(reference);
            }

            return referenceList;
        }

        /// <summary>
        /// Only active financial partners are listed, each tagged with ReferenceType 6, using the
        /// same fresh-object-per-row pattern.
        /// </summary>
        private async Task<List<ReferenceListVisualization>> GetFinancialPartnerReferences()
        {
            var referenceList = new List<ReferenceListVisualization>();
            var reference = new ReferenceListVisualization();

            var sqlExpression = Db.From<FinancialPartner>();
            sqlExpression.Where(x => x.Active);
            var items = await Db.SelectAsync<FinancialPartner>(sqlExpression).ConfigureAwait(false);
            foreach (var item in items)
            {
                reference = new ReferenceListVisualization();
                reference.Id = item.Id;
                reference.ReferenceName = item.Name;
                reference.ReferenceType = 6;
                referenceList.Add(reference);
            }

            return referenceList;
        }

        #endregion
    }
}
