/*
 * Answers the read requests on jobs: a single job, a filtered job list, the job team, the job's
 * customer with its contact, plan resource capacity and a job's plans. Each Get is picked by its
 * request type and reads through the shared Db connection. Some build OrmLite queries, and others
 * send SQL text, a database function or a stored procedure. Only the capacity call uses the
 * session, passing the signed-in user's id.
 */
using System.Collections.Generic;
using System;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Job.ServiceModel.DTO;
using WorkBook.RestEngine;
using WorkBook.Job.ServiceModel.Request;
using WorkBook.Job.ServiceModel.Requests;

namespace WorkBook.Job.Module.Services
{
    /// <summary>
    /// Requests need a signed-in session, which UserSession relies on in the capacity call.
    /// </summary>
    [Authenticate]
    public class JobService : WorkBookService
    {
        public JobSimpleDTO Get(JobRequest request)
        {
            // OrmLite's Single gives the first matching row, or null when the id matches no job.
            return Db.Single<JobSimpleDTO>(x => x.JobID == request.Id);
        }

        public List<JobView> Get(JobsRequest request)
        {
            var query = Db.From<Job.ServiceModel.DTO.Job>();

            // These joins link job to project to customer, so the selected JobView can take
            // columns from all three tables.
            query.Join<JobSimpleDTO, CustomerProjectsDTO>(
                (jobSimpleFilter, customerFilter) => jobSimpleFilter.ProjectId == customerFilter.Id);
            query.Join<CustomerProjectsDTO, Customer>(
                (projFilter, custFilter) => projFilter.ResourceId == custFilter.Id);

            // A given ResourceId keeps only the jobs that have an EmpJobAccesstmp row for that
            // employee.
            if (request.ResourceId != null)
            {
                query.Join<JobSimpleDTO, EmpJobAccesstmp>(
                        (simpleJobFilter, empJobFilter) => simpleJobFilter.JobID == empJobFilter.JobID);

                query.Where<EmpJobAccesstmp>(x => x.EmpId == request.ResourceId);
            }
            if (request.Status != null)
            {
                query.Where<JobSimpleDTO>(x => x.StatusId == request.Status);
            }
            // All Where calls are ANDed with the Status filter above. With TicketEnabled, jobs
            // must have JobStatusId below 4 and a matching ticket flag; without it, StatusId must
            // be 1.
            if (request.TicketEnabled != null)
                query.Where<Job.ServiceModel.DTO.Job>(x => x.JobStatusId < 4 && x.SupportTicketEnable == request.TicketEnabled);
            else
                query.Where<JobSimpleDTO>(x => x.StatusId == 1);

            return Db.Select<JobView>(query);
        }

        public List<JobTeamDTO> Get(JobTeamRequest request)
        {
            return Db.SelectFmt<JobTeamDTO>("select * from getjobteamlist(" + request.Id + ", 0)");
        }

        public Customer Get(JobCustomerRequest request)
        {
            // R1 is the customer; R2, its responsible resource, is LEFT JOINed, so the contact
            // fields come back null when there is none.
            var customer = Db.SingleFmt<Customer>(
                string.Format(@"SELECT R1.RessId as Id, R1.RessNavn as CustomerName, R1.Tel1 as Telephone, R1.Webadr as WebAddress,
                                                             R2.RessNavn as ContactName, R2.Tel1 as ContactPhone, R2.TelMobil as ContactMobile, R2.Email
                                                             FROM Job as J
                                                             INNER JOIN RessProjekter as RP ON RP.ProjektID = J.ProjektID
                                                             INNER JOIN Ress as R1 on RP.RessID = R1.RessID
                                                             LEFT JOIN Ress as R2 ON R1.RessAnsvar = R2.RessID
                                                             WHERE J.JobID = {0}", request.Id));
             
            if (customer != null && !customer.WebAddress.IsNullOrEmpty())
                customer.WebAddress = customer.WebAddress.StartsWith("http") ? customer.WebAddress : ("http://" + customer.WebAddress);
             
            return customer;
        }

        public List<JobPlanResourceCapacity> Get(JobResourceCapacityRequest request)
        {
            // Without a ResourceId the procedure gets SQL null in that parameter.
            if (request.ResourceId.HasValue)
                return Db.SqlList<JobPlanResourceCapacity>("exec GetPlanResourceCapacityData @UID, @PlanId, @ResourceId, @StartDate, @EndDate",
                                                            new {UID = UserSession.UserId, PlanId = request.Id, ResourceId = request.ResourceId, StartDate = request.StartDate, EndDate = request.EndDate});
            else
                return Db.SqlList<JobPlanResourceCapacity>("exec GetPlanResourceCapacityData @UID, @PlanId, null, @StartDate, @EndDate",
                                                            new { UID = UserSession.UserId, PlanId = request.Id, StartDate = request.StartDate, EndDate = request.EndDate });
        }

        public List<JobPlanDTO> Get(JobPlansRequest request)
        {
            return Db.Select<JobPlanDTO>(p => p.JobId == request.Id);
        }
    }
}
