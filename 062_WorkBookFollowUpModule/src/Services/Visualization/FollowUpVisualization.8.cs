using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Requests.Core;
using System.Globalization;
using WorkBook.Shared.ServiceModel.Responses.Core;
using ServiceStack.OrmLite;
using System.Threading.Tasks;

namespace WorkBook.FollowUp.Module.Services.Visualization
{
    [Authenticate]
    public partial class FollowUpVisualization :WorkBookService {
        public async Task<List<JobListTicketCouponVisualization>> Get(JobListTicketCouponsVisualizationRequest request) {
            var query = Db.From<JobListTicketCouponVisualization>();
            // The join is limited to the current user's employee-company rows, so the finance
            // filter below applies per company for this user only.
            query.LeftJoin<Shared.ServiceModel.DTO.Core.EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId);
            query.Where(x => x.JobStatusId < 4);
            // Filtering on the left-joined table drops jobs in companies where the user has no
            // row, so this acts as an inner join.
            query.Where<Shared.ServiceModel.DTO.Core.EmployeeCompany>(x => x.AllowFinance == true);
            if (request.OnlyShowExceeded.HasValue) {
                if(request.OnlyShowExceeded.Value == true) {
                    // Progress above 1 counts as exceeded; only the field matching the coupon type
                    // is checked.
                    query.Where(x =>
                        x.TicketCouponType == (int)TicketCouponType.time && x.ProgressHours > (int)1 ||
                        x.TicketCouponType == (int)TicketCouponType.sales && x.ProgressSale > (int)1);
                }
            }
            if (request.ProjectManagerResourceId != null) {
                // An unknown project manager or company raises an error instead of returning an
                // empty list.
                if (await ServiceStackHacks.ExistsAsync<Shared.ServiceModel.DTO.Core.Employee>(Db, Db.From<Shared.ServiceModel.DTO.Core.Employee>().Where(x => x.Id == request.ProjectManagerResourceId.Value))) {
                    query.Where(x => x.ProjectManagerResourceId == request.ProjectManagerResourceId.Value); ;
                } else {
                    throw new WorkBookServerException("Specified project manager does not exist");
                }
            }

            if (request.CompanyId != null) {
                if (await ServiceStackHacks.ExistsAsync<Shared.ServiceModel.DTO.Core.Company>(Db, Db.From<Shared.ServiceModel.DTO.Core.Company>().Where(x => x.Id == request.CompanyId.Value))) {
                    query.Where(x => x.CompanyId == request.CompanyId);
                } else {
                    throw new WorkBookServerException("Specified company does not exist");
                }
            }
            // Id breaks ties between jobs of the same customer so the order is stable.
            query.OrderBy(x => x.CustomerName).ThenBy(x => x.Id);
            return await Db.SelectAsync<JobListTicketCouponVisualization>(query);
        }

