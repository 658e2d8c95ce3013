/*
 * Serves mileage entries and the lookup lists a mileage form draws on, with each handler reading
 * or writing through the shared Db connection with OrmLite. Posting a trip builds a row from the
 * request, the session user and the company taken from the job, then returns the new row's id.
 * Approval is handed to a stored procedure. Listing handlers build SQL expressions or join
 * builders, adding a condition only for each request filter that is set. Several lookups fall back
 * on UserSession for the employee or company, so they depend on a signed-in session.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Policy;
using ServiceStack.OrmLite;
// using WorkBook.Job.ServiceModel.DTO; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.DTO.MileageEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.ServiceModel.Request.MileageEntry; (namespace held by no part)
using WorkBook.RestEngine;

namespace WorkBook.PersonalExpense.Module.Services
{
    public class MileageEntryService : WorkBookService
    {

        #region Get Single Entry


        /// <summary>
        /// Returns null when no mileage row has the requested id.
        /// </summary>
        public MileageDTO Get(MileageRequest request)
        {
            return Db.FirstOrDefault<MileageDTO>(x => x.JobMileageId == request.Id);
        }

        #endregion

        #region Insert an entry into database

        public int Post(MileageRequest request)
        {
            // Company id stays 0 when the job id matches no job; otherwise it is the job's SelId.
            int compId = 0;
            var job = Db.FirstOrDefault<JobSimpleDTO>(x => x.JobID == request.JobId);
            if (job != null)
                compId = job.SelId;
            // The request distance fills both the one-way and the total distance, and OneWay is
            // set, so a new trip is stored as one-way. An approval status of 0 in the request
            // becomes MileageStatus.New; any other value is kept as sent.
            var mileage = new MileageDTO
            {
                EmployeeId = UserSession.UserId,
                ToAddress = request.ToAddress,
                FromAddress = request.FromAddress,
                GoogleDistance = request.GoogleDistance,
                GoogleDuration = request.GoogleDuration,
                TripDate = request.TripDate,
                JobID = request.JobId,
                CompID = compId,
                MileageRateId = request.MileageRateId,
                CarRegNo = request.CarRegNo,
                CreditorID = request.CreditorId,
                Comment = request.Comment,
                DistanceOneWay = request.Distance,
                DistanceTotal = request.Distance,
                OneWay = true,
                EmployeePaymentSettlementType = request.EmployeePaymentSettlementType,
                StartGPSLatitude = request.StartGPSLatitude,
                EndGPSLatitude = request.EndGPSLatitude,
                StartGPSLongtitude = request.StartGPSLongtitude,
                EndGPSLongtitide = request.EndGPSLongtitide,
                ApprovalStatus = request.ApprovalStatus == 0 ? MileageStatus.New : request.ApprovalStatus,
                DistanceCalculationStatus = request.DistanceCalculationStatus,
                DistanceUnitType = request.DistanceUnitType
            };
            Db.Insert(mileage);
            // The id comes from the insert just made on this same connection and is cast to int.
            return (int)Db.GetLastInsertId();
        }

        public void Post(MileageApproveRequest request)
        {
            try
            {
                // The stored procedure receives the session user and the entry id; the scalar it
                // returns is not kept.
                Db.SqlScalar<int>("EXEC JobMileageApprove @userId , @id", new { userId = UserSession.UserId, id = request.Id });
            }
            catch (SqlException ex)
            {
                // Only the SQL error message is carried into the new exception; the SqlException
                // type, error number and stack trace are not.
                throw new Exception(ex.Message);
            }
        }

        #endregion

        public List<MileageDTO> Get(MileagesRequest request)
        {
            // A filter left null adds no condition, so a request with none set returns every
            // mileage row; the filters that are set are combined with AND.
            var sqlExpression = OrmLiteConfig.DialectProvider.ExpressionVisitor<MileageDTO>();
            if (request.UserId != null)
            {
                sqlExpression = sqlExpression.Where(x => x.EmployeeId == request.UserId);
            }
            if (request.JobId != null)
            {
                sqlExpression = sqlExpression.Where(x => x.JobID == request.JobId);
            }
            if (request.Status != null)
            {
                sqlExpression= sqlExpression.Where(x => x.ApprovalStatus == request.Status);
            }
            return Db.Select(sqlExpression);
        }

        public List<JobCustomerDTO> Get(MileageJobRequest request)
        {
            // Jobs are joined to their project and the project to its customer, so jobs lacking a
            // matching project or customer drop out of the list.
            var builder = new JoinSqlBuilder<JobCustomerDTO, JobSimpleDTO>();
            builder = builder.Join<JobSimpleDTO, CustomerProjectsDTO>(x => x.ProjectId, y => y.Id);
            builder = builder.Join<CustomerProjectsDTO, CustomerDTO>(x => x.ResourceId, y => y.Id);

            if (request.ResourceId != null)
            {
                // With a resource id, only jobs that EmpJobAccesstmp links to that employee are
                // kept.
                builder = builder.Join<JobSimpleDTO, EmpJobAccesstmp>(x => x.JobID, y => y.JobID);
                builder = builder.Where<EmpJobAccesstmp>(x => x.EmpId == request.ResourceId);
            }
            if (request.Status != null)
                builder.Where<JobSimpleDTO>(x => x.StatusId == request.Status);
            else
                builder.Where<JobSimpleDTO>(x => x.StatusId < 4);

            // Only jobs flagged as allowing mileage entry are offered.
            builder = builder.Where<JobSimpleDTO>(x => x.MileageEntryAllowed == true);

            return Db.Select<JobCustomerDTO>(builder.ToSql());
        }

        public List<MileageCarDTO> Get(MileageCarsRequest request)
        {
            return Db.Query<MileageCarDTO>("select * from EnumTable(123)");
        }

        public List<MileageCarRegNoDTO> Get(MileageCarsRegNoRequest request)
        {
            var sqlExpression = OrmLiteConfig.DialectProvider.ExpressionVisitor<MileageCarRegNoDTO>();
            // Limited to the signed-in employee's registrations, newest FromDate first.
            sqlExpression = sqlExpression.Where(x => x.EmpId == UserSession.UserId);
            sqlExpression = sqlExpression.OrderByDescending(x => x.FromDate);
            return Db.Select(sqlExpression);
        }

        public List<MileageRateSimpleDTO> Get(MileageTypeSimpleRequest request)
        {
            // A missing company id is written back into the request from the session, so the
            // filter falls back on the user's own company.
            if (request.CompanyId == null)
                request.CompanyId = UserSession.CompId;

            return Db.Select<MileageRateSimpleDTO>(x => x.Active == true && x.CompId == request.CompanyId);
        }

        public List<MileageCreditorDTO> Get(MileageCreditorRequest request)
        {


            if (request.CompanyId == null)
                request.CompanyId = UserSession.CompId;

            var builder = new JoinSqlBuilder<MileageCreditorDTO, ArpAccountDTO>();
            // Matches employee rows to accounts on ArpAccId, selecting EmpArpAccountId and EmpId
            // from the employee side and the account's id, number and name.
            builder = builder.Join<MileageCreditorDTO, ArpAccountDTO>(x => x.ArpAccId, y => y.ArpAccId,
                x => new { x.EmpArpAccountId, x.EmpId }, x=> new { x.ArpAccId, x.ArpAccNo, x.ArpAccName});
            // Keeps only the signed-in employee's accounts that are flagged for mileage and belong
            // to the chosen company.
            builder = builder.Where<MileageCreditorDTO>(x => x.EmpId == UserSession.UserId && x.UseMileage == true);
            builder = builder.Where<ArpAccountDTO>(x => x.CompId == request.CompanyId);

            return Db.Query<MileageCreditorDTO>(builder.ToSql());
        }

        public List<MileageDriveLocationDTO> Get(MileageDriveLocationRequest request)
        {
            var sqlExpression = OrmLiteConfig.DialectProvider.ExpressionVisitor<MileageDriveLocationDTO>();
            // Only active locations are listed, sorted by description.
            sqlExpression = sqlExpression.Where(x => x.LocActive == true);
            sqlExpression = sqlExpression.OrderBy(x => x.Description);
            return Db.Select(sqlExpression);
        }

        public MileageEmployeeAdressesDTO Get(MileageEmployeeAdressesRequest request)
        {
            // Returns null when the employee has no address row.
            return Db.FirstOrDefault<MileageEmployeeAdressesDTO>(x => x.EmployeeId == request.EmpId);
        }


    }
}
