/*
 * Serves resource vacation lists, moves remaining earned holiday from one company holiday period
 * to another, and calculates holiday earned concurrently under the Danish holiday law. Both
 * vacation reads pass their results through SetAbsenceCodeRestrictions, which masks restricted
 * absence codes in place. GetHolidayPeriodInfo builds one row per employee and company holiday
 * period, and CalculateConcurrentEarnedHoliday turns those rows into earned amounts as of a date.
 * The accrued-holiday Get overlays those amounts on the period details view, and the update Post
 * writes them back by updating existing employee period rows and inserting missing ones. The move
 * Post runs that update before it reads remaining balances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;

namespace WorkBook.Resources.Module.Services
{
    [Authenticate]
    public partial class VacationService : WorkBookService
    {
        /// <summary>
        /// Cutoff for the concurrent accrual logic. Calculation dates before it make the
        /// accrued-holiday Get return an empty list and the update Post return false, and a
        /// previous period counts toward remaining holiday only if it starts on or after this date.
        /// </summary>
        public static DateTime DateOfDanishHolidayLawEnforcement = new DateTime(2020, 9, 1);

        /// <summary>
        /// Lists every non-deleted vacation of active resources that starts after a fixed cutoff,
        /// ordered by resource name. The request carries no filter here, and restricted absence
        /// codes are masked before the list is returned.
        /// </summary>
        public async Task<List<ResourceVacation>> Get(ResourcesVacationRequest request)
        {
            var q = Db.From<ResourceVacation>();
            // The inner join drops vacations whose resource row is missing, and it makes the
            // resource columns available to the Active filter and the ordering below.
            q.Join<ResourceVacation, ResourceSimpleDTO>((vacation, ress) => vacation.ResourceId == ress.Id);
            q.Where<ResourceSimpleDTO>(x => x.Active);
            q.Where<ResourceVacation>(x => !x.Deleted);
            q.Where<ResourceVacation>(x => x.VacationStartDate > new DateTime(2013, 12, 31));
            q.OrderBy<ResourceSimpleDTO>(x => x.Name);

            var res = await Db.SelectAsync(q);

            await this.SetAbsenceCodeRestrictions(res);

            return res;
        }

        /// <summary>
        /// Lists one resource's vacations. Each optional request value adds one condition, and a
        /// null value leaves that condition off.
        /// </summary>
        public async Task<List<ResourceVacation>> Get(ResourceVacationRequest request)
        {
            var q = Db.From<ResourceVacation>();
            q.Where<ResourceVacation>(x => x.ResourceId == request.Id);

            if (request.Start.HasValue)
            {
                // Keeps vacations that start on or before Start. Together with the End condition,
                // only a vacation covering the whole window from Start to End is returned.
                q.Where(x => x.VacationStartDate <= request.Start);
            }

            if (request.End.HasValue)
            {
                q.Where(x => x.VacationEndDate >= request.End);
            }

            if (request.Deleted.HasValue)
            {
                // When Deleted has no value, deleted and non-deleted rows are both returned.
                q.Where(x => x.Deleted == request.Deleted);
            }

            var res = await Db.SelectAsync(q);

            // The list is masked in place, so the returned objects already carry the masked codes.
            await this.SetAbsenceCodeRestrictions(res);

            return res;
        }

        /// <summary>
        /// Some employees do not have access to certain absences. AbsenceCodeRestrictions table contains the AbsenceIds
        /// that are not accessable to employees. We want to mask these absencecodes, so vacation completely unknown, that
        /// means we set their AbsenceId to negative number of companyId of the employee (example -101), and VacationType to
        /// the company level absence type id 11.
        /// </summary>
        /// <param name="vacations"></param>
        private async Task SetAbsenceCodeRestrictions(List<ResourceVacation> vacations)
        {
            // The vacations are changed in place, so callers keep using the same list objects
            // after this call.
            await this.RunInProcessAsync(async () =>
            {
                // Restriction data is fetched once for the distinct resource ids, so a resource
                // with many vacations is looked up only once. An empty list still sends a request,
                // with no ids.
                var absenceCodeRestrictioData = await this.ResolveAsync<AbsenceCodeRestrictedData>(
                    new AbsenceCodeRestrictedDataInternalRequest { Ids = vacations.Select(x => x.ResourceId).ToWBHashSet().ToList() });

                // Set restriced code for vacation data
                foreach (var vacation in vacations)
                {
                    if (absenceCodeRestrictioData.RestrictedAbsenceCodes.Contains(vacation.AbsenceId))
                    {
                        // The negated company id replaces the real code. A vacation whose
                        // AbsenceId is not in the restricted set keeps its values.
                        vacation.AbsenceId = -absenceCodeRestrictioData.CompanyMappings[vacation.ResourceId];
                        vacation.VacationType = 11;
                    }
                }
            });
        }

        /// <summary>
        /// Only callers holding role "1" may move holiday between periods.
        /// </summary>
        [RequiredRole("1")]
        public async Task<bool> Post(ResourceMoveVacationRequest request)
        {
            // Only the order of the two dates is checked. Equal dates pass this check and are
            // caught later when a row would be moved to itself.
            if (request.FromYear > request.ToYear)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FromYearLeaterToYear), MessageEnum.FromYearLeaterToYear);
            }

            // Stops with false only when both the company list and the employee list are null or
            // empty. If either list has entries, processing continues.
            if (request.CompanyIds == null || request.CompanyIds.Count == 0)
            {
                if (request.EmployeeIds == null || request.EmployeeIds.Count == 0)
                {
                    return false;
                }
            }

            // Both comment templates are read in the default system culture, so the stored comment
            // text does not depend on the caller's language.
            var fromMessageCommentMessage = GetMessage(MessageEnum.MovedFromHolidayPeriodCommentMessage, GetSystemVariable<int>(SystemVariableEnum.DefaultCultureIdSystemVariable));
            var toMessageCommentMessage = GetMessage(MessageEnum.MovedToHolidayPeriodCommentMessage, GetSystemVariable<int>(SystemVariableEnum.DefaultCultureIdSystemVariable));

            var companyIds = new List<int>();

            #region Fetch list of company ids

            // The companies of the listed employees are read with a distinct select, so each
            // company appears once.
            if (request.EmployeeIds != null && request.EmployeeIds.Count > 0)
            {
                // Fetch company ids from employee ids
                var employeeQuery = Db.From<Employee>();
                employeeQuery.WBIn(x => x.Id, request.EmployeeIds);

                employeeQuery.Select(x => x.CompanyId);

                var uniqueCompanyIds = await Db.ColumnDistinctAsync<int>(employeeQuery);
                companyIds = uniqueCompanyIds.ToList();
            }

            if (request.CompanyIds != null && request.CompanyIds.Count > 0)
            {
                // Companies taken from employees and companies given directly are merged and then
                // deduplicated.
                companyIds.AddRange(request.CompanyIds);

                // Make unique list of companyIds
                companyIds = companyIds.Distinct().ToList();

                // Company list add employee ids
                var companyQuery = Db.From<Employee>()
                  .WBIn(x => x.CompanyId, request.CompanyIds)
                  .Select(x => x.Id);

                if (request.EmployeeIds == null)
                {
                    // The request object itself is extended, so every later filter and the
                    // notification loop also cover all employees of the listed companies.
                    request.EmployeeIds = new List<int>();
                }

                // An employee who is both listed directly and belongs to a listed company ends up
                // in EmployeeIds twice.
                request.EmployeeIds.AddRange(await Db.WBSelectAsync<Employee, int>(companyQuery));
            }

            #endregion Fetch list of company ids

            // All holiday periods of the affected companies are loaded once. The source and target
            // periods are then picked from them in memory.
            var sqlExpCompanyPeriods = Db.From<CompanyHolidayPeriod>()
                .WBIn(x => x.CompanyId, companyIds);

            var queryReturn = await Db.SelectAsync(sqlExpCompanyPeriods);

            // Source periods are those whose start and end dates, ignoring time of day, include
            // the FromYear date.
            var currentCompanyHolidayPeriodIds = queryReturn
                .Where(x => request.FromYear.Date >= x.StartDate.Date && request.FromYear.Date <= x.EndDate.Date)
                .Select(x => x.Id)
                .ToList();

            // Target periods are chosen the same way from ToYear. Only the first of them is used
            // later as the target description.
            var transferredCompanyHolidayPeriodIds = queryReturn
                .Where(x => request.ToYear.Date >= x.StartDate.Date && request.ToYear.Date <= x.EndDate.Date)
                .Select(x => x.Id)
                .ToList();

            // A move without a target period is rejected before any data is changed.
            if (transferredCompanyHolidayPeriodIds.IsNullOrEmpty() || transferredCompanyHolidayPeriodIds.Count() == 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MissingNewHolidayPeriod), MessageEnum.MissingNewHolidayPeriod);
            }

            // Accrued holiday is recalculated and stored for the employees first, so the remaining
            // balances read below come after that update.
            await this.ResolveAsync<GenericBoolResponse>(new EmployeesConcurrentlyAccruedHolidayUpdateRequest
            {
                EmployeeIds = request.EmployeeIds
            }, "POST");

            // Reads the details view for the source periods. Its EarnedRemaining, ClosedPeriod and
            // CompanyId values drive both loops below.
            var holidayPeriodQuery = Db.From<EmployeeHolidayPeriodDetailsVisualization>();
            holidayPeriodQuery.Join<Employee>((holi, emp) => holi.ResourceId == emp.Id);
            holidayPeriodQuery.Join<Employee, Company>((emp, comp) => emp.CompanyId == comp.Id);
            holidayPeriodQuery.WBIn(x => x.CompanyHolidayPeriodId, currentCompanyHolidayPeriodIds);

            if (request.EmployeeIds != null)
            {
                holidayPeriodQuery.WBIn(x => x.ResourceId, request.EmployeeIds);
            }

            var currentVacations = await Db.SelectAsync(holidayPeriodQuery);

            var currentEmployeeHolidayPeriodQuery = Db.From<EmployeeHolidayPeriod>();
            currentEmployeeHolidayPeriodQuery.WBIn(x => x.CompanyHolidayPeriodId, currentCompanyHolidayPeriodIds);

            if (request.EmployeeIds != null)
            {
                currentEmployeeHolidayPeriodQuery.WBIn(x => x.EmployeeId, request.EmployeeIds);
            }

            // These are the employees' own rows in the source periods. They are the rows the first
            // loop may decrease.
            var currentEmployeeHoliday = await Db.SelectAsync(currentEmployeeHolidayPeriodQuery);

            var transferredEmployeeHolidayPeriodQuery = Db.From<EmployeeHolidayPeriod>();
            transferredEmployeeHolidayPeriodQuery.WBIn(x => x.CompanyHolidayPeriodId, transferredCompanyHolidayPeriodIds);

            if (request.EmployeeIds != null)
            {
                transferredEmployeeHolidayPeriodQuery.WBIn(x => x.EmployeeId, request.EmployeeIds);
            }

            // These are the employees' own rows in the target period. They are the rows the second
            // loop may increase.
            var transferredHoliday = await Db.SelectAsync(transferredEmployeeHolidayPeriodQuery);

            // This company setting allows a negative remaining balance to be moved. Without it,
            // only positive balances are moved.
            var companyCommentVariables = new Dictionary<int, bool>();

            foreach (var companyId in companyIds)
            {
                companyCommentVariables[companyId] =
                    GetCompanyVariable<bool>(companyId, CompanyVariableEnum.AppendCommentMessageWhenModifingHolidayEnum);
            }

            var affectedHolidaysFrom = new List<EmployeeHolidayPeriod>();
            var affectedHolidaysTo = new List<EmployeeHolidayPeriod>();

            foreach (var holiday in currentEmployeeHoliday)
            {
                // Only the first view row per employee is used, even if the employee has several
                // source periods.
                var currentHoliday = currentVacations.FirstOrDefault(x => x.ResourceId == holiday.EmployeeId);
                var transferredCompanyHolidayPeriodSQE = queryReturn.Where(x => x.Id == transferredCompanyHolidayPeriodIds[0]);
                var transferredCompanyHolidayPeriod = transferredCompanyHolidayPeriodSQE.First();
                // SingleOrDefault throws if an employee has more than one row in the target
                // periods.
                var transferredHolidayPeriod = transferredHoliday.SingleOrDefault(x => x.EmployeeId == holiday.EmployeeId);

                if (transferredHolidayPeriod != null)
                {
                    // If the target row and the source row are the same row, FromYear and ToYear
                    // fell in the same period. The whole request is aborted before anything is
                    // saved.
                    if (transferredHolidayPeriod.Id == holiday.Id)

                        //Holiday transferred to itself
                        throw new WorkBookMessageException(GetMessage(MessageEnum.HolidayMovedToItself), MessageEnum.HolidayMovedToItself);

                    //Moved && employee has a new holiay period
                    if (currentHoliday != null)
                    {
                        // Continues only when the remaining balance is positive, or when it is
                        // negative and the company allows negative moves. Zero and null balances
                        // skip the employee. Example: EarnedRemaining 3.456 continues, while -2
                        // continues only if the company flag is true.
                        if (!(currentHoliday.EarnedRemaining > 0 || (currentHoliday.EarnedRemaining < 0 && companyCommentVariables[currentHoliday.CompanyId])))
                        {
                            continue;
                        }
                        // A closed source period aborts the whole request, and no earlier changes
                        // are saved.
                        if (currentHoliday.ClosedPeriod)
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.CurrentHolidayPeriodClosed),
                                MessageEnum.CurrentHolidayPeriodClosed);
                        }

                        // Example: DayQuantity 25 and EarnedRemaining 3.456 give 21.544, and a
                        // null HolidayTransferred becomes -3.456.
                        holiday.DayQuantity -= currentHoliday.EarnedRemaining.ConvertTo<float>();
                        holiday.HolidayTransferred = holiday.HolidayTransferred.GetValueOrDefault() - currentHoliday.EarnedRemaining;
                        // The comment is added after any existing text. ¤T1¤ becomes the amount
                        // rounded to two decimals (3.456 gives "3.46"), ¤T2¤ becomes the target
                        // period's description, and the caller's comment follows after a comma.
                        holiday.Comment = (string.IsNullOrEmpty(holiday.Comment) ? "" : holiday.Comment + ", " + Environment.NewLine)
                            + fromMessageCommentMessage.Replace("¤T1¤", currentHoliday.EarnedRemaining == null ? "0.00" : Math.Round(currentHoliday.EarnedRemaining.Value, 2).ToString())
                            .Replace("¤T2¤", transferredCompanyHolidayPeriod.Description)
                            + (string.IsNullOrEmpty(request.Comment) ? "" : ", " + request.Comment);
                        affectedHolidaysFrom.Add(holiday);
                    }
                }
            }

            // Each target row gets the same amount added, based on the employee's source view row.
            // A target row is processed even when the employee has no source row of their own in
            // the first loop.
            foreach (var holiday in transferredHoliday)
            {
                var currentHoliday = currentVacations.FirstOrDefault(x => x.ResourceId == holiday.EmployeeId);

                if (currentHoliday != null)
                {
                    // Uses the same rule as the first loop, so both sides of a move are either
                    // both applied or both skipped for an employee.
                    if (!(currentHoliday.EarnedRemaining > 0 || (currentHoliday.EarnedRemaining < 0 && companyCommentVariables[currentHoliday.CompanyId])))
                    {
                        continue;
                    }

                    if (currentHoliday.ClosedPeriod)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.NewHolidayPeriodClosed),
                            MessageEnum.NewHolidayPeriodClosed);
                    }

                    //Employees previous earned holidays added to new holiday period

                    holiday.DayQuantity += currentHoliday.EarnedRemaining.ConvertTo<float>();
                    // Example: DayQuantity 20 and EarnedRemaining 3.456 give 23.456, and a null
                    // HolidayTransferred becomes +3.456.
                    holiday.HolidayTransferred = holiday.HolidayTransferred.GetValueOrDefault() + currentHoliday.EarnedRemaining;
                    // ¤T2¤ is filled with the source period's description from the view, so the
                    // target row records where the holiday came from.
                    holiday.Comment = (string.IsNullOrEmpty(holiday.Comment) ? "" : holiday.Comment + ", " + Environment.NewLine)
                        + toMessageCommentMessage.Replace("¤T1¤", (currentHoliday.EarnedRemaining == null ? "0.00" : Math.Round(currentHoliday.EarnedRemaining.Value, 2).ToString()))
                        .Replace("¤T2¤", currentHoliday.HolidayPeriodDescription);
                    affectedHolidaysTo.Add(holiday);
                }
            }

            // When every employee was skipped, nothing is written and false is returned.
            if (affectedHolidaysFrom.Count == 0 && affectedHolidaysTo.Count == 0)
            {
                return false;
            }

            // Both lists are saved inside one transaction, so the decreases and the increases are
            // written together.
            await CreateTransactionAsync(async () =>
            {
                await Db.UpdateAllAsync(affectedHolidaysFrom);
                await Db.UpdateAllAsync(affectedHolidaysTo);
            });

            // Check if we want to notify relevant employees about automatic holiday transfers
            if (request.NotifyUsers)
            {
                // Notifications start only after the transaction has finished, so they are not
                // part of it. A failure here comes after the balances are already saved.
                var commentTemplate = GetMessage(MessageEnum.AutomaticHolidayTransferComment);

                foreach (var employeeId in request.EmployeeIds)
                {
                    string comment = commentTemplate;

                    // Replace template variables with
                    // 0) The earned holiday that was missed
                    // 1) The two accrual periods involved when holiday was missed
                    // 2) Name of resource who triggered the transfer
                    var currentHoliday = currentVacations.FirstOrDefault(y => y.ResourceId == employeeId);
                    // Only employees whose target row was actually changed are notified.
                    var transferredHolidayTo = affectedHolidaysTo.FirstOrDefault(y => y.EmployeeId == employeeId);
                    
                    if (currentHoliday != null && transferredHolidayTo != null)
                    {
                        // Both company periods are loaded again by id to get their descriptions
                        // for the message.
                        var currentCompanyHoliday = await Db.SingleByIdAsync<CompanyHolidayPeriod>(currentHoliday.CompanyHolidayPeriodId);
                        var transCompanyHoliday = await Db.SingleByIdAsync<CompanyHolidayPeriod>(transferredHolidayTo.CompanyHolidayPeriodId);
                    
                        if (currentHoliday != null && transferredHolidayTo != null && currentCompanyHoliday != null && transCompanyHoliday != null)
                        {
                            // ¤T1¤ takes the total remaining holiday from the view row that was
                            // read before the move.
                            comment = comment.Replace("¤T1¤", currentHoliday.HolidaysRemainingTotal.ToString());
                            comment = comment.Replace("¤T2¤", currentCompanyHoliday.Description);
                            comment = comment.Replace("¤T3¤", transCompanyHoliday.Description);
                            Resource user = await Db.SingleByIdAsync<Resource>(UserSession.UserId);
                            // If the current user has no resource row, ¤T4¤ is replaced with null.
                            comment = comment.Replace("¤T4¤", user?.Name);
                        
                            // Create conversation (like creating a task)
                            var data = new ConversationDTO();
                            data.ReferenceType = (int)ReferenceTypeEnum.Calendar;
                            data.IsDraft = false;
                            data.CreateDate = DateTime.UtcNow;
                            data.CreateResourceId = UserSession.UserId;
                            data.IsPrivate = true;
                            // The new conversation's identity is read back with selectIdentity and
                            // cast to int for the follow-up requests.
                            long insertedId = await Db.InsertAsync(data, selectIdentity: true);
                            int newconvid = (int)insertedId;

                            // Associate employee to conversation
                            await this.ResolveAsync<bool>(new ConversationAddResourceRequest { ConversationId = newconvid, ResourceId = employeeId }, "PUT");

                            // Add comment with relevant information that applies to this employee
                            await this.ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest
                            {
                                AutoInserted = true,
                                ConversationId = newconvid,
                                IsPrivate = true,
                                Text = comment,
                            }, "PUT");
                        }
                    }
                }
            }

            // True means at least one row was changed. It does not say whether any notifications
            // were sent.
            return true;
        }

        /// <summary>
        /// Single-employee wrapper. Missing optional ids become empty lists, and the plural method
        /// treats an empty list as no filter.
        /// </summary>
        public async Task<List<EmployeeHolidayPeriodDetailsVisualization>> Get(EmployeeConcurrentlyAccruedHolidayRequest request)
        {
            return await this.Get(new EmployeesConcurrentlyAccruedHolidayRequest()
            {
                EmployeeIds = new List<int> { request.EmployeeId },
                CalculationDate = request.CalculationDate,
                EmployeeHolidayPeriodIds = request.EmployeeHolidayPeriodId.HasValue ? new List<int> { request.EmployeeHolidayPeriodId.Value } : new List<int>(),
                HiddenPeriod = request.HiddenPeriod,
                CompanyIds = request.CompanyId.HasValue ? new List<int> { request.CompanyId.Value } : new List<int>(),
            });
        }

        /// <summary>
        /// Returns the period details rows of employees in companies whose holiday-law setting has
        /// the value "4". Their HolidaysTotal and Earned values are replaced with amounts
        /// calculated live for the calculation date.
        /// </summary>
        public async Task<List<EmployeeHolidayPeriodDetailsVisualization>> Get(EmployeesConcurrentlyAccruedHolidayRequest request)
        {
            if (!request.CalculationDate.HasValue)
            {
                // A missing date means today. The later calculation also raises any past date to
                // today.
                request.CalculationDate = DateTime.Today;
            }

            if (request.CalculationDate < DateOfDanishHolidayLawEnforcement)
            {
                return new List<EmployeeHolidayPeriodDetailsVisualization>();
            }

            // Only fetch employment holiday views where the Danish holiday law applies
            var ids = Db.From<EmployeeHolidayPeriodDetailsVisualization>();
            ids.Join<EmployeeHolidayPeriodDetailsVisualization, Employee>((ehpdv, e) => (e.Id == ehpdv.ResourceId));
            // The setting table is keyed by the company id here: each ResourceSetting row is
            // matched on ResourceId equal to the employee's CompanyId.
            ids.Join<Employee, ResourceSetting>((e, compvar) => compvar.ResourceId == e.CompanyId);
            ids.Where<ResourceSetting>(x => x.SettingId == CompanyVariableEnum.HolidayLawEnum && x.Value == "4");

            if (!request.EmployeeIds.IsNullOrEmpty())
            {
                ids.WBIn(x => x.ResourceId, request.EmployeeIds);
            }

            if (!request.EmployeeHolidayPeriodIds.IsNullOrEmpty())
            {
                ids.WBIn(x => x.EmployeeHolidayPeriodId, request.EmployeeHolidayPeriodIds);
            }

            if (request.HiddenPeriod.HasValue)
            {
                ids.Where(x => x.HiddenPeriod == request.HiddenPeriod.Value);
            }

            if (!request.CompanyIds.IsNullOrEmpty())
            {
                ids.WBIn(x => x.CompanyId, request.CompanyIds);
            }

            var result = await Db.WBSelectAsync(ids);

            // The rows are collected into a set. The loop below changes the objects in it in place
            // and then returns them as a list.
            var holidayVisualization = result.ToWBHashSet();

            // The same filters are passed on, so the calculation covers the same employees and
            // periods as the query.
            var earnedHolidays = await CalculateConcurrentEarnedHoliday(request.CalculationDate.Value, request.EmployeeIds, request.EmployeeHolidayPeriodIds, request.HiddenPeriod, request.CompanyIds);

            foreach (var item in earnedHolidays)
            {
                // Calculated rows without a matching view row are ignored. SingleOrDefault throws
                // if two view rows share an employee period id.
                var data = holidayVisualization.SingleOrDefault(x => x.EmployeeHolidayPeriodId == item.EmployeeHolidayPeriodId);

                if (data != null)
                {
                    data.HolidaysTotal = (decimal)item.DayQuantity;
                    data.Earned = item.EarnedHoliday;
                }
            }

            return holidayVisualization.ToList();
        }

        /// <summary>
        /// Single-employee wrapper around the plural update.
        /// </summary>
        public async Task<GenericBoolResponse> Post(EmployeeConcurrentlyAccruedHolidayUpdateRequest request)
        {
            return await this.Post(new EmployeesConcurrentlyAccruedHolidayUpdateRequest()
            {
                EmployeeIds = new List<int>() { request.EmployeeId },
                CalculationDate = request.CalculationDate
            });
        }

        /// <summary>
        /// Method to update the employee holiday periods with earned holiday, can either update an existing period or insert a new one.
        /// the history is saved in comment message
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<GenericBoolResponse> Post(EmployeesConcurrentlyAccruedHolidayUpdateRequest request)
        {
            // Recalculates earned holiday as of the date and stores it for the listed employees
            // who are covered by the Danish holiday law. Existing employee period rows are
            // updated, and missing ones are inserted.
            if (!request.CalculationDate.HasValue)
            {
                request.CalculationDate = DateTime.Today;
            }

            if (request.CalculationDate.Value < DateOfDanishHolidayLawEnforcement)
            {
                return new GenericBoolResponse()
                {
                    Value = false,
                    Success = false
                };
            }

            List<int> employeeids = new List<int>();
            var query = Db.From<Employee>();

            query.Select(x => new
            {
                x.Id,
                x.CompanyId
            });
            query.WBIn(x => x.Id, request.EmployeeIds);

            // Employees are grouped by company so that the holiday-law setting is read once per
            // company.
            var employees = (await Db.WBSelectAsync(query))
                .GroupBy(x => x.CompanyId)
                .ToDictionary(x => x.Key, x => x.Select(y => y.Id).ToList());

            // Only calculate and update employees with a holiday law that supports it
            foreach (var employee in employees)
            {
                // Employees in companies with any other holiday law are left out, and their stored
                // values are not touched.
                if (GetCompanyVariable<int>(employee.Key, CompanyVariableEnum.HolidayLawEnum) == (int)WbHolidayLaw.DanishHolidayLaw)
                {
                    employeeids.AddRange(employees[employee.Key]);
                }
            }

            // If no employee qualifies, nothing is written, yet the response still reports
            // success.
            if (employeeids.Any())
            {
                var employeeAccruedHolidays = await CalculateConcurrentEarnedHoliday(request.CalculationDate.Value, employeeids);

                // Rows that already have an employee period id update that stored row.
                if (employeeAccruedHolidays.Where(accrueData => accrueData.EmployeeHolidayPeriodId.HasValue).Count() > 0)
                {
                    await UpdateEmployeeHolidayPeriodsConcurrentlyEarnedHoliday(employeeAccruedHolidays.Where(accrueData => accrueData.EmployeeHolidayPeriodId.HasValue));
                }

                // Rows without an employee period id are company periods where the employee has no
                // row yet, so a new row is inserted.
                if (employeeAccruedHolidays.Where(accrueData => !accrueData.EmployeeHolidayPeriodId.HasValue).Count() > 0)
                {
                    await InsertNewEmployeeHolidayPeriodsConcurrentlyEarnedHoliday(employeeAccruedHolidays.Where(accrueData => !accrueData.EmployeeHolidayPeriodId.HasValue));
                }
            }

            return new GenericBoolResponse()
            {
                Value = true,
                Success = true
            };
        }

        /// <summary>
        /// Returns remaining holiday per employee. For a repeated employee id, only the first
        /// request is computed, and later requests with other dates are ignored.
        /// </summary>
        public async Task<Dictionary<int, decimal>> Get(RemaningHolidaysRequest[] requests)
        {
            var items = new Dictionary<int, decimal>();

            foreach (var r in requests)
            {
                var key = r.EmployeeId;

                if (!items.ContainsKey(key))
                {
                    items.Add(key, await this.Get(r));
                }
            }

            return items;
        }

        public async Task<decimal> Get(RemaningHolidaysRequest request)
        {
            return await GetRemaningHolidays(request.EmployeeId, request.Date);
        }

        /// <summary>
        /// Uses the period's own end or expiry date as the calculation end.
        /// </summary>
        public async Task<decimal> Get(RemaningHolidaysForPeriodRequest request)
        {
            return await getRemaningHolidaysForPeriod(request.Period, null);
        }

        /// <summary>
        /// Remaining holiday in one period: holiday earned between the later of hire date and
        /// period start and the given end, minus the earned holiday already used in that period. A
        /// null used value counts as zero.
        /// </summary>
        private async Task<decimal> getRemaningHolidaysForPeriod(HolidayInfoVirtualization period, DateTime? calculateToDate)
        {
            DateTime calculateFromDate = period.HireDate <= period.PeriodStartDate
                ? period.PeriodStartDate
                : period.HireDate;

            if (calculateToDate == null)
            {
                // Without an end date: if the employee has an expiry date before the period end,
                // the expiry date is used. Otherwise one day past the period end is used.
                calculateToDate = period.ExpiryDate.HasValue ? (period.ExpiryDate.Value < period.PeriodEndDate ? period.ExpiryDate.Value : period.PeriodEndDate.AddDays(1)) : period.PeriodEndDate.AddDays(1);
            }

            HolidayInfoVirtualization earnedHolidays = period.GetEarnedHolidays(calculateFromDate, calculateToDate.Value);

            // Used holiday is read from the details view for this employee's period row. Without a
            // period id, it is filtered by employee only.
            var absence = await GetUsedAbsenceForEmployee(period.EmployeeId, period.EmployeeHolidayPeriodId);

            return earnedHolidays.EarnedHolidayTotal - absence.EarnedUsed.GetValueOrDefault(0);
        }

        /// <summary>
        /// Remaining holiday on a date. It returns 0 when the employee is not found or no open,
        /// already-started period contains the date.
        /// </summary>
        public async Task<decimal> GetRemaningHolidays(int employeeId, DateTime date)
        {
            var employee = await this.ResolveAsync<Employee>(new EmployeeRequest { Id = employeeId });

            var periods = await GetHolidayPeriodInfo(new List<int> { employeeId }, date.Date, null, null, null, includeUsedHoliday: true, onlyOpenPeriods: true);

            // Periods come ordered by start date, so the earliest open period containing the date
            // is chosen.
            var currentPeriod = periods.FirstOrDefault(x => x.PeriodStartDate <= date && x.PeriodEndDate >= date);

            decimal res = 0;

            if (currentPeriod != null && employee != null)
            {
                if (GetCompanyVariable<int>(employee.CompanyId, CompanyVariableEnum.HolidayLawEnum) == (int)WbHolidayLaw.DanishHolidayLaw)
                {
                    // Uses the later of today and the requested date to decide whether last
                    // period's holiday is still usable.
                    var today = DateTime.Today;
                    if (date > today)
                        today = date;

                    //Overlap - only matters before refactoring period
                    if (today >= DateOfDanishHolidayLawEnforcement)
                    {
                        // The previous period is found as the open period containing the day
                        // before the current one starts.
                        DateTime lastDayOfLastPeriod = currentPeriod.PeriodStartDate.AddDays(-1);
                        var periodsLastYear = await GetHolidayPeriodInfo(new List<int> { employeeId }, lastDayOfLastPeriod, null, null, null, includeUsedHoliday: false, onlyOpenPeriods: true);
                        var periodLastYear = periodsLastYear.FirstOrDefault(x => x.PeriodStartDate <= lastDayOfLastPeriod && x.PeriodEndDate >= lastDayOfLastPeriod);

                        if (periodLastYear != null && (periodLastYear.PeriodStartDate >= DateOfDanishHolidayLawEnforcement))
                        {
                            var lastPeriodEndDateDK = VacationServiceExtension.GetUsableToDate(periodLastYear.PeriodEndDate); //til og med effektiv dagsberegning
                            // Last period's remaining holiday, calculated to its full end, is
                            // added while today is within its usable range. Example: 4 days left
                            // from last period plus 10 earned minus 2 used in the current period
                            // gives 12.
                            if (today <= lastPeriodEndDateDK)
                                res += await getRemaningHolidaysForPeriod(periodLastYear, null);
                        }
                    }

                    // The current period counts holiday earned only up to the requested date.
                    res += await getRemaningHolidaysForPeriod(currentPeriod, date);

                    return res;
                }
                else
                {
                    // If earned hoilday is calculted with old methods, we return using the correct method.
                    return currentPeriod.EarnedHolidayTotal - currentPeriod.UsedHoliday.GetValueOrDefault(0);
                }
            }

            return res;
        }

        /// <summary>
        /// The company holiday periods of the employees' companies that have begun by the calculation date (all periods
        /// when no date is given), each with the employee's own period row where there is one (EmployeeHolidayPeriodId
        /// null where there is none), the employee's hire and expiry dates and, with includeUsedHoliday, the earned
        /// holiday used in the period (the period details view). Every null filter is left off.
        /// </summary>
        private async Task<List<HolidayInfoVirtualization>> GetHolidayPeriodInfo(List<int> employeeIds, DateTime? dateForCalculation, List<int> employeeHolidayPeriodIds, bool? hiddenPeriod, List<int> companyIds, bool includeUsedHoliday = false, bool onlyOpenPeriods = false)
        {
            // The inner join gives one row per employee and company period. The left join attaches
            // the employee's own row where it exists, so a missing row yields a null
            // EmployeeHolidayPeriodId.
            var query = Db.From<Employee>()
                .Join<Employee, CompanyHolidayPeriod>((e, p) => p.CompanyId == e.CompanyId)
                .LeftJoin<Employee, EmployeeHolidayPeriod, CompanyHolidayPeriod>((e, ep, p) => ep.EmployeeId == e.Id && ep.CompanyHolidayPeriodId == p.Id);

            if (employeeIds != null)
                query.WBIn(e => e.Id, employeeIds);
            if (companyIds != null)
                query.WBIn(e => e.CompanyId, companyIds);
            // Filtering on the left-joined table drops rows that have no employee period row.
            if (employeeHolidayPeriodIds != null)
                query.Where<EmployeeHolidayPeriod>(ep => Sql.In(ep.Id, employeeHolidayPeriodIds));
            if (hiddenPeriod.HasValue)
                query.Where<CompanyHolidayPeriod>(p => p.HiddenPeriod == hiddenPeriod.Value);
            if (onlyOpenPeriods)
                query.Where<CompanyHolidayPeriod>(p => !p.ClosedPeriod);
            if (dateForCalculation.HasValue)
                query.Where<CompanyHolidayPeriod>(p => p.StartDate <= dateForCalculation.Value);

            query.Select<Employee, CompanyHolidayPeriod, EmployeeHolidayPeriod>((e, p, ep) => new
            {
                EmployeeHolidayPeriodId = ep.Id,
                CompanyHolidayPeriodId = p.Id,
                EmployeeId = e.Id,
                EarnedHoliday = ep.HolidayEarned,
                ep.HolidayCorrectionContract,
                ep.HolidayTransferred,
                ep.HolidayPayDeducted,
                ep.DayQuantity,
                e.HireDate,
                e.ExpiryDate,
                PeriodStartDate = p.StartDate,
                PeriodEndDate = p.EndDate,
                WorkDayAverageHours = ep.WorkDayAverageHrs,
                HolidayDescription = p.Description,
                Closed = p.ClosedPeriod,
                Hidden = p.HiddenPeriod
            });
            // Ordering by start date lets callers that take the first match get the earliest
            // period.
            query.OrderBy<CompanyHolidayPeriod>(p => p.StartDate);

            var periods = await Db.SelectAsync<HolidayInfoVirtualization>(query);

            if (includeUsedHoliday)
            {
                var periodIds = periods.Where(x => x.EmployeeHolidayPeriodId.HasValue).Select(x => x.EmployeeHolidayPeriodId.Value).ToList();
                // All used amounts are fetched in one query. The query is skipped when there are
                // no period ids.
                var used = periodIds.Count == 0
                    ? new List<EmployeeHolidayPeriodDetailsVisualization>()
                    : await Db.SelectAsync(Db.From<EmployeeHolidayPeriodDetailsVisualization>().Where(x => Sql.In(x.EmployeeHolidayPeriodId, periodIds)));
                foreach (var period in periods.Where(x => x.EmployeeHolidayPeriodId.HasValue))
                {
                    // Rows without their own period row keep UsedHoliday null.
                    period.UsedHoliday = used.FirstOrDefault(x => x.EmployeeHolidayPeriodId == period.EmployeeHolidayPeriodId)?.EarnedUsed;
                }
            }

            return periods;
        }

        private async Task<EmployeeHolidayPeriodDetailsVisualization> GetUsedAbsenceForEmployee(int employeeId, int? employeeHolidayPeriodId)
        {
            var query = Db.From<EmployeeHolidayPeriodDetailsVisualization>();
            query.Where(e => e.ResourceId == employeeId);

            if (employeeHolidayPeriodId.HasValue)
            {
                query.Where(e => e.EmployeeHolidayPeriodId == employeeHolidayPeriodId);
            }
            // Returns a single details row. Callers read EarnedUsed from it.
            return await Db.SingleAsync(query);
        }

        /// <summary>
        /// Calculates earned holiday for every employee and company period that has started by the
        /// date. The date is raised to today first, so a past date is calculated as today.
        /// </summary>
        private async Task<List<HolidayInfoVirtualization>> CalculateConcurrentEarnedHoliday(DateTime dateForCalculation,
            List<int> employeeIds = null, List<int> employeeHolidayPeriodIds = null, bool? hiddenPeriod = null, List<int> companyIds = null)
        {
            if (dateForCalculation < DateTime.Today)
            {
                dateForCalculation = DateTime.Today;
            }

            var employeePeriodHolidaySummaries = await GetHolidayPeriodInfo(employeeIds, dateForCalculation, employeeHolidayPeriodIds, hiddenPeriod, companyIds);

            var safetyAccruedHolidays = new List<HolidayInfoVirtualization>();

            foreach (var period in employeePeriodHolidaySummaries)
            {
                // Accrual starts at the later of the period start and the hire date.
                var calculateFromDate = period.HireDate <= period.PeriodStartDate
                    ? period.PeriodStartDate
                    : period.HireDate;

                // Inside the period, accrual runs to the date. For a period that has already
                // ended, it runs to one day past the period end.
                var calculateToDate = dateForCalculation <= period.PeriodEndDate ? dateForCalculation : period.PeriodEndDate.AddDays(1);

                if (calculateToDate < calculateFromDate)
                {
                    // An employee hired after the date would get an end before the start. The end
                    // is clamped to the start, so the range has zero length.
                    calculateToDate = calculateFromDate;
                }

                HolidayInfoVirtualization accrueData = period.GetEarnedHolidays(calculateFromDate, calculateToDate);

                safetyAccruedHolidays.Add(accrueData);
            }

            return safetyAccruedHolidays;
        }

        public Task<List<HolidayInfoVirtualization>> Get(HolidayPeriodInfoRequest request)
        {
            // Open periods only is the default when the request leaves it unset, and used holiday
            // is always included.
            return this.GetHolidayPeriodInfo(request.EmployeeIds, request.DateForCalculation, request.EmployeeHolidayPeriodIds, request.HiddenPeriod, request.CompanyIds, includeUsedHoliday: true, onlyOpenPeriods: request.OnlyOpenPeriods.GetValueOrDefault(true));
        }

        private async Task UpdateEmployeeHolidayPeriodsConcurrentlyEarnedHoliday(IEnumerable<HolidayInfoVirtualization> employeeHolidayPeriods)
        {
            // The date-stamped text replaces the whole Comment of each updated row, including any
            // text added by an earlier move.
            string comment = string.Format("{0} - Earned holiday updated", DateTime.Today.ToString("yyyy/MM/dd"));

            _connectionReuser.ReuseConnection();
            // All rows are updated in one transaction. Only HolidayEarned, DayQuantity and Comment
            // are written, and each row is matched by its employee period id.
            await CreateTransactionAsync(async () =>
                {
                    foreach (HolidayInfoVirtualization period in employeeHolidayPeriods)
                    {
                        await Db.UpdateOnlyFieldsAsync<EmployeeHolidayPeriod>(new EmployeeHolidayPeriod()
                        {
                            HolidayEarned = period.EarnedHoliday,
                            DayQuantity = period.DayQuantity,
                            Comment = comment
                        },
                        x => new
                        {
                            x.HolidayEarned,
                            x.DayQuantity,
                            x.Comment
                        },
                        x => x.Id == period.EmployeeHolidayPeriodId);
                    }
                });
        }

        /// <summary>
        /// Creates the missing employee period rows in one batch. They carry only the earned
        /// amount, day quantity and a date-stamped comment, and every other column is left unset.
        /// </summary>
        private async Task InsertNewEmployeeHolidayPeriodsConcurrentlyEarnedHoliday(IEnumerable<HolidayInfoVirtualization> data)
        {
            List<EmployeeHolidayPeriod> employeeHolidayPeriods = new List<EmployeeHolidayPeriod>();
            string comment = string.Format("{0} - Earned holiday inserted", DateTime.Today.ToString("yyyy/MM/dd"));

            foreach (var accrueData in data)
            {
                employeeHolidayPeriods.Add(new EmployeeHolidayPeriod()
                {
                    EmployeeId = accrueData.EmployeeId,
                    CompanyHolidayPeriodId = accrueData.CompanyHolidayPeriodId,
                    DayQuantity = accrueData.DayQuantity,
                    Comment = comment,
                    HolidayEarned = accrueData.EarnedHoliday
                });
            }

            await Db.InsertAllAsync(employeeHolidayPeriods);
        }
    }
}