        public async Task<List<MissingTimeRegistrationVisualization>> Get(FollowupMissingTimeRegistrationRequest request) {
            // Builds the employee query; the inner join on EmployeeCompany drops employees with no
            // row for the given company, and a null company matches no rows.
            SqlExpression<Shared.ServiceModel.DTO.Core.Employee> QueryTemporary(bool activeEmployee, bool employmentEnded, int? companyId, int? departmentResourceGroupId, int? employeeId, int EmploymentType) {
                var tempQuery = Db.From<Shared.ServiceModel.DTO.Core.Employee>();
                tempQuery.Join<Shared.ServiceModel.DTO.Core.EmployeeCompany>((x, y) => x.Id == y.EmployeeId && y.CompanyId == companyId);
                tempQuery.LeftJoin<Shared.ServiceModel.DTO.Core.Department>();
                tempQuery.LeftJoin<Shared.ServiceModel.DTO.Core.Office>();
                if(activeEmployee == true) {
                    tempQuery.Where<Shared.ServiceModel.DTO.Core.Employee>(x => x.EmployeeStatus == (int)EmployeeStatus.active);
                } else {
                    tempQuery.Where<Shared.ServiceModel.DTO.Core.Employee>(x => x.EmployeeStatus != (int)EmployeeStatus.active);
                }
                if (employmentEnded == true) {
                    tempQuery.Where<Shared.ServiceModel.DTO.Core.Employee>(x => x.EmploymentEnds < DateTime.Now);
                } else {
                    // An end date of DateTime.MaxValue marks an open-ended employment and counts
                    // as not ended.
                    tempQuery.Where<Shared.ServiceModel.DTO.Core.Employee>(x => x.EmploymentEnds == (DateTime)DateTime.MaxValue || x.EmploymentEnds >= DateTime.Now);
                }
                if (departmentResourceGroupId != null) {
                    tempQuery.Where<Shared.ServiceModel.DTO.Core.EmployeeCompany>(x => x.DepartmentResourceGroupId == departmentResourceGroupId);
                }
                if (employeeId != null) {
                    tempQuery.Where<Shared.ServiceModel.DTO.Core.EmployeeCompany>(x => x.EmployeeId == employeeId);
                }
                if(EmploymentType != (int)ReportEmploymentType.all) {
                    tempQuery.Where<Shared.ServiceModel.DTO.Core.Employee>(x => x.EmploymentType == EmploymentType);
                }
                tempQuery.OrderBy<Shared.ServiceModel.DTO.Core.Employee>(x => new { x.FirstName, x.LastName });
                return tempQuery;
            }

            // The login session supplies the user, company and login type used to scope the
            // employee query below.
            var loginSession = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Core.LoginSessionDTO>(base.LoginSessionId);
            // Only active employees are listed; for anyone but a super user the employment must
            // also have ended, and the list is limited to the logged-in user's own id and company.
            var resultQuery = QueryTemporary(true, loginSession.LoginType != LoginType.superUser.ConvertToInt(), loginSession.CompanyId, request.DepartmentResourceGroupId, loginSession.UserId, request.EmploymentType);
            var temporaryResults = await Db.SelectAsync<Shared.ServiceModel.DTO.Core.Employee>(resultQuery);
            string generateDateStringHelper(DateTime date) {
                return "'" + date.Year + "-" + date.Month + "-" + date.Day + "'";
            }
            // Dates go to the procedure as quoted, unpadded text built from the parts, e.g. 5
            // March 2024 becomes '2024-3-5'; the time of day is dropped, so ToDate covers its
            // whole day only as far as the procedure treats it as inclusive.
            var timeRegistrationsUsed = GetResultSetFromStoredProcedure<Shared.ServiceModel.DTO.FollowUp.Visualization.TimeRegistrationsUsedDTO>("GetTimeRegistrationsForTimeRegistration", new Dictionary<string, object>() {
                { "DBProID", GetActiveCompanyId() },
                { "ApplicationCaseID", 0 },
                { "ServiceAgreementID", 0 },
                { "FromDate", generateDateStringHelper(request.FromDate) },
                { "ToDate", generateDateStringHelper(request.ToDate) },
                { "CultureInfo", ((double)CultureInfo.InvariantCulture.LCID) }
            });
            var users = temporaryResults.ConvertAll(x => new MissingTimeRegistrationVisualization(x));
            foreach (var user in users) {
                // Norm time is computed before any registration is added, once per user for the
                // requested period.
                user.CalculateNormTime(request.FromDate, request.ToDate);
                // Every registration is matched against every user, so the cost grows as users
                // times registrations; only rows of type "TimeRegLinje" whose resource group
                // equals the user's add to the registered time.
                foreach (var timeRegistrationUsed in timeRegistrationsUsed) {
                    if (timeRegistrationUsed.ResourceGroupID == user.ResourceGroupId) {
                        if (timeRegistrationUsed.TimeRegType == "TimeRegLinje") {
                            user.AddTimeRegistered(timeRegistrationUsed);
                        }
                    }
                }
            }
            return users;
        }
    }
}
