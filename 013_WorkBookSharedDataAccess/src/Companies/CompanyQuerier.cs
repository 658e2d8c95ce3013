/*
 * Reads company data through OrmLite on the connection held by IDbConnector: company ids, names,
 * whole rows, currency and email-domain lookups, and which company owns given jobs or tasks. A
 * task is tied to a company by joining Company to Job, JobPlan and Task, so it maps to the company
 * of the job its plan belongs to. Each method builds and runs one query, and nothing is kept
 * between calls besides the connector.
 */
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using Task = WorkBook.Shared.ServiceModel.DTO.Task.Task;

namespace WorkBook.Shared.DataAccess.Companies
{
	public class CompanyQuerier : ICompanyQuerier
	{
		private readonly IDbConnector _dbConnector;

		public CompanyQuerier(IDbConnector dbConnector)
		{
			_dbConnector = dbConnector;
		}

		public async Task<List<int>> GetCompanyIds(IEnumerable<int> companyIds = null)
		{
			var query = _dbConnector.Db.From<Company>()
				.Select(x => x.Id);

			// The OrmLite expression builder is changed in place, so the id filter is added
			// without reassigning query; a null list returns every company id.
			if (companyIds is not null)
			{
				query.WBIn(x => x.Id, companyIds);
			}

			return await _dbConnector.Db.WBSelectAsync<Company, int>(query);
		}

		public async Task<List<string>> GetCompanyNames(IEnumerable<int> companyIds)
		{
			var query = _dbConnector.Db.From<Company>()
				.Select(x => x.Name)
				.WBIn(x => x.Id, companyIds);

			return await _dbConnector.Db.WBSelectAsync<Company, string>(query);
		}

		public Task<Company> GetCompany(int companyId)
		{
			return _dbConnector.Db.SingleByIdAsync<Company>(companyId);
		}

		public async Task<IEnumerable<Company>> GetCompaniesByIds(IEnumerable<int> companiesIds, bool onlyActive = false)
		{
			var query = _dbConnector.Db.From<Company>()
				.WBIn(x => x.Id, companiesIds);

			// Adds the active condition to the same builder; with onlyActive false, companies come
			// back whatever their Active value.
			if (onlyActive)
				query.Where(y => y.Active == true);

			return await _dbConnector.Db.WBSelectAsync<Company>(query);
		}

		public async Task<List<int>> GetCompanyIdsByTaskIds(List<int> taskIds)
		{
			// Walks Company to Job to JobPlan to Task and applies the task id list through WBIn on
			// the Task side; SelectDistinct turns a company reached by several tasks into one id.
			var query = _dbConnector.Db.From<Company>()
				.Join<Job>((c, j) => c.Id == j.CompanyId)
				.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId)
				.Join<JobPlan, Task>((jp, t) => jp.Id == t.PlanId)
				.WBIn<Company, Task>(x => x.Id, taskIds)
				.SelectDistinct<Company>(q => q.Id);

			return await _dbConnector.Db.WBSelectAsync<Company, int>(query);
		}

		public async Task<int> GetCompanyIdByTaskId(int taskId)
		{
			var query = _dbConnector.Db.From<Company>()
				.Join<Job>((c, j) => c.Id == j.CompanyId)
				.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId)
				.Join<JobPlan, Task>((jp, t) => jp.Id == t.PlanId)
				.Where<Task>(x => x.Id == taskId)
				.Select<Company>(x => x.Id);

			// ScalarAsync reads the first column of the first row, the id of the company owning
			// the task's job.
			return await _dbConnector.Db.ScalarAsync<int>(query);
		}

		public async Task<List<int>> GetCompaniesIdsByJobIds(List<int> jobIds)
		{
			var query = _dbConnector.Db.From<Company>()
					.Join<Job>((c, j) => c.Id == j.CompanyId)
					.WBIn<Company, Job>(x => x.Id, jobIds)
					.SelectDistinct<Company>(q => q.Id);

			return await _dbConnector.Db.WBSelectAsync<Company, int>(query);
		}

		public async Task<Dictionary<int, int>> GetCompanyIdByJobIds(List<int> jobIds)
		{
			// Loads whole Job rows and keys the map by job Id; ToDictionary throws if the same key
			// appears twice.
			var query = _dbConnector.Db.From<Job>()
				.WBIn(x => x.Id, jobIds);

			return (await _dbConnector.Db.WBSelectAsync(query))
				.ToDictionary(x => x.Id, x => x.CompanyId);
		}

		public async Task<Dictionary<int, int>> GetCompanyIdByTaskIds(List<int> taskIds)
		{
			// Selects distinct pairs of task id and company id over the same join chain;
			// DictionaryAsync uses the first column as key, so each task id maps to its company
			// id.
			var query = _dbConnector.Db.From<Company>()
				.WBIn<Company, Task>(x => x.Id, taskIds)
				.Join<Job>((c, j) => c.Id == j.CompanyId)
				.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId)
				.Join<JobPlan, Task>((jp, t) => jp.Id == t.PlanId)
				.SelectDistinct<Task, Company>((t, c) => new { t.Id, CompanyId = c.Id });

			return await _dbConnector.Db.DictionaryAsync<int, int>(query);
		}

		public async Task<int> GetCompanyIdByJobId(int jobId)
		{
			var query = _dbConnector.Db.From<Job>()
				.Where(x => x.JobID == jobId)
				.Select(x => x.CompanyId);

			return await _dbConnector.Db.ScalarAsync<int>(query);
		}

		public async Task<Dictionary<int, int>> GetCompanyCurrencyLookupAsync(IEnumerable<int> companyIds = null)
		{
			var query = _dbConnector.Db.From<Company>()
				.Select<Company>(x => new { x.Id, x.CurrencyID });

			// Without an id list the lookup covers every company; for example, company 3 with
			// CurrencyID 1 gives the entry 3 to 1.
			if (companyIds is not null)
			{
				query.WBIn(x => x.Id, companyIds);
			}

			return await _dbConnector.Db.DictionaryAsync<int, int>(query);
		}

		public async Task<bool> CompanyExists(
			int companyId,
			bool? active = null)
		{
			var query = _dbConnector.Db.From<Company>()
				.Where(x => x.Id == companyId);

			// A null active leaves the Active column unchecked; true or false keeps only companies
			// in that state.
			if (active.HasValue)
				query.Where(x => x.Active == active);

			return await ServiceStackHacks.ExistsAsync<Company>(_dbConnector.Db, query);
		}

		public async Task<string> GetCompanyEmailDomain(int companyId)
		{
			var query = _dbConnector.Db.From<Company>()
				.Where(x => x.Id == companyId)
				.Select(x => x.EmailDomain);

			return await _dbConnector.Db.ScalarAsync<string>(query);
		}
	}
}
