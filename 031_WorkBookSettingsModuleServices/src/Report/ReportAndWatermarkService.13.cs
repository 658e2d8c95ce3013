/*
 * Handles updates to report and ticket print settings: default watermark setups, the file name
 * layout and report setup display fields. Every handler first calls CheckAccessToSettings with
 * true as its second argument, then writes to the database through the Db connection. The
 * watermark patch builds a patch object and limits which fields may change. It then validates each
 * changed field and executes the patch only if no check throws. The file name and report setup
 * handlers update selected columns and re-read the row to return it.
 */
using ServiceStack;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.Settings.Logic.Logic; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Utility.Exceptions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;
// using WorkBook.Shared.ServiceModel.Requests.Settings.System; (namespace held by no part)
using WorkBook.Utility;

using WorkBook.Settings.Module.Services.Report;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess;
using ServiceStack.Text;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer.Data;

namespace WorkBook.Settings.Module.Services.Report
{
    /// <summary>
    /// Reports and settings.
    /// </summary>
    [Authenticate]
    internal partial class ReportAndWatermarkService : WorkBookService
    {
        #region Report and Ticket Print Settings

        /// <summary>
        /// Update setting for Reports and tickets.
        /// </summary>
        public async Task<ReportDefaultWatermarkSetup> Patch(ReportDefaultWatermarkPatchRequest request)
        {
            // The patch object comes from the request patch and the session provider; its Current
            // values drive the access and field checks below.
            var patchObject = await this.PatchObject(this._userSessionProvider, request.Patch);
            // Limits the patch to priority, active flag, invoice type and watermark;
            // CheckForAllowedChanges decides how other fields are handled.
            patchObject.CheckForAllowedChanges(x => new
            {
                x.Priority,
                x.Active,
                x.InvoiceTypeId,
                x.WatermarkId,
            });

            // When ReferenceTypeId is 100, the access check is scoped to the record's ReferenceId;
            // for any other type it is called with a null id.
            if (patchObject.Current.ReferenceTypeId == 100)
            {
                await CheckAccessToSettings(patchObject.Current.ReferenceId, true);
            }
            else
            {
                await CheckAccessToSettings((int?)null, true);
            }

            if (patchObject != null)
            {
                // Changed fields are checked one at a time, and a failing check throws before
                // Execute, so nothing is written.
                foreach (var field in patchObject.GetChangedFields())
                {
                    switch (field)
                    {
                        case "Priority":
                            // CheckPriority runs on the new value before the database is queried
                            // for a clashing setup.
                            this.CheckPriority(patchObject.Current.Priority);
                            // A clash is an active watermark setup for the same report at the new priority,
                            // either under the same reference or under any other reference type.
                            if (await this.Db.CountAsync<ReportDefaultWatermarkSetup>(x => x.ReportId == patchObject.Current.ReportId && x.Active && ((x.ReferenceTypeId == patchObject.Current.ReferenceTypeId && x.ReferenceId == patchObject.Current.ReferenceId && x.Priority == patchObject.Current.Priority)
                                 || (x.ReferenceTypeId != patchObject.Current.ReferenceTypeId && x.Priority == patchObject.Current.Priority))) > 0)
                                throw new WorkBookMessageException(this.GetMessage(MessageEnum.ORDER_REPORT_002), MessageEnum.ORDER_REPORT_002);
                            break;

                        // An invoice type change is accepted only for report 351 with value 1 or
                        // 2. For example, report 351 with value 3, or any other report, reaches
                        // the throw below.
                        case "InvoiceTypeId":
                            if (patchObject.Current.ReportId == 351 && (patchObject.Current.InvoiceTypeId == 1 || patchObject.Current.InvoiceTypeId == 2))
                                break;

                            throw new WorkBookServerException("Invalid InvoiceTypeId.");

                        case "ReportId":
                            // The report id must match an existing Report row, looked up by
                            // primary key.
                            if ((await this.Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Report.Report>(patchObject.Current.ReportId)) == null)
                            {
                                throw new WorkBookServerException("Invalid ReportId.");
                            }

                            break;
                    }
                }

                // Runs only after every changed field has passed its check; its result is returned
                // as the updated setup.
                return await patchObject.Execute(true);
            }
            else
                throw new WorkBookMessageException(GetMessage(MessageEnum.VALIDATION_ERROR_009), MessageEnum.VALIDATION_ERROR_009);
        }

        /// <summary>
        /// Update file name / file format setting for Reports and tickets.
        /// </summary>
        public async Task<ReportFileSettings> Post(ReportFileNameLayoutPostRequest request)
        {
            await CheckAccessToSettings((int?)null, true);

            string fileNameLayout;

            // Both a null and an empty layout are stored as null, so the column never holds an
            // empty string from this handler.
            if (request.FileNameLayout.IsNullOrEmpty())
            {
                fileNameLayout = null;
            }
            else
            {
                fileNameLayout = request.FileNameLayout;
            }

            // Writes only the FileNameLayout column of the row whose Id matches the request; other
            // columns keep their values.
            await this.Db.UpdateOnlyFieldsAsync<ReportFileSettings>(
                new ReportFileSettings
                {
                    FileNameLayout = fileNameLayout
                }, x => x.FileNameLayout, x => x.Id == request.Id);

            // Re-reads the row so the caller receives what was stored.
            return await this.Db.SingleByIdAsync<ReportFileSettings>(request.Id);
        }

        /// <summary>
        /// Update file name / file format setting for Reports and tickets.
        /// </summary>
        public async Task<ReportSetup> Put(ReportSetupPutRequest request)
        {
            await CheckAccessToSettings((int?)null, true);

            if (request.ReportSetup != null)
            {
                ReportSetup reportSetup = await this.Db.SingleByIdAsync<ReportSetup>(request.ReportSetup.Id);

                // Updates only the process flow display flag, process flow sort order and refresh
                // minutes for the given id; other ReportSetup columns are left unchanged.
                await this.Db.UpdateOnlyFieldsAsync
                (
                    new ReportSetup()
                    {
                        Id = request.ReportSetup.Id,
                        DisplayInProcessflow = request.ReportSetup.DisplayInProcessflow,
                        SortOrderInProcessflow = request.ReportSetup.SortOrderInProcessflow,
                        RefreshCounterMinutes = request.ReportSetup.RefreshCounterMinutes
                    },
                    x => new { x.DisplayInProcessflow, x.SortOrderInProcessflow, x.RefreshCounterMinutes },
                    x => x.Id == request.ReportSetup.Id
                );
            }

            // Returns the row as re-read after the update.
            return await this.Db.SingleByIdAsync<ReportSetup>(request.ReportSetup.Id); ;
        }
        #endregion Report and Ticket Print Settings
    }
}
