/*
 * Serves the HTTP endpoints for mileage entries: choosing the jobs an entry can point at, mileage
 * rates, creating, reading, updating and deleting entries, pick lists of reference elements,
 * stored distance references and MEArtic spreadsheet imports. Each handler takes a request DTO,
 * checks access where it does so, and then either hands off to `_mileageEntryLogic` or queries
 * `Db` (OrmLite) directly. For checks that depend on ownership, the entry is loaded first and then
 * validated against its stored ResourceReference. `UserSession` supplies the current user id,
 * country code, account type and `DualSystemKey`. Entry lists are read through a per-resource
 * Redis key.
 */
using System.Data;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Data;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.RestEngine;
using WorkBook.PersonalExpense.Logic;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.EntityFramework; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Requests.CostEntries.MileageEntry; (namespace held by no part)
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries;
// using WorkBook.PersonalExpense.BusinessModel.Responses.CostEntries.MileageEntry; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.DataAccess.Extensions.Models.Responses; (namespace held by no part)
using ServiceStack.OrmLite;
using MileageEntry = WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry.MileageEntry;
using MileageCompensation = WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry.MileageCompensation;
using MileageRates = WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry.MileageRates;
using MileageEntryUpdate = WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry.MileageEntryUpdate;
using Task = System.Threading.Tasks.Task;
// using WorkBook.Shared.ServiceModel.Requests.Sag; (namespace held by no part)

// using WorkBook.Shared.ServiceModel.PersonalExpense.CostEntries.MileageEntry; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using Microsoft.Data.SqlClient;
using System.Data.Common;
using WorkBook.RestEngine.Extensions;
// using WorkBook.RestEngine.Shared.Api.Models; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Task;
// using WorkBook.Shared.ServiceModel.PersonalExpense.CostEntries.MileageEntry.MileageDistanceReferanceEntity; (namespace held by no part)

using WorkBook.Shared.ServiceModel.Requests.Job;

