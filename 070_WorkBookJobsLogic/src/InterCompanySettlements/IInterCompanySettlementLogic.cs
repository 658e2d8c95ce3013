/*
 * Declares calculating inter-company settlements for a company up to a main cut date, optionally
 * narrowed to one vendor company or one job, with a preview-only flag.
 */
using System;
using System.Collections.Generic;
using WorkBook.Settings.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using System.Threading.Tasks;

namespace WorkBook.Jobs.Logic.InterCompanySettlements;

public interface IInterCompanySettlementLogic
{
	Task<List<JobInterCompanySettlement>> CalculateSettlements(int companyId, DateTime cutDateMain, DateTime today, int? vendorCompanyId = null, int? jobId = null, bool previewOnly = false);
}
