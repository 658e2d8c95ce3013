/*
 * Answers read-only report settings queries for authenticated callers: report setups and
 * specifications, a combined reference list, report graphic choices, report file-name settings,
 * finance posting report data and default watermark setups. Each Get overload builds an OrmLite
 * query on NativeDb, narrows it by request fields and awaits the rows, while two lookups are
 * delegated to HFC. The reference and graphic handlers merge several result sets into one flat
 * list of visualization objects. The handlers share no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
// using WorkBook.Enums.Framework; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Settings.Logic.Handlers.Report; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;
using WorkBook.Utility.Abstractions;
using ServiceStack;
using ServiceStack.Host.NetCore;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Utility;
using ServiceStack.OrmLite;

namespace WorkBook.Settings.Module.Services.Report
{
    [Authenticate]
    partial class ReportAndWatermarkService : WorkBookService
    {
        #region " -- Report Setup RFC ids -- "

        public async Task<List<ReportSetup>> Get(ReportSetupsRequest request)
        {
            var q = NativeDb.From<ReportSetup>().Where(x => request.ReportId == x.ReportId);

            // A null CompanyId leaves the filter off, so setups of the report for every company
            // are returned.
            if (request.CompanyId != null) q = q.Where(x => x.CompanyId == request.CompanyId);

            return await NativeDb.SelectAsync(q).ConfigAwait();
        }

        #endregion

        #region " -- Report Specification RFC ids -- "

        public async Task<List<ReportSetupSpecification>> Get(ReportSpecificationsRequest request)
        {
            var q = NativeDb.From<ReportSetupSpecification>()
                .Where(x => x.ReportId == request.ReportId);

            return await NativeDb.SelectAsync(q).ConfigAwait();
        }
        #endregion

        #region " -- Reference Listing Search -- "
        public async Task<List<ReferenceListVisualization>> Get(ReferenceListRequest request)
        {
            var referenceListing = new List<ReferenceListVisualization>();
            var referenceListingTransferObj = new ReferenceListVisualization();

            // Only partners with AccountType 0 in the caller's session company are listed; each
            // becomes one entry labelled "AccountNumber - Name".
            var financialPartners = await NativeDb.SelectAsync(NativeDb.From<FinancialPartner>().Where(x => x.AccountType == 0 && x.CompanyId == UserSession.CompanyId)).ConfigAwait();
            foreach (var customerSupplier in financialPartners)
            {
                referenceListingTransferObj = new ReferenceListVisualization
                {
                    Id = customerSupplier.Id,
                    ReferenceName = $"{customerSupplier.AccountNumber} - {customerSupplier.Name}",
                    ReferenceType = Enums.Settings.Report.ReferenceType.CustomerSupplier
                };

                referenceListing.Add(referenceListingTransferObj);
            }

            // Departments are kept by joining to their company and requiring that company to be
            // active, with no filter on the session company, so departments of any active company
            // appear after the partners.
            var departments = await NativeDb.SelectAsync(NativeDb.From<Department>().Join<Company>((department, company) => company.Id == department.CompanyId).Where<Company>(x => x.Active)).ConfigAwait();
            foreach (var department in departments)
            {
                referenceListingTransferObj = new ReferenceListVisualization
                {
                    Id = department.Id,
                    ReferenceName = department.Name,
                    ReferenceType = Enums.Settings.Report.ReferenceType.Department
                };

                referenceListing.Add(referenceListingTransferObj);
            }

            return referenceListing;
        }

        #endregion

        #region " -- Report Graphic Listing Search -- "

        public async Task<List<ReportGraphicsReferenceTypeVisualization>> Get(ReportGraphicsRequest request)
        {
            var reportGraphicsSearch = new List<ReportGraphicsReferenceTypeVisualization>();
            var dimensions = await NativeDb.SelectAsync(NativeDb.From<DimensionStructure>()).ConfigAwait();
            // Each setting returned here describes one graphic type, with its reference type id
            // and its kind stored as text in the extended data columns.
            var reportGraphicsTypes = await HFC.GetWBSettingsObjectCollectionAsync<wbEnum>(Enums.Settings.Report.ReferenceType.Graphic.ToString()).ConfigAwait();

            foreach (var reportGraphicsType in reportGraphicsTypes)
            {
                var reportGraphicsSearchTransferObj = new ReportGraphicsReferenceTypeVisualization();
                // int.Parse throws a FormatException on a missing or non-numeric column, which
                // fails the whole request instead of skipping the entry.
                reportGraphicsSearchTransferObj.ReferenceTypeId = int.Parse(reportGraphicsType.ExtendedDataCol1);

                // A kind of 1 yields one entry named by the setting's text; any other kind expands
                // to one entry per dimension structure, so with three structures that type adds
                // three entries, and with none it adds nothing.
                if (int.Parse(reportGraphicsType.ExtendedDataCol2) == 1)
                {
                    reportGraphicsSearchTransferObj.GraphicName = reportGraphicsType.Text;
                    reportGraphicsSearch.Add(reportGraphicsSearchTransferObj);
                }
                else
                {
                    foreach (var dimension in dimensions)
                    {
                        // A new object is created for each dimension so the list entries do not
                        // share one instance.
                        reportGraphicsSearchTransferObj = new ReportGraphicsReferenceTypeVisualization();
                        reportGraphicsSearchTransferObj.ReferenceTypeId = int.Parse(reportGraphicsType.ExtendedDataCol1);
                        reportGraphicsSearchTransferObj.GraphicName = dimension.Name;
                        reportGraphicsSearchTransferObj.DimensionStructureId = dimension.Id;
                        reportGraphicsSearchTransferObj.IsDimension = true;
                        reportGraphicsSearch.Add(reportGraphicsSearchTransferObj);
                    }
                }
            }

            return reportGraphicsSearch;
        }

        #endregion

        #region " -- Watermark Setup/Filestore Listing Report File Name Retrieval -- "

        public async Task<ReportFileNameDataVisualization> Get(ReportFileNameLayoutVisualizationRequestSingle request)
        {
            var reportFileSettings = NativeDb.From<ReportFileSettings>();

            // When the reference type falls in either of these two categories, settings are
            // matched without regard to ReferenceId; for other types, including an id with no
            // ReferenceType row, ReferenceId must also match.
            if (!(await NativeDb.ExistsAsync<ReferenceType>(x => x.Id == request.ReferenceTypeId &&
                    (x.ReferenceCategory == 4 || x.ReferenceCategory == 7)
                ).ConfigAwait()))
            {
                reportFileSettings = reportFileSettings.Where(x => x.ReferenceId == request.ReferenceId);
            }

            reportFileSettings = reportFileSettings.Where(x => x.ReferenceTypeId == request.ReferenceTypeId);
            reportFileSettings = reportFileSettings.Where(x => x.ContentAreaId == request.ContentAreaId);

            // The ReportFileSettings row is projected onto the visualization type; OrmLite returns
            // null when nothing matches.
            return await NativeDb.SelectSingleAsync<ReportFileNameDataVisualization>(reportFileSettings).ConfigAwait();
        }

        public async Task<List<ReportFileNameDataVisualization>> Get(ReportFileNameLayoutRequestMulti request)
        {
            // The lookup by report and company happens inside HFC; this handler only passes the
            // two ids through.
            return await HFC.GetReportFileNameAsync(request.ReportId, request.CompanyId).ConfigAwait();
        }

        #endregion

        #region " -- Financial Posting Report Data - Direct Access -- "
        public async Task<List<FinancePostingReportSetupData>> Get(FinancialPostingsReportDataRequest request)
        {
            // Both the setup id and the specification number must match, so one setup can hold
            // separate data sets per specification.
            return await NativeDb.SelectAsync(NativeDb.From<FinancePostingReportSetupData>()
                .Where(x => x.ReportSetupId == request.ReportSetupId && x.SpecificationNumber == request.SpecificationNumber)
                ).ConfigAwait();
        }

        #endregion

        #region " -- Report Default Watermark Setup Items -- "

        public async Task<List<ReportDefaultWatermarkSetup>> Get(ReportDefaultWatermarkSetupRequest request)
        {
            var q = NativeDb.From<ReportDefaultWatermarkSetup>();
            // OrmLite's SqlExpression changes itself in place, so the ordering takes effect
            // without reassigning q, and setups come back with the highest ReferenceTypeId first.
            q.OrderByDescending(x => x.ReferenceTypeId);
            return await NativeDb.SelectAsync(q).ConfigAwait();
        }

        #endregion
    }
}
