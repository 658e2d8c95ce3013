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
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using ServiceStack.Text;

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

        /// <summary>
        /// Marks the sales invoices matching an accounting invoice number as paid. Only the MAS
        /// user may call it, and the keys must resolve to exactly one company.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Post(MASARInvoicePaidRequest request)
        {
            ReuseConnection();

            checkMASUser();

            if (String.IsNullOrEmpty(request.Instance) || String.IsNullOrEmpty(request.Company) || String.IsNullOrEmpty(request.Division))
                throw new WorkBookServerException("Instance, company and division is required");

            var compids = await getCompIds(request.Instance, request.Company, request.Division);

            // Zero or several matching companies are both rejected, which is why the later
            // Keys.Single() call is safe.
            if (compids.Count != 1)
                throw new WorkBookServerException("Could not identify the WorkBook company based on instance, company and division");

            var q = Db.From<Invoice>();
            q.Join<Invoice, Job>((i, j) => i.JobId == j.Id);
            // The number must start with the given value and the external reference must equal it
            // exactly. An empty InvoiceNumber therefore matches only an empty external reference.
            q.Where(x => x.Number.StartsWith(request.InvoiceNumber) && x.ExternalReference == request.InvoiceNumber);
            q.WBIn<Invoice, Job>(x => x.CompanyId, compids.Keys);
            q.Select(x => new { x.Id, x.PaymentStatusForSystemsWithoutFinance });

            var invoices = await Db.SelectAsync<Invoice>(q);

            if (invoices.Count == 0)
                throw new WorkBookServerException("No invoice found with invoice number {0} for company {1}".Fmt(request.InvoiceNumber, compids.Keys.Single()));

            List<int> invoiceNotifications = new List<int>();

            // All payment changes share one transaction, so one failure leaves none applied.
            await CreateTransactionAsync(async () =>
            {
                foreach (var invoice in invoices)
                {
                    // Invoices already at payment status 70 are skipped, so repeating the call has
                    // no further effect and sends no notification.
                    if (invoice.PaymentStatusForSystemsWithoutFinance.GetValueOrDefault() != 70)
                    {
                        await ResolveAsync<Invoice>(new InvoiceChangePaymentRequest { Id = invoice.Id }, "POST", null);

                        invoiceNotifications.Add(invoice.Id);
                    }
                }
            });

            // Statuses are read again after the transaction, so the notification carries the
            // values the payment change left behind; an id that is no longer found gets a null
            // status.
            if (invoiceNotifications.Any())
            {
                var invQuery = Db.From<Invoice>();
                invQuery.Select(x => new { x.Id, x.Status });
                invQuery.WBIn(x => x.Id, invoiceNotifications);
                invoices = await Db.WBSelectAsync(invQuery);

                var invoiceStatusIds = invoices.ToDictionary(x => x.Id, y => y.Status);

                SendToChannel("InvoiceUpdated", invoiceNotifications.Select(x => new { Id = x, Status = invoiceStatusIds.TryGetValue(x, out var _i) ? _i : default(int?), Type = "Update" }));
            }

            return true;
        }

        private void checkMASUser()
        {
            // When the system variable is not set it is null, so no user matches and every call is
            // refused.
            if (UserSession.UserId != GetSystemVariable<int?>(SystemVariableEnum.SageMASUserId))
                throw HttpError.MethodNotAllowed("Only allowed for the user configured in system variable 1130 - MASIntegrationUserId");
        }
	}
}
