using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using System.Transactions;
// using WorkBook.Integration.SageMAS500.Module.Helpers; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Shared.Constants.Requests.Integration.SageMAS500; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
// using WorkBook.Shared.ServiceModel.Requests.Activities.Activity; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices.Details; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.Details.JobCosts; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Details.JobPurchaseOrders; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Integration.SageMAS500;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;

namespace WorkBook.Integration.SageMAS500.Module.Services
{
	/// <summary>
	/// gw-i: Get DTO's from Sage
	/// p-i: Put DTO's into Sage
	/// gw-d: Get DTO's from WorkBook
	/// p-d: Put DTO's into WorkBook
	/// </summary>
	public partial class SageMAS500Service : WorkBookService
	{
		private async Task<List<int>> getJobIds(Dictionary<int,MASCompanyKey> compids, int? jobId=null)
		{
			// gw-d: Get a list of WorkBook Job Ids that match specified companies (MAS500 Companies)

			SqlExpression<Shared.ServiceModel.DTO.Job.Job> sql = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());
			// When compids is empty, the job list is filtered on an empty set.
			sql.WBIn(x=>x.CompanyId,compids.Keys);
			// With a jobId given, at most that one job is returned, and only if it belongs to one
			// of the given companies.
			if(jobId!=null)
			{
				sql.Where(x => x.Id == jobId.Value);
			}
			sql.Select(x => x.Id);
			return await Db.WBSelectAsync<Shared.ServiceModel.DTO.Job.Job, int>(sql);
		}

		private async Task<Dictionary<int,string>> getCurrencies()
		{
			SqlExpression<CurrencyDTO> sql = Db.From<CurrencyDTO>();
			sql.Select(x => new { x.Id, x.IsoCode });
			// The selected columns map in order: Id becomes the key and IsoCode the value.
			return await Db.DictionaryAsync<int,string>(sql);
		}

		private async Task<Dictionary<string,CurrencyDTO>> getCurrencyCodes()
		{
			SqlExpression<CurrencyDTO> sql = Db.From<CurrencyDTO>();
			// ToDictionary throws if two currencies share an IsoCode, and a null IsoCode throws as
			// a key.
			return (await Db.SelectAsync(sql)).ToDictionary(x => x.IsoCode);
		}

		private async Task<Dictionary<int,MASCompanyKey>> getCompIds(string instance, string company, string division)
		{
			Dictionary<int,MASCompanyKey> compids = new Dictionary<int,MASCompanyKey>();

			SqlExpression<Shared.ServiceModel.DTO.Core.Company> sql = Db.From<Shared.ServiceModel.DTO.Core.Company>();
			sql.Select(x => new { x.Id, x.ExternalReferenceCode, x.CurrencyID });
			foreach(Shared.ServiceModel.DTO.Core.Company c in await Db.SelectAsync(sql))
			{
				if(!string.IsNullOrEmpty(c.ExternalReferenceCode))
				{
					string[] compkeys = c.ExternalReferenceCode.Split(';');
					// Only codes with exactly three ';'-separated parts
					// (instance;company;division) count. Something like "A;B" or "A;B;C;D" is
					// skipped silently.
					if(compkeys.Length==3)
					{
						// An empty or null filter accepts any value in that part; otherwise the
						// part must match exactly (case-sensitive ordinal comparison). With all
						// three filters empty, every company with a well-formed code is returned.
						if(string.IsNullOrEmpty(instance) || !(compkeys[0]!=instance))
						{
							if(string.IsNullOrEmpty(company) || !(compkeys[1]!=company))
							{
								if(string.IsNullOrEmpty(division) || !(compkeys[2]!=division))
								{
									// Company Id is the primary key, so Add cannot see a duplicate
									// key here.
									compids.Add(c.Id, new MASCompanyKey()
									{
										Instance = compkeys[0],
										Company = compkeys[1],
										Division = compkeys[2],
										CurrencyId=c.CurrencyID
									});
								}
							}
						}
					}
				}
			}
			return compids;
		}
	}
}
