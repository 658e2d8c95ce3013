/*
 * Serves paged lists of project postings (job closures, materials, adjustments, sales, open
 * entries, time entries, vouchers and cross-company vouchers) for the finance area, and runs two
 * stored procedures that change posting dates or booking state. Each list request calls
 * CheckAccessToFinance for the company and copies the request's paging, search text and filters
 * into a VisualizationSettings, which ResolveAsync turns into the result page. Most list endpoints
 * then take an optional reference id and append the rows of vwPostingsOfEditDate with that
 * reference after the page, mapped into the same row type with the change fields set to zero. The
 * two Post endpoints translate PostingType into a numeric code and throw for types they do not map
 * before any procedure runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Conversion;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using WorkBook.RestEngine;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    [Authenticate]
    public partial class ProjectPostingsSuggestionsService : WorkBookService
    {
        #region Project posting suggestions
        /// <summary>
        /// Lists job closures. When ClosureId is set, the list is narrowed with an extra "Closure"
        /// in-filter that holds the ids of the jobs that closure closed.
        /// </summary>
        public async Task<List<JobClosuresAllVisualization>> Get(JobClosuresAllVisualizationRequest request)
        {
            // The finance access check runs before any settings are built or any query is sent.
            await CheckAccessToFinance(request.CompanyId, true);
            VisualizationSettings visualizationSettings = new VisualizationSettings()
            {
                BeginEntries = request.BeginEntries,
                FetchEntries = request.FetchEntries,
                SearchTekst = request.SearchText,
                IsFilterSearch = false,
                Filters = request.Filters,
                MasterId = request.CompanyId
            };
            if (request.ClosureId != null)
            {
                // Selects the JobClosedId of every visualisation row that is joined to the
                // requested closure. In these lambdas jCV is the JobClosure and jC is the
                // JobClosuresVisualisation, despite the names.
                var jobsClosedIdQuery = Db.From<JobClosure>()
                    .Join<JobClosure, JobClosuresVisualisation>((jCV, jC) => jCV.Id == jC.JobClosureId)
                    .Where((jCV, jC) => jCV.Id == request.ClosureId)
                    .Select<JobClosuresVisualisation>(jC => jC.JobClosedId);

                // With no caller filters, a new list holding only the closure filter is created.
                // Otherwise the filter is appended to the caller's list, so it combines with the
                // filters already sent.
                if (visualizationSettings.Filters == null)
                {
                    visualizationSettings.Filters = new List<FilterData>()
                    {
                        new FilterData()
                        {
                            // Db.Column runs the id query at this point, and each id becomes a
                            // string value of the in-filter. For example, a closure that closed
                            // jobs 12 and 15 yields the values "12" and "15".
                            ColumnName = "Closure",
                            FilterValues = Db.Column<int>(jobsClosedIdQuery)
                                .Select(x => ((int?)x).ToString()),
                            FilterType = FilterType.InFilter
                        }
                    };
                }
                else
                {
                    visualizationSettings.Filters.Add(new FilterData()
                    {
                        ColumnName = "Closure",
                        FilterValues = Db.Column<int>(jobsClosedIdQuery)
                            .Select(x => ((int?)x).ToString()),
                        FilterType = FilterType.InFilter
                    });
                }
            }

            return await ResolveAsync(visualizationSettings);
        }

        /// <summary>
        /// Lists materials for posting, optionally followed by the rows of one posting reference.
        /// </summary>
        public async Task<MaterialsAllVisualization> Get(MaterialsAllVisualizationRequest request)
        {
            // A MaterialExternalCost request that asks for zero entries gets an empty result at
            // once, with no access check and no database call.
            if (request is { PostingType: PostingType.MaterialExternalCost, FetchEntries: 0 })
            {
                return new MaterialsAllVisualization();
            }

            await CheckAccessToFinance(request.CompanyId, true);
            VisualizationSettings visualizationSettings = new()
            {
                BeginEntries = request.BeginEntries,
                FetchEntries = request.FetchEntries,
                SearchTekst = request.SearchText,
                IsFilterSearch = false,
                Filters = request.Filters,
                MasterId = request.CompanyId
            };

            // This is the filtered, paged page of materials. Reference rows, if any, are added to
            // it afterwards.
            var materialsAllVisualization = await ResolveAsync<MaterialsAllVisualization>(visualizationSettings);

            // Without a reference id, the caller gets only the resolved page.
            if (!request.ReferenceId.HasValue)
            {
                return materialsAllVisualization;
            }
            // Every posting with this reference is loaded, with no paging, search or filters.
            // Results can therefore hold more rows than FetchEntries, and TotalCount keeps the
            // value ResolveAsync set.
            var postings = Db.Select<vwPostingsOfEditDate>(x => x.ReferenceId == request.ReferenceId);

            // TransactionId becomes MaterialId and OriginalAmount becomes MaterialCost.
            // OriginalValue, ChangedValue, Number and Cost are zero, and ChangedDate takes the
            // view's current posting date.
            materialsAllVisualization.Results.AddRange(postings
                .Select(x => new MaterialAllVisualization
                {
                    ProjectId = x.ProjectId,
                    MaterialId = x.TransactionId,
                    Description = x.Description,
                    Amount = x.Amount,
                    MaterialCost = x.OriginalAmount,
                    ProductId = x.ProductId,
                    ProductText = x.ProductText,
                    DepartmentId = x.DepartmentId,
                    OriginalValue = 0,
                    ChangedValue = 0,
                    UseProductSettingsCollective = x.UseProductSettingsCollective,

                    Number = 0,
                    Date = x.Date,
                    Cost = 0,
                    ChangedDate = x.PostingDateCurrent
                })
            );

            return materialsAllVisualization;
        }

        /// <summary>
        /// Lists adjustments for posting. It follows the same resolve-then-append flow as the
        /// materials list.
        /// </summary>
        public async Task<AdjustmentsAllVisualization> Get(AdjustmentsAllVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);
            VisualizationSettings visualizationSettings = new()
            {
                BeginEntries = request.BeginEntries,
                FetchEntries = request.FetchEntries,
                SearchTekst = request.SearchText,
                IsFilterSearch = false,
                Filters = request.Filters,
                MasterId = request.CompanyId
            };

            // The resolved page comes first. Reference rows are appended below only when
            // ReferenceId has a value.
            var adjustmentsAllVisualization = await ResolveAsync<AdjustmentsAllVisualization>(visualizationSettings);

            if (!request.ReferenceId.HasValue)
            {
                return adjustmentsAllVisualization;
            }
            // All postings of the reference are loaded unpaged and unfiltered, so TotalCount does
            // not include them.
            var postings = Db.Select<vwPostingsOfEditDate>(x => x.ReferenceId == request.ReferenceId);

            // For adjustments, Cost is copied from the view while OriginalAmount is set to zero.
            // TransactionId becomes AdjustmentId.
            adjustmentsAllVisualization.Results.AddRange(postings
                .Select(x => new AdjustmentAllVisualization
                {
                    ProjectId = x.ProjectId,
                    AdjustmentId = x.TransactionId,
                    Description = x.Description,
                    Amount = x.Amount,
                    Cost = x.Cost,
                    ProductText = x.ProductText,
                    ProductId = x.ProductId,
                    DepartmentId = x.DepartmentId,
                    OriginalValue = 0,
                    ChangedValue = 0,
                    UseProductSettingsCollective = x.UseProductSettingsCollective,

                    Number = 0,
                    Date = x.Date,
                    OriginalAmount = 0,
                    ChangedDate = x.PostingDateCurrent
                })
            );

            return adjustmentsAllVisualization;
        }

        /// <summary>
        /// Lists sales for posting, optionally followed by the rows of one posting reference.
        /// </summary>
        public async Task<SalesAllVisualization> Get(SalesAllVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);
            VisualizationSettings visualizationSettings = new()
            {
                BeginEntries = request.BeginEntries,
                FetchEntries = request.FetchEntries,
                SearchTekst = request.SearchText,
                IsFilterSearch = false,
                Filters = request.Filters,
                MasterId = request.CompanyId
            };

            var salesAllVisualization = await ResolveAsync<SalesAllVisualization>(visualizationSettings);

            if (!request.ReferenceId.HasValue)
            {
                return salesAllVisualization;
            }
            // This query is not paged or filtered. Every row with the reference id is appended.
            var postings = Db.Select<vwPostingsOfEditDate>(x => x.ReferenceId == request.ReferenceId);

            // For sales, the view's OriginalAmount is shown as Revenue, and TransactionId becomes
            // SaleId.
            salesAllVisualization.Results.AddRange(postings
                .Select(x => new SaleAllVisualization
                {
                    ProjectId = x.ProjectId,
                    SaleId = x.TransactionId,
                    Description = x.Description,
                    Amount = x.Amount,
                    Cost = x.Cost,
                    Revenue = x.OriginalAmount,
                    ProductText = x.ProductText,
                    ProductId = x.ProductId,
                    DepartmentId = x.DepartmentId,
                    OriginalValue = 0,
                    ChangedValue = 0,
                    UseProductSettingsCollective = x.UseProductSettingsCollective,
                    Number = 0,
                    Date = x.Date,
                    ChangedDate = x.PostingDateCurrent
                })
            );

            return salesAllVisualization;
        }

        /// <summary>
        /// Lists open entries for posting. The appended reference rows use the same field mapping
        /// as sales.
        /// </summary>
        public async Task<OpenEntriesVisualization> Get(OpenEntriesVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);
            VisualizationSettings visualizationSettings = new()
            {
                BeginEntries = request.BeginEntries,
                FetchEntries = request.FetchEntries,
                SearchTekst = request.SearchText,
                IsFilterSearch = false,
                Filters = request.Filters,
                MasterId = request.CompanyId
            };

            var openEntriesVisualization = await ResolveAsync<OpenEntriesVisualization>(visualizationSettings);

            if (!request.ReferenceId.HasValue)
            {
                return openEntriesVisualization;
            }
            // All postings of the reference are added after the page, whatever the page size or
            // filters.
            var postings = Db.Select<vwPostingsOfEditDate>(x => x.ReferenceId == request.ReferenceId);

            // TransactionId becomes OpenEntryId and OriginalAmount becomes Revenue. The change
            // fields start at zero.
            openEntriesVisualization.Results.AddRange(postings
                .Select(x => new OpenEntryVisualization
                {
                    ProjectId = x.ProjectId,
                    OpenEntryId = x.TransactionId,
                    Description = x.Description,
                    Amount = x.Amount,
                    Cost = x.Cost,
                    Revenue = x.OriginalAmount,
                    ProductText = x.ProductText,
                    ProductId = x.ProductId,
                    DepartmentId = x.DepartmentId,
                    OriginalValue = 0,
                    ChangedValue = 0,
                    UseProductSettingsCollective = x.UseProductSettingsCollective,
                    Number = 0,
                    Date = x.Date,
                    ChangedDate = x.PostingDateCurrent
                })
            );

            return openEntriesVisualization;
        }

        /// <summary>
        /// Moves the posting date of one posting type within a date range to a new date, through
        /// the FinProjectPostDateUpdate procedure.
        /// </summary>
        public async Task<bool> Post(ProjectPostingsSuggestionVouchersVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);

            // Translates the posting type into the numeric code the procedure expects:
            // TimeAndMaterial 1, TimeInternal 2, TimeExternal 3, Sale 5, OpenEntry 8. Any other
            // type, such as MaterialExternalCost, leaves the code at 0.
            int postType = 0;
            switch (request.PostType)
            {
                case PostingType.TimeAndMaterial:
                    postType = 1;
                    break;
                case PostingType.TimeInternal:
                    postType = 2;
                    break;
                case PostingType.TimeExternal:
                    postType = 3;
                    break;
                case PostingType.Sale:
                    postType = 5;
                    break;
                case PostingType.OpenEntry:
                    postType = 8;
                    break;
            }

            // A code of 0 means the type has no mapping, so the request fails before any date is
            // validated or any SQL runs.
            if (postType == 0)
            {
                throw new WorkBookMessageException(Messages.GetMessage(MessagesType.Normal, MessageEnum.PostingReferenceWasntFound), MessageEnum.PostingReferenceWasntFound);
            }

            // All three dates are checked by SqlParametersValidator before they are passed to SQL,
            // and each is reported under its property name.
            SqlParametersValidator.ValidateDateTime((request.FromDate, nameof(request.FromDate)), (request.ToDate, nameof(request.ToDate)), (request.NewPostDate, nameof(request.NewPostDate)));

            //Run procedure 
            using (var command = Db.SqlProc("FinProjectPostDateUpdate", new
            {
                UID = UID,
                CompanyId = request.CompanyId,
                PostType = postType,
                FromDate = request.FromDate.Date,
                ToDate = request.ToDate.Date,
                NewPostDate = request.NewPostDate.Date
            }))
            {
                // The procedure's result is not read. The method returns true once it completes,
                // and a failing call surfaces as an exception instead of false.
                await command.ExecuteNonQueryAsync();
            }

            return true;
        }

        /// <summary>
        /// Changes the journal-entry booking state for a company and date range, through the
        /// FinJEBookingsUpdate procedure.
        /// </summary>
        public async Task<bool> Post(ProjectPostingsSuggestionCrossCompanyVouchersVisualizationRequest request)
        {
            // The request is checked first. A JEBookingType of None then returns true at once,
            // with no finance access check and no procedure call.
            CheckRequest(request, RequestMethod.Post, null);
            if (request.JEBookingType == JEBookingType.None)
            {
                return true;
            }

            await CheckAccessToFinance(request.CompanyId, true);

            // Uses the same mapping as the date update, so a PostType outside the five listed
            // types makes the request fail.
            int postType = 0;
            switch (request.PostType)
            {
                case PostingType.TimeAndMaterial:
                    postType = 1;
                    break;
                case PostingType.TimeInternal:
                    postType = 2;
                    break;
                case PostingType.TimeExternal:
                    postType = 3;
                    break;
                case PostingType.Sale:
                    postType = 5;
                    break;
                case PostingType.OpenEntry:
                    postType = 8;
                    break;
            }

            if (postType == 0)
            {
                throw new WorkBookMessageException(Messages.GetMessage(MessagesType.Normal, MessageEnum.PostingReferenceWasntFound), MessageEnum.PostingReferenceWasntFound);
            }

            //Run procedure 
            using (var command = Db.SqlProc("FinJEBookingsUpdate", new
            {
                UID = UID,
                CompanyId = request.CompanyId,
                FromDate = request.FromDate,
                ToDate = request.ToDate,
                NewBookingstate = request.JEBookingType,
                VouchersPosted = (bool?)null
            }))
            {
                // The dates are passed as received, with their time part, and NewBookingstate
                // receives the enum value. VouchersPosted is cast to bool? because an anonymous
                // type member cannot be initialised with an untyped null.
                await command.ExecuteNonQueryAsync();
            }

            return true;
        }


        #endregion

        #region Open transactions suggestions
        /// <summary>
        /// Lists time entries from the resolved page only. Unlike the other lists, it has no
        /// reference rows appended.
        /// </summary>
        public async Task<TimeEntriesAllVisualization> Get(TimeEntriesAllVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);

            VisualizationSettings visualizationSettings = new VisualizationSettings()
            {
                BeginEntries = request.BeginEntries,
                FetchEntries = request.FetchEntries,
                SearchTekst = request.SearchText,
                IsFilterSearch = false,
                Filters = request.Filters,
                MasterId = request.CompanyId
            };

            return await ResolveAsync(visualizationSettings);
        }

        /// <summary>
        /// Lists time entries whose date can be edited, optionally followed by the rows of one
        /// posting reference.
        /// </summary>
        public async Task<TimeEntriesEditDateVisualization> Get(TimeEntriesEditDateVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);
            VisualizationSettings visualizationSettings = new VisualizationSettings()
            {
                BeginEntries = request.BeginEntries,
                FetchEntries = request.FetchEntries,
                SearchTekst = request.SearchText,
                IsFilterSearch = false,
                Filters = request.Filters,
                MasterId = request.CompanyId
            };

            var timeEntriesVisualization = await ResolveAsync<TimeEntriesEditDateVisualization>(visualizationSettings);
            // EditableCount is copied from TotalCount before reference rows are appended, so
            // appended rows are not counted. For example, a TotalCount of 40 plus 3 reference rows
            // still gives an EditableCount of 40.
            timeEntriesVisualization.EditableCount = timeEntriesVisualization.TotalCount;

            if (!request.ReferenceId.HasValue)
            {
                return timeEntriesVisualization;
            }
            // Every posting with the reference id is loaded, with no paging or filters.
            var postings = Db.Select<vwPostingsOfEditDate>(x => x.ReferenceId == request.ReferenceId);

            // Debit and Cost both take the view's Cost, and Credit takes OriginalAmount. Number
            // and BookingDate come from AccompanyingNumber and Date.
            timeEntriesVisualization.Results.AddRange(postings
                .Select(x => new TimeEntryEditDateVisualization
                {
                    ProjectId = x.ProjectId,
                    TimeId = x.TransactionId,
                    Description = x.Description,
                    Debit = x.Cost,
                    Credit = x.OriginalAmount,
                    Amount = x.Amount,
                    Cost = x.Cost,
                    ProductText = x.ProductText,
                    ProductId = x.ProductId,
                    DepartmentId = x.DepartmentId,
                    OriginalValue = 0,
                    ChangedValue = 0,
                    UseProductSettingsCollective = x.UseProductSettingsCollective,

                    Number = x.AccompanyingNumber,
                    BookingDate = x.Date,
                    ChangedDate = x.PostingDateCurrent
                })
            );

            return timeEntriesVisualization;
        }
        #endregion

        #region New mass change edit date suggestions

        /// <summary>
        /// Lists vouchers for a mass change of posting date, optionally followed by the rows of one
        /// posting reference.
        /// </summary>
        public async Task<VouchersEditDateVisualization> Get(VouchersEditDateVisualizationRequest request)
        {
            await CheckAccessToFinance(request.CompanyId, true);
            VisualizationSettings visualizationSettings = new VisualizationSettings()
            {
                BeginEntries = request.BeginEntries,
                FetchEntries = request.FetchEntries,
                SearchTekst = request.SearchText,
                IsFilterSearch = false,
                Filters = request.Filters,
                MasterId = request.CompanyId
            };

            var result = await ResolveAsync(visualizationSettings);

            // Set before the append, so EditableCount reflects only what the resolver counted.
            result.EditableCount = result.TotalCount;

            if (!request.ReferenceId.HasValue)
            {
                return result;
            }
            // The reference rows ignore BeginEntries, FetchEntries, search and filters.
            var postings = Db.Select<vwPostingsOfEditDate>(x => x.ReferenceId == request.ReferenceId);

            // TransactionId becomes VoucherId and Date becomes VoucherDate. The amounts are copied
            // unchanged, and Number and the change fields are zero.
            result.Results.AddRange(postings.Select(x => new VoucherEditDateVisualization
            {
                ProjectId = x.ProjectId,
                VoucherId = x.TransactionId,
                Description = x.Description,
                AccompanyingNumber = x.AccompanyingNumber,
                Amount = x.Amount,
                OriginalAmount = x.OriginalAmount,
                TimeAmount = x.TimeAmount,
                Cost = x.Cost,
                VoucherDate = x.Date,
                ChangedDate = x.PostingDateCurrent,
                ProductId = x.ProductId,
                ProductText = x.ProductText,
                DepartmentId = x.DepartmentId,
                OriginalValue = 0,
                ChangedValue = 0,
                UseProductSettingsCollective = x.UseProductSettingsCollective,

                Number = 0,
            }));

            return result;
        }

        /// <summary>
        /// Lists cross-company vouchers for a mass date change. Sale postings may also list several
        /// references at once.
        /// </summary>
        public async Task<CrossCompanyVouchersEditDateVisualization> Get(CrossCompanyVouchersEditDateVisualizationRequest request)
        {
            // The request is checked before the finance access check and before any query.
            CheckRequest(request, WorkBook.Shared.Constants.RequestMethod.Get, null);

            await CheckAccessToFinance(request.CompanyId, true);
            // OrderByColumn sorts newest dates first, and within a date the highest accompanying
            // number first.
            VisualizationSettings visualizationSettings = new VisualizationSettings()
            {
                BeginEntries = request.BeginEntries,
                FetchEntries = request.FetchEntries,
                SearchTekst = request.SearchText,
                IsFilterSearch = false,
                Filters = request.Filters,
                MasterId = request.CompanyId,
                OrderByColumn = "AV.Date DESC, AV.AccompanyingNumber DESC"
            };

            var result = await ResolveAsync(visualizationSettings);

            // EditableCount equals the resolver's TotalCount, whatever rows are appended below.
            result.EditableCount = result.TotalCount;


            // Reference rows are added only for Sale postings and only when ReferenceIds has
            // entries. Every other type returns just the resolved page.
            if (request.PostType == PostingType.Sale && !request.ReferenceIds.IsEmpty())
            {
                // Contains lets OrmLite match rows of any of the listed references in one query,
                // and all matches are appended unpaged.
                var postings = Db.Select<vwPostingsOfEditDate>(x => request.ReferenceIds.Contains(x.ReferenceId));

                // Uses the same mapping as the voucher list, plus VendorCompanyId so each row
                // keeps the company it came from.
                result.Results.AddRange(postings.Select(x => new CrossCompanyVoucherEditDateVisualization
                {
                    ProjectId = x.ProjectId,
                    VoucherId = x.TransactionId,
                    Description = x.Description,
                    AccompanyingNumber = x.AccompanyingNumber,
                    Amount = x.Amount,
                    OriginalAmount = x.OriginalAmount,
                    TimeAmount = x.TimeAmount,
                    Cost = x.Cost,
                    VoucherDate = x.Date,
                    ChangedDate = x.PostingDateCurrent,
                    ProductId = x.ProductId,
                    ProductText = x.ProductText,
                    DepartmentId = x.DepartmentId,
                    OriginalValue = 0,
                    ChangedValue = 0,
                    UseProductSettingsCollective = x.UseProductSettingsCollective,

                    Number = 0,
                    VendorCompanyId = x.VendorCompanyId,
                }));
            }

            return result;
        }
        #endregion
    }
}