using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    [Authenticate]
    public partial class MileageEntryService : WorkBookService
    {
        /// <summary>
        /// Returns id, name, status, customer name and company id for the jobs a resource can log
        /// mileage against, ordered by job id. A base job expression is picked by whose jobs are
        /// asked for. Status filtering is then applied, and in OnlyMileEntry mode the jobs are
        /// further limited to those the resource is responsible for or has open planned tasks on.
        /// </summary>
        public async Task<List<JobCustomerVisualization>> Get(MileageJobRequests request)
        {
            // A missing ResourceId means the caller's own jobs. For example, ResourceId null with
            // UserId 17 gives resource 17 and takes the first branch below.
            int resource = request.ResourceId ?? UserSession.UserId;
            var jbrequest = new JobSqlExpressionRequest() { AccessType = Shared.Constants.CompanyEmployeeAccess.mileageentry, ResourceId = resource };
            // A null JobMode is read as All everywhere in this method. Only in All mode does the
            // resolved expression always join the answers table.
            if ((request.JobMode ?? (int)MileageEntryJobMode.All) == (int)MileageEntryJobMode.All) jbrequest.AlwaysLoadedTabels = new List<JobAccessAlwaysJoinTabel>() { JobAccessAlwaysJoinTabel.answers };
            SqlExpression<Shared.ServiceModel.DTO.Job.Job> sqlQuery;

            // For the caller's own jobs, the access expression resolved for the mileageentry
            // access type is used unchanged, with no enrollment filter.
            if (resource == UserSession.UserId) sqlQuery = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(jbrequest);
            else
            {
                // ResourceId cannot be null here, because a null value would have made resource
                // equal the user id. The employee is validated before any query is built.
                var employee = await _mileageEntryLogic.ValidateMileageEntryEmployee((int)request.ResourceId);
                // When an Employee-type account views an inactive employee, the access expression
                // is not resolved. A plain Job→CustomerProject→Customer join is built instead.
                if (!employee.Active && UserSession.UserAccountType == (int)CompanyAccountType.Employee)
                {
                    sqlQuery = Db.From<Shared.ServiceModel.DTO.Job.Job>();
                    sqlQuery.Join<Shared.ServiceModel.DTO.Job.Job, Shared.ServiceModel.DTO.Job.CustomerProject>((j, cp) => j.ProjectId == cp.Id)
                        .Join<Shared.ServiceModel.DTO.Job.CustomerProject, Shared.ServiceModel.DTO.Resources.Customer>((cp, c) => cp.ResourceId == c.Id);
                    // In All mode this hand-built query keeps only jobs whose team includes the
                    // requested resource.
                    if ((request.JobMode ?? (int)MileageEntryJobMode.All) == (int)MileageEntryJobMode.All)
                        sqlQuery.Join<Shared.ServiceModel.DTO.Job.Job, JobTeam>((j, jt) => j.Id == jt.JobId)
                            .Where<JobTeam>(x => (int?)x.ResourceId == request.ResourceId);
                }
                else sqlQuery = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(jbrequest);

                // For another resource, whichever base query was chosen is limited to the job ids
                // that the resourcecustomerenrollments access expression yields.
                var accessQuery = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest() { AccessType = CompanyEmployeeAccess.resourcecustomerenrollments, });
                List<int> jobIds = new();
                // Projecting only Id makes ColumnDistinctAsync return the distinct job ids.
                accessQuery.Select(x => x.Id);
                jobIds.AddRange(await Db.ColumnDistinctAsync<int>(accessQuery));
                sqlQuery.WBIn(x => x.Id, jobIds);
            }

            // An explicit status filters for that exact value. Otherwise only jobs whose status is
            // numerically below Afsluttet are kept.
            if (request.Status.HasValue) sqlQuery.Where(x => x.StatusId == request.Status);
            else sqlQuery.Where(x => x.StatusId < (int)JobStatus.Afsluttet);
            // OnlyMileEntry mode builds an id set from two sources. The first is jobs where the
            // resource is the responsible person. The second is jobs with a plan task whose
            // TaskStatus is 1 and that is assigned to the resource and not done. An id found by
            // both sources appears twice, which only feeds the IN filter.
            if ((request.JobMode ?? (int)MileageEntryJobMode.All) == (int)MileageEntryJobMode.OnlyMileEntry)
            {
                List<int> jobIds = new();
                var planQuery = Db.From<Shared.ServiceModel.DTO.Job.Job>().Where(x => x.ResponsibleId == resource);
                planQuery.Select(x => x.Id);
                jobIds.AddRange(await Db.ColumnDistinctAsync<int>(planQuery));
                // The path JobPlan → Task → TaskResDTO links a plan's tasks to their assigned
                // resources, so the selected JobIds are jobs where the resource still has work.
                var query = Db.From<JobPlan>()
                    .Join<JobPlan, Shared.ServiceModel.DTO.Task.Task>((x, y) => x.Id == y.PlanId)
                    .Join<Shared.ServiceModel.DTO.Task.Task, TaskResDTO>((x, y) => x.Id == y.TaskId)
                    .Where<Shared.ServiceModel.DTO.Task.Task>(x => x.TaskStatus == 1)
                    .Where<TaskResDTO>(x => x.Done == false && x.ResId == (int?)resource);
                query.Select(x => x.JobId);
                jobIds.AddRange(await Db.ColumnDistinctAsync<int>(query));
                sqlQuery.WBIn(x => x.Id, jobIds);
            }
            // The projection is raw SQL. Its aliases match JobCustomerVisualization property names
            // so that WBSelectAsync can map each row.
            sqlQuery.UnsafeSelect("Job.JobID AS Id, Job.JobNavn AS JobName, Job.JobStatusID AS StatusId, Cust.CustName AS CustomerName, Job.SelID AS CompanyId")
                .OrderBy(x => x.Id);

            return await Db.WBSelectAsync<Shared.ServiceModel.DTO.Job.Job, JobCustomerVisualization>(sqlQuery);
        }

        /// <summary>
        /// Delegates directly to the logic layer with no access check in this method.
        /// </summary>
        public async Task<MileageDirveLocationReference> Get(MileageReferanceTotalRequest request)
        {
            return await _mileageEntryLogic.GetMileageReferanceTotal(request);
        }

        /// <summary>
        /// Picks one of two rate strings stored per country. The row keyed by the session's
        /// CountryCode is read from the logic database. A date after UpdateDate returns Rate, and a
        /// date on or before it returns Rate2. For example, a date one day past UpdateDate yields
        /// Rate, and a date equal to UpdateDate yields Rate2.
        /// </summary>
        public string Get(MileageRateDateRequest request)
        {
            IDbConnection LogicDataBase = GetLogicDB();
            // With no date in the request, the current UTC time is compared with UpdateDate.
            DateTime date = request.MileageRateDate ?? DateTime.UtcNow;
            var rates = LogicDataBase.SingleById<MileageRates>(UserSession.CountryCode);
            if (date > rates.UpdateDate) return rates.Rate;
            return rates.Rate2;
        }

        /// <summary>
        /// Compensation lookup is left entirely to the logic layer.
        /// </summary>
        public async Task<List<MileageCompensation>> Post(MileageCompensationRequest request)
        {
            return await _mileageEntryLogic.GetMileageCompensations(request);
        }

        /// <summary>
        /// Lists one resource's entries. The caller's own list requires
        /// ValidateMileageEntryEmployee. Another resource's list requires mileageentry access
        /// through ValidateAccess. Both checks run before the cache is touched.
        /// </summary>
        public async Task<List<MileageEntry>> Get(MileageEntryRequests request)
        {
            if (request.ResourceReference == UserSession.UserId)
            {
                await _mileageEntryLogic.ValidateMileageEntryEmployee(request.ResourceReference);
            }
            else
            {
                ValidateAccess(Shared.Constants.CompanyEmployeeAccess.mileageentry);
            }
            IDbConnection DbMSsql = GetMSSQLDB();
            // The cache key holds the resource id, so each resource has its own cached list. For
            // example, resource 17 uses "Workbook_MileageEntries_17".
            var redisKey = $"Workbook_MileageEntries_{request.ResourceReference}";
            return await RedisCacheClient.GetAsync(redisKey, () =>
            {
                // The delegate loads from MSSQL, leaving out entries marked IsDeleted. Entries are
                // ordered by date and then by id, so entries on the same date keep a stable order.
                // LoadSelect also loads the entries' reference properties.
                return DbMSsql.LoadSelectAsync<MileageEntry>(x => x.Where(y => y.ResourceReference == request.ResourceReference && y.MileageEntryStatus != MileageEntryStatus.IsDeleted).OrderBy(y => y.MileageEntryDate).ThenBy(y => y.Id));
            });
        }
        /// <summary>
        /// The entry must be loaded before validation, because the owner to check is its stored
        /// ResourceReference.
        /// </summary>
        public async Task<MileageEntry> Get(MileageEntryIdRequest request)
        {
            var mileageEntry = await _mileageEntryLogic.GetMileageEntry(request.Id);
            await _mileageEntryLogic.ValidateMileageEntryEmployee(mileageEntry.ResourceReference);
            return mileageEntry;
        }

        /// <summary>
        /// Creates one entry. CreateMileageEntry returns an int code, and this method maps codes 2,
        /// 3, 5 and 0 to errors. Any other code, such as 1 or 4, returns an empty string.
        /// </summary>
        public async Task<string> Post(MileageEntryPostUpdateRequest request)
        {
            MileageEntry entitiy = request.ConvertTo<MileageEntry>();
            var mileageEntry = await _mileageEntryLogic.GetReferenceMileageEntry(request.ResourceReference);
            // Validation uses request.ResourceReference. The entity is then stamped with
            // request.ReferanceId instead, so these two request fields play different roles.
            await _mileageEntryLogic.ValidateMileageEntryEmployee(request.ResourceReference);
            entitiy.ResourceReference = request.ReferanceId;
            int res = _mileageEntryLogic.CreateMileageEntry(entitiy, request.InformJob);
            // The date is formatted as yyyy-MM-dd only for the error messages below.
            string convertDate = request.MileageEntryDate.ToString("yyyy-MM-dd");

            // Code 2 becomes a NotFound HTTP error. Codes 3, 5 and 0 become Info-level
            // ApiMessageResponse errors with MessageId MEERROR, each naming the entry date.
            if (res == 2) throw HttpError.NotFound("Du skal først oprette dit hjemsted, du finder dette under Vis Virksomhed");
            if (res == 3) throw ApiMessageResponse.With(MessageState.Info, MessageId.MEERROR, $"Kørselsdatoen {convertDate} ligger i for mange lønperioder henover");
            if (res == 5) throw ApiMessageResponse.With(MessageState.Info, MessageId.MEERROR, $"Kørselsdatoen {convertDate} må højst ligge i 2 lønperioder frem og er på dagsdatoen");
            if (res == 0) throw ApiMessageResponse.With(MessageState.Info, MessageId.MEERROR, $"Kørselsdatoen {convertDate} ligger i en anden virksomhed");
            else return "";

        }

        /// <summary>
        /// Bulk create. Every converted entry is stamped with the request-level ResourceReference,
        /// overriding any per-entry value, and the whole list goes to the logic layer in one call.
        /// An empty MileageEntrys list passes an empty list.
        /// </summary>
        public void Post(MileageEntryPostArrayUpdateRequest request)
        {
            var mileageEntrys = new List<MileageEntry>();
            var refrence = request.ResourceReference;
            foreach (var entry in request.MileageEntrys)
            {
                MileageEntry entitiy = entry.ConvertTo<MileageEntry>();
                entitiy.ResourceReference = refrence;
                mileageEntrys.Add(entitiy);
            }
            _mileageEntryLogic.CreateMileageEntryArray(mileageEntrys);
        }

        /// <summary>
        /// Fills a pick list for the reference type given in request.Type. Each branch runs its own
        /// parameterized SQL, keyed by the resource in ResourceReference, and maps rows to Id and
        /// ElementName. Any type not handled in the switch returns null, not an empty list.
        /// </summary>
        public async Task<List<MileageElement>> Get(MileageEntryReferanceElementRequest request)
        {
            switch ((MileageRererenceType)request.Type)
            {
                case MileageRererenceType.Kunde:
                    // Only active customers linked to the employee are returned, sorted by name.
                    return await Db.SelectAsync<MileageElement>("SELECT CustId AS Id, CustName AS ElementName FROM [CustomerVisualization] WHERE (Aktiv = 1) AND ((EmployeeId) = @resourceId ) ORDER BY ElementName", new { resourceId = request.ResourceReference });
                case MileageRererenceType.Projekt:
                    // Project names are rebuilt to start with their id. For example, project 42
                    // named "Roof" becomes "42 • Roof".
                    List<MileageElement> projects = new();
                    foreach (var element in await Db.SelectAsync<MileageElement>("SELECT ProjId AS Id,ProjName AS ElementName FROM [ProjectVisualization] WHERE (Aktiv = 1) AND ((EmployeeId) = @resourceId ) ORDER BY ElementName", new { resourceId = request.ResourceReference }))
                    {
                        projects.Add(new MileageElement()
                        {
                            Id = element.Id,
                            ElementName = $"{element.Id} • {element.ElementName}"
                        });
                    }
                    return projects;
                case MileageRererenceType.Interimsopgaver:
                    // A task counts as active while the current server time falls within AktivFra
                    // to AktivTil. A null id falls back to 10, and a null description falls back
                    // to the fixed default text.
                    return await Db.SelectAsync<MileageElement>(@"SELECT ISNULL(IAARID,10) Id, ISNULL(IAARBESKRIVELSE, 'Interne opgaver') ElementName FROM [InterimsOpgave] WHERE (AktivFra <= getdate() AND AktivTil >= getdate()) AND ResourceId=@resourceId ORDER BY IAARID
                            ", new { resourceId = request.ResourceReference });
                case MileageRererenceType.Andetoprettetafmedarbejder:
                    // Rows are restricted to the company held in UserSession.DualSystemKey as well
                    // as to the resource.
                    return await Db.SelectAsync<MileageElement>(@"SELECT MEARTICId AS Id, MEARTICNAVN ElementName FROM MEArtic WHERE SelId = @companyId AND ResourceId = @resourceId ORDER BY Id",
                new { companyId = UserSession.DualSystemKey, resourceId = request.ResourceReference });

                case MileageRererenceType.Sommerferieafvikling:
                    // Takes up to five Timereg2 rows of type 64 for the resource, naming each by
                    // the year of its date, and combines them with further sources using UNION.
                    // Because of UNION, duplicate rows across the parts appear once.
                    return await Db.SelectAsync<MileageElement>(@"Select Top(5) Timereg2.MileageRateID AS Id, ltrim(CAST(Year(Timereg2.TimeregDate) AS varchar(4))) AS ElementName from Timereg2 where ResourceId=@resourceId AND TimeregTypeId=64 AND Year(Timereg2.TimeregDate)!=0
                UNION(SELECT EmpTimereg2.LONARTINTERN AS PunchType,
                                LTRIM(CAST(YEAR(EmpTimereg2.REGDATO) AS varchar(4))) AS Year
                                FROM            EmpTimereg2 WHERE ResourceId=@resourceId  AND(LONARTINTERN = 64)
                                UNION SELECT NONE
                                FROM            Timereg2WithAccess
                                WHERE        (CompanyEmployeeAccessID = 54) AND(ResourceId=@resourceId )
                                UNION SELECT [NONE]
                                FROM            LoennedeTimerWithAccess
                                WHERE        (CompanyEmployeeAccessID = 54) AND(ResourceId=@resourceId))",
                        new { resourceId = request.ResourceReference });

                case MileageRererenceType.Fridage:
                    // Reads allocation rows with account number 22 for the resource. ResourceId is
                    // returned as the element Id.
                    return await Db.SelectAsync<MileageElement>(@"
                            SELECT  ResourceId AS Id,FOKUSLAENGDE FROM  vWTF_AllocationOutput EE WHERE KONTONR = 22 AND PersonnelId = @resourceId", new { resourceId = request.ResourceReference });
                default:
                    // An unrecognized type yields null, so callers must handle a null list.
                    return null;
            }
        }

        /// <summary>
        /// Lists consumer names for the resource's punch records, plus those from
        /// CPH_PunchResourceEmpl where UnionConsmerCompany is set. In both queries the SS columns
        /// are joined on KK.id = 999, so only rows with that id receive values and other rows get
        /// null for them.
        /// </summary>
        public async Task<List<MileageElement>> Get(MileageEntryVisualizationRequest request)
        {
            if (!request.EntryId.HasValue)
            {
                // With no entry id, each row's Id is the punch resource id.
                return await Db.SelectAsync<MileageElement>(@"
            Select  KK.*,SS.UsedInJobPlan,SS.HasTasks,SS.Hasreporting from ( 
            SELECT P.ResourceId AS Id,P.ConsumerName AS ElementName
            FROM            CPH_PunchResource P  WHERE P.ResourceId=@resourceId
            Union
            SELECT P.ResourceEmplID AS Id,P.ConsumerName AS ElementName
            From CPH_PunchResourceEmpl P Where P.UnionConsmerCompany IS NOT NULL) KK Left Outer Join ( SELECT 2 AS UsedInJobPlan,2 AS HasTasks,2 AS Hasreporting ) SS on KK.id =999",
             new { resourceId = request.ResourceReference });
            }
            else
            {
                // With an entry id, the Timereg2 rows for entity 2, this resource and this entry
                // key are added to the union, and the same rows feed the SS join.
                return await Db.SelectAsync<MileageElement>(@"
            Select  KK.*,SS.UsedInJobPlan,SS.HasTasks,SS.Hasreporting from ( 
            SELECT 2 AS Id,P.ConsumerName AS ElementName
            FROM            CPH_PunchResource P  WHERE P.ResourceId=@resourceId
            Union
            SELECT 2 AS Id,P.ConsumerName AS ElementName
            From CPH_PunchResourceEmpl P Where P.UnionConsmerCompany IS NOT NULL
            Union 
            SELECT UsedInJobPlan AS Id,HasTasks AS ElementName
            From Timereg2 Where EntityId=2 AND ResourceId=@resourceId AND EntityIdKey=@entryId ) KK 
            Left Outer Join (SELECT Id,UsedInJobPlan,HasTasks,Hasreporting from Timereg2 Where EntityId=2 AND ResourceId=@resourceId AND EntityIdKey=@entryId) SS
            on KK.id =999",
    new { resourceId = request.ResourceReference, entryId = request.EntryId });
            }
        }

        /// <summary>
        /// Updates an entry. Ownership is checked on the stored entry's ResourceReference, not on
        /// anything in the request. UpdateMileageEntry gets both the stored and the incoming entity
        /// and returns an id, which is used to re-read and return the persisted entry.
        /// </summary>
        public async Task<MileageEntry> Post(MileageEntryUpdate request)
        {
            var entitiy = request.ConvertTo<MileageEntry>();
            var mileageEntry = await _mileageEntryLogic.GetMileageEntry(request.Id);
            await _mileageEntryLogic.ValidateMileageEntryEmployee(mileageEntry.ResourceReference);
            var id = _mileageEntryLogic.UpdateMileageEntry(mileageEntry, entitiy, request.InformJob);

            return await _mileageEntryLogic.GetMileageEntry(id);
        }

        /// <summary>
        /// The entry is loaded first so its owner can be validated before deletion.
        /// </summary>
        public async Task Delete(MileageEntryIdRequest request)
        {
            var entitiy = await _mileageEntryLogic.GetMileageEntry(request.Id);
            await _mileageEntryLogic.ValidateMileageEntryEmployee(entitiy.ResourceReference);
            _mileageEntryLogic.DeleteMileageEntry(entitiy);
        }

        /// <summary>
        /// The id collection is passed straight to the logic layer.
        /// </summary>
        public Task Delete(MileageEntryDeleteArrayRequest request)
        {
            return _mileageEntryLogic.DeleteMileageEntryArray(request.Id);
        }

        public Task<MileageDirveLocationReference> Get(MileageDistanceReferanceIdRequest request)
        {
            return _mileageEntryLogic.GetDistanceReferenceEntity(request.Id);

        }
        /// <summary>
        /// Lists a resource's distance references after a mileageentry access check.
        /// </summary>
        public Task<List<MileageDirveLocationReference>> Get(MileageDistanceReferanceRequest request)
        {
            ValidateAccess(Shared.Constants.CompanyEmployeeAccess.mileageentry);
            return _mileageEntryLogic.GetDistanceReferenceEntitys(request.ResourceReference);
        }
        /// <summary>
        /// Needs DistanceToCheckId. When it is null, an HttpError with the message "bad" is thrown
        /// instead of calling the logic layer.
        /// </summary>
        public Task<List<MileageDirveLocationReference>> Post(MileageDistanceReferencePostRequest request)
        {
            ValidateAccess(Shared.Constants.CompanyEmployeeAccess.mileageentry);
            if (request.DistanceToCheckId != null) return _mileageEntryLogic.GetDistanceBetwenReferenceEntitiy(request.ResourceReference, request.DistanceToCheckId);
            else throw new HttpError("bad");
        }
        /// <summary>
        /// Saves a distance reference. When DistanceToCheck is true, the logic layer handles it.
        /// Otherwise the source record of the reference type is looked up by RefrenceId, its
        /// address is turned into distances through addressToReference, and the reference is
        /// upserted. A request with an Id matches on type, RefrenceId and Id. A request without one
        /// matches on type, RefrenceId, Description and Code. The possibly updated reference is
        /// returned.
        /// </summary>
        public async Task<MileageDirveLocationReference> Post(MileageDistanceReferenceUpdatePostRequest request)
        {
            if (request.DistanceToCheck)
            {
                ValidateAccess(Shared.Constants.CompanyEmployeeAccess.mileageentry);
                return await _mileageEntryLogic.SaveOrUpdateDistanceReference(request);
            }
            else
            {
                ValidateAccess(Shared.Constants.CompanyEmployeeAccess.mileageentry);
                var resourceReferanceEntity = request.ConvertTo<MileageDirveLocationReference>();
                // Copying into a new object carries only the listed fields from the request, so
                // any other property it has is dropped.
                var refereces = new MileageDirveLocationReference() { ResourceReference = resourceReferanceEntity.ResourceReference, DistanceToWork = resourceReferanceEntity.DistanceToWork, AddressLong = resourceReferanceEntity.AddressLong, Code = resourceReferanceEntity.Code, Description = resourceReferanceEntity.Description, ResRefRefrenceType = resourceReferanceEntity.ResRefRefrenceType, RefrenceId = resourceReferanceEntity.RefrenceId, State = resourceReferanceEntity.State, Zip = resourceReferanceEntity.Zip, Id = resourceReferanceEntity.Id, Distance = resourceReferanceEntity.Distance, City = resourceReferanceEntity.City, Address = resourceReferanceEntity.Address };
                switch (refereces.ResRefRefrenceType)
                {
                    // The source is the MEArtic row whose id is RefrenceId. If no row exists, the
                    // list is empty and indexing [0] throws.
                    case (MileageRererenceType.Andetoprettetafmedarbejder):
                        SqlExpression<MileageDirveLocationReference> ook;
                        // When Id is present, Code and Description stay as sent in the request.
                        // Only the else branch takes them from the MEArtic row.
                        if (refereces.Id != null)
                        {
                            var mea = await Db.SelectAsync<MEArtic>(Db.From<MEArtic>().Where(x => x.Id == refereces.RefrenceId));
                            var c = _mileageEntryLogic.addressToReference(mea[0].StreetNameNo, mea[0].PostCityName, mea[0].PostCode);
                            refereces.Distance = c.Distance;
                            refereces.AddressLong = c.Address;
                            refereces.DistanceToWork = c.DistanceToWork;
                            ook = Db.From<MileageDirveLocationReference>().Where(x => x.ResRefRefrenceType == refereces.ResRefRefrenceType).Where(x => x.RefrenceId == refereces.RefrenceId).Where(x => x.Id == refereces.Id);
                            var knop = await Db.SelectAsync<MileageDirveLocationReference>(ook);
                            // On a match, UpdateOnly writes just Distance and AddressLong, with
                            // OrmLite choosing the row by primary key, so DistanceToWork is only
                            // stored through Insert.
                            if (knop.Count != 0) Db.UpdateOnly(refereces, onlyFields: k => new { k.Distance, k.AddressLong });
                            else Db.Insert(refereces);
                        }
                        else
                        {
                            var mea = await Db.SelectAsync<MEArtic>(Db.From<MEArtic>().Where(x => x.Id == refereces.RefrenceId));
                            // Code and Description come from the MEArtic row first, so the match
                            // query below compares against the stored values.
                            refereces.Code = mea[0].Code;
                            refereces.Description = mea[0].Description;
                            var c = _mileageEntryLogic.addressToReference(mea[0].StreetNameNo, mea[0].PostCityName, mea[0].PostCode);
                            refereces.Distance = c.Distance;
                            refereces.AddressLong = c.Address;
                            refereces.DistanceToWork = c.DistanceToWork;
                            ook = Db.From<MileageDirveLocationReference>().Where(x => x.ResRefRefrenceType == refereces.ResRefRefrenceType).Where(x => x.RefrenceId == refereces.RefrenceId).Where(x => x.Description == refereces.Description).Where(x => x.Code == refereces.Code);
                            var knop = await Db.SelectAsync<MileageDirveLocationReference>(ook);
                            // The matched row's Id is copied back so the returned reference
                            // carries it.
                            if (knop.Count != 0) { Db.UpdateOnly(refereces, onlyFields: x => new { x.Distance, x.AddressLong }); refereces.Id = knop[0].Id; }
                            else Db.Insert(refereces);
                        }

                        break;
                    case (MileageRererenceType.Kunde):
                        // For a customer, Code takes the customer Number, Description takes the
                        // customer Name, and the distance uses the customer's visit address.
                        var customers = await Db.SelectAsync<Shared.ServiceModel.DTO.Resources.Customer>(Db.From<Shared.ServiceModel.DTO.Resources.Customer>().Where(x => x.Id == refereces.RefrenceId));
                        refereces.Code = customers[0].Number;
                        refereces.Description = customers[0].Name;
                        if (refereces.Id != null)
                        {
                            var c = _mileageEntryLogic.addressToReference(customers[0].CustomerAddressVisit.StreetName, customers[0].CustomerAddressVisit.CityName, customers[0].CustomerAddressVisit.ZipCode);
                            refereces.Distance = c.Distance;
                            refereces.AddressLong = c.Address;
                            refereces.DistanceToWork = c.DistanceToWork;
                            ook = Db.From<MileageDirveLocationReference>().Where(x => x.ResRefRefrenceType == refereces.ResRefRefrenceType).Where(x => x.RefrenceId == refereces.RefrenceId).Where(x => x.Id == refereces.Id);
                            var knop = await Db.SelectAsync<MileageDirveLocationReference>(ook);
                            if (knop.Count != 0) Db.UpdateOnly(refereces, onlyFields: x => new { x.Distance, x.AddressLong });
                            else Db.Insert(refereces);
                        }
                        else
                        {
                            var c = _mileageEntryLogic.addressToReference(customers[0].CustomerAddressVisit.StreetName, customers[0].CustomerAddressVisit.CityName, customers[0].CustomerAddressVisit.ZipCode);
                            refereces.Distance = c.Distance;
                            refereces.AddressLong = c.Address;
                            refereces.DistanceToWork = c.DistanceToWork;
                            ook = Db.From<MileageDirveLocationReference>().Where(x => x.ResRefRefrenceType == refereces.ResRefRefrenceType).Where(x => x.RefrenceId == refereces.RefrenceId).Where(x => x.Description == refereces.Description).Where(x => x.Code == refereces.Code);
                            var knop = await Db.SelectAsync<MileageDirveLocationReference>(ook);
                            if (knop.Count != 0) { Db.UpdateOnly(refereces, onlyFields: x => new { x.Distance, x.AddressLong }); refereces.Id = knop[0].Id; }
                            else Db.Insert(refereces);
                        }
                        break;
                    case (MileageRererenceType.Projekt):
                        // For a project, Code and Description come from the CustomerProject, and
                        // the distance uses the project's visit address.
                        var customerProject = await Db.SelectAsync<Shared.ServiceModel.DTO.Job.CustomerProject>(Db.From<Shared.ServiceModel.DTO.Job.CustomerProject>().Where(x => x.Id == refereces.RefrenceId));
                        refereces.Code = customerProject[0].Code;
                        refereces.Description = customerProject[0].Description;
                        if (refereces.Id != null)
                        {
                            var c = _mileageEntryLogic.addressToReference(customerProject[0].CustomerProjectAddressVisit.StreetName, customerProject[0].CustomerProjectAddressVisit.CityName, customerProject[0].CustomerProjectAddressVisit.ZipCode);
                            refereces.Distance = c.Distance;
                            refereces.AddressLong = c.Address;
                            refereces.DistanceToWork = c.DistanceToWork;
                            ook = Db.From<MileageDirveLocationReference>().Where(x => x.ResRefRefrenceType == refereces.ResRefRefrenceType).Where(x => x.RefrenceId == refereces.RefrenceId).Where(x => x.Id == refereces.Id);
                            var knop = await Db.SelectAsync<MileageDirveLocationReference>(ook);
                            if (knop.Count != 0) Db.UpdateOnly(refereces, onlyFields: x => new { x.Distance, x.AddressLong });
                            else Db.Insert(refereces);
                        }
                        else
                        {
                            var c = _mileageEntryLogic.addressToReference(customerProject[0].CustomerProjectAddressVisit.StreetName, customerProject[0].CustomerProjectAddressVisit.CityName, customerProject[0].CustomerProjectAddressVisit.ZipCode);
                            refereces.Distance = c.Distance;
                            refereces.AddressLong = c.Address;
                            refereces.DistanceToWork = c.DistanceToWork;
                            ook = Db.From<MileageDirveLocationReference>().Where(x => x.ResRefRefrenceType == refereces.ResRefRefrenceType).Where(x => x.RefrenceId == refereces.RefrenceId).Where(x => x.Description == refereces.Description).Where(x => x.Code == refereces.Code);
                            var knop = await Db.SelectAsync<MileageDirveLocationReference>(ook);
                            if (knop.Count != 0) { Db.UpdateOnly(refereces, onlyFields: x => new { x.Distance, x.AddressLong }); refereces.Id = knop[0].Id; }
                            else Db.Insert(refereces);
                        }
                        break;
                    case (MileageRererenceType.Interimsopgaver):
                        // For an interim task, the task's own address is used unless the task has
                        // an EmployeeId but no street. In that case the address of an employee
                        // found through Id02 is used.
                        var interimsopgaver = await Db.SelectAsync<InterimsOpgave>(Db.From<InterimsOpgave>().Where(x => x.Id == refereces.RefrenceId));
                        refereces.Code = interimsopgaver[0].Code;
                        refereces.Description = interimsopgaver[0].Description;
                        if (refereces.Id != null)
                        {
                            string addr = interimsopgaver[0].StreetName;
                            if (interimsopgaver[0].EmployeeId != null && addr == null)
                            {
                                var interSqlExpression = Db.From<InterimsOpgave>().Where(x => x.Id02 == refereces.RefrenceId).Where(x => x.EmployeeId != null);
                                // ScalarAsync yields 0 when there is no employee id, and that
                                // falls through to the task's own address below.
                                int empID = await Db.ScalarAsync<int>(interSqlExpression.Select(x => x.EmployeeId));
                                if (empID != 0)
                                {
                                    var employee = await Db.SelectAsync<Shared.ServiceModel.DTO.Core.Employee>(Db.From<Shared.ServiceModel.DTO.Core.Employee>().Where(x => x.Id == empID));
                                    var c = _mileageEntryLogic.addressToReference(employee[0].PersonAddress.StreetName, employee[0].PersonAddress.CityName, employee[0].PersonAddress.ZipCode);
                                    refereces.Distance = c.Distance;
                                    refereces.AddressLong = c.Address;
                                    refereces.DistanceToWork = c.DistanceToWork;
                                    ook = Db.From<MileageDirveLocationReference>().Where(x => x.ResRefRefrenceType == refereces.ResRefRefrenceType).Where(x => x.RefrenceId == refereces.RefrenceId).Where(x => x.Id == refereces.Id);
                                    var knop = await Db.SelectAsync<MileageDirveLocationReference>(ook);
                                    // This path calls UpdateOnly without onlyFields, so every
                                    // field of the reference is written rather than just Distance
                                    // and AddressLong.
                                    if (knop.Count != 0) Db.UpdateOnly(refereces);
                                    else Db.Insert(refereces);
                                    // break leaves the switch, so the task-address fallback below
                                    // is skipped once the employee address has been stored.
                                    break;
                                }
                            }
                            // Fallback: the distance is computed from the task's own street, city
                            // and zip.
                            var c2 = _mileageEntryLogic.addressToReference(interimsopgaver[0].StreetName, interimsopgaver[0].CityName, interimsopgaver[0].ZipCode);
                            refereces.Distance = c2.Distance;
                            refereces.AddressLong = c2.Address;
                            refereces.DistanceToWork = c2.DistanceToWork;
                            ook = Db.From<MileageDirveLocationReference>().Where(x => x.ResRefRefrenceType == refereces.ResRefRefrenceType).Where(x => x.RefrenceId == refereces.RefrenceId).Where(x => x.Id == refereces.Id);
                            var knop2 = await Db.SelectAsync<MileageDirveLocationReference>(ook);
                            if (knop2.Count != 0) Db.UpdateOnly(refereces, onlyFields: x => new { x.Distance, x.AddressLong });
                            else Db.Insert(refereces);
                        }
                        else
                        {
                            string addr = interimsopgaver[0].StreetName;
                            if (interimsopgaver[0].EmployeeId != null && addr == null)
                            {
                                var interSqlExpression = Db.From<InterimsOpgave>().Where(x => x.Id02 == refereces.RefrenceId).Where(x => x.EmployeeId != null);
                                int empID = await Db.ScalarAsync<int>(interSqlExpression.Select(x => x.EmployeeId));
                                if (empID != 0)
                                {
                                    var employee = await Db.SelectAsync<Shared.ServiceModel.DTO.Core.Employee>(Db.From<Shared.ServiceModel.DTO.Core.Employee>().Where(x => x.Id == empID));
                                    var c = _mileageEntryLogic.addressToReference(employee[0].PersonAddress.StreetName, employee[0].PersonAddress.CityName, employee[0].PersonAddress.ZipCode);
                                    refereces.Distance = c.Distance;
                                    refereces.AddressLong = c.Address;
                                    refereces.DistanceToWork = c.DistanceToWork;
                                    ook = Db.From<MileageDirveLocationReference>().Where(x => x.ResRefRefrenceType == refereces.ResRefRefrenceType).Where(x => x.RefrenceId == refereces.RefrenceId).Where(x => x.Description == refereces.Description).Where(x => x.Code == refereces.Code);
                                    var knop = await Db.SelectAsync<MileageDirveLocationReference>(ook);
                                    if (knop.Count != 0) { Db.UpdateOnly(refereces, onlyFields: x => new { x.Distance, x.AddressLong }); refereces.Id = knop[0].Id; }
                                    else
                                    {

                                        Db.Insert(refereces);
                                    }
                                    break;
                                }
                            }
                            var c2 = _mileageEntryLogic.addressToReference(interimsopgaver[0].StreetName, interimsopgaver[0].CityName, interimsopgaver[0].ZipCode);
                            refereces.Distance = c2.Distance;
                            refereces.AddressLong = c2.Address;
                            refereces.DistanceToWork = c2.DistanceToWork;
                            ook = Db.From<MileageDirveLocationReference>().Where(x => x.ResRefRefrenceType == refereces.ResRefRefrenceType).Where(x => x.RefrenceId == refereces.RefrenceId).Where(x => x.Description == refereces.Description).Where(x => x.Code == refereces.Code);
                            var knop2 = await Db.SelectAsync<MileageDirveLocationReference>(ook);
                            if (knop2.Count != 0) { Db.UpdateOnly(refereces, onlyFields: x => new { x.Distance, x.AddressLong }); refereces.Id = knop2[0].Id; }
                            else Db.Insert(refereces);
                        }
                        break;

                    // Any other reference type does no lookup and no write. The copied reference
                    // is returned unchanged.
                    default: break;
                }
                return refereces;
            }
        }
        /// <summary>
        /// Removal is keyed by both the resource and the reference id and is done in the logic
        /// layer.
        /// </summary>
        public Task Delete(MileageDistanceReferanceDeleteRequest request)
        {
            return _mileageEntryLogic.DeleteDistanceReference(request.ResourceReference, request.RefrenceId);
        }
        public Task<List<WBDbResponse<MEArtic>>> Get(MEArticRequest request)
        {
            return _mileageEntryLogic.GetMEArtics(request);
        }

        /// <summary>
        /// Imports MEArtic rows from a multipart upload. It requires edit access, a form-data
        /// content type and a positive content length, and each failure raises NotFound. The parsed
        /// rows are compared with the stored rows for the same ResourceId and SelID, matched by
        /// Code, and the differences are inserted, updated or deleted.
        /// </summary>
        public async Task Put(MEArticCreateRequest request)
        {
            ValidateEditAccess(Shared.Constants.CompanyEmployeeAccess.mileageentry);
            if (!Request.IsMultiPartFormData()) throw HttpError.NotFound("request not of type multipartform/data");
            bool detected = Request.ContentType.Contains("form-data", StringComparison.OrdinalIgnoreCase);
            if (!detected) throw HttpError.NotFound("request not of type multipartform/data");
            var bytesToRead = Request.ContentLength;
            if (bytesToRead <= 0) throw HttpError.NotFound("Empty file");
            // The boundary is the text after the first '=' in Content-Type. For example,
            // "multipart/form-data; boundary=abc" gives "abc".
            var multipartBoundary = Request.ContentType.Split('=')[1];
            var stream = Request.InputStream;
            var ixlsXXv2 = _mileageEntryLogic.GetImportMEArtics(DetailsAttacmentTypes.MileageEntryOtherEmp, request.ResourceReference, stream, multipartBoundary);
            // Header errors end the import silently, with no database change and no error
            // response.
            if (ixlsXXv2.hasHeaderErrors) return;
            var meartics = await Db.LoadSelectAsync<MEArtic>(x => x.Where(y => y.ResourceId == ixlsXXv2.ResourceId && y.SelID == ixlsXXv2.SelId));
            var meartics2add = new List<MEArtic>();
            var meartics2update = new List<MEArtic>();
            var meartics2delete = new List<MEArtic>();
            foreach (var mearticTmp in ixlsXXv2._newreg)
            {
                var meartic = (from k in meartics where k.Code == mearticTmp.Code select k);
                if (meartic.Any())
                {
                    // A stored row whose LockedinApp is true or null counts as locked. An import
                    // row replaces a locked row only if the import row's own LockedinApp is true.
                    var egen = (from u in meartic where u.LockedinApp != false select u);
                    if (egen.Any() && (mearticTmp.LockedinApp == null || mearticTmp.LockedinApp == false)) continue;
                    // Single() throws if more than one stored row shares the code. An import row
                    // that is not Equal to the stored row is queued, and the import object itself
                    // is what gets saved.
                    if (!mearticTmp.Equals(meartic.Single())) meartics2update.Add(mearticTmp);
                }
                else meartics2add.Add(mearticTmp);
            }

            // Only stored rows with LockedinApp false can be deleted, and only when their Code is
            // missing from the import.
            foreach (var meartic in meartics)
            {
                if (meartic.LockedinApp == true || meartic.LockedinApp == null) continue;
                if (
                        ixlsXXv2._newreg.Any(k => k.Code == meartic.Code) == false
                        ) meartics2delete.Add(meartic);
            }
            // Inserts run first, then one update per changed row, then a single bulk delete.
            await Db.InsertAllAsync(meartics2add);
            foreach (var meartic in meartics2update)
            {
                await Db.UpdateAsync(meartic);
            }
            await Db.DeleteAllAsync(meartics2delete);
        }

        /// <summary>
        /// Returns null without any ownership check when no non-deleted entry has this id. A found
        /// entry is validated against its owner before it is returned.
        /// </summary>
        public async Task<MileageEntry> Get(MileageEntryReferenceIdRequest request)
        {
            var mileageEntry = await Db.SingleAsync<MileageEntry>(x => x.Where(y => y.Id == request.Id && y.MileageEntryStatus != MileageEntryStatus.IsDeleted).OrderByDescending(y => y.Id));
            if (mileageEntry != null) await _mileageEntryLogic.ValidateMileageEntryEmployee(mileageEntry.ResourceReference);
            return mileageEntry;
        }

        /// <summary>
        /// Deletes all of a resource's entries with the given status, using the same access rule as
        /// the entry list: own entries need employee validation, and others need mileageentry
        /// access.
        /// </summary>
        public async Task Get(RemoveMileageEntriesWithStatusRequest request)
        {
            if (request.ResourceReference == UserSession.UserId)
            {
                await _mileageEntryLogic.ValidateMileageEntryEmployee(request.ResourceReference);
            }
            else
            {
                ValidateAccess(Shared.Constants.CompanyEmployeeAccess.mileageentry);
            }
            IDbConnection DbMSsql = GetMSSQLDB();
            // The delete runs synchronously on the MSSQL connection and must match both the status
            // and the resource.
            DbMSsql.Delete<MileageEntry>(x => x.MileageEntryStatus == request.MileageEntryStatus && x.ResourceReference == request.ResourceReference);
        }

        /// <summary>
        /// Wraps the whole list in one UIElementListResponse with card type "MileageCard", so the
        /// client always gets a single-element list.
        /// </summary>
        public async Task<List<UIElementListResponse<MileageEntry>>> Get(GetMileageEntryListRequest request)
        {
            var mileageEntrys = await _mileageEntryLogic.GetMileageEntryList(request);
            return new List<UIElementListResponse<MileageEntry>>() { new UIElementListResponse<MileageEntry>() { UICardType = "MileageCard", Data = mileageEntrys } };
        }
    }
}
