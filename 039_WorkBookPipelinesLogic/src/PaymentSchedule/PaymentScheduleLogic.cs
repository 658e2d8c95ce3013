/*
 * Recalculates a pipeline's payment schedule so its one final-invoice entry holds the part of
 * gross revenue that the other entries leave uncovered. With useApi set, it checks a system
 * setting, loads the pipeline and its schedule, ensures exactly one final entry, then updates that
 * entry's amount; otherwise SPExecutor does all the work.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Pipelines.DataAccess;
using WorkBook.Pipelines.DataAccess.Models;
using WorkBook.Pipelines.DataAccess.Repositories.Pipeline;
using WorkBook.Pipelines.DataAccess.Repositories.PipelinePaymentSchedule;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Authentication;

namespace WorkBook.Pipelines.Logic.PaymentSchedule
{
	public class PaymentScheduleLogic : IPaymentScheduleLogic
	{
		private readonly IMessageProvider _messageProvider;
		private readonly IConfigurationFromDbGetter _configurationGetter;
		private readonly IPipelinePaymentScheduleRepository _pipelinePaymentScheduleRepository;
		private readonly IPipelineRepository _pipelineRepository;
		private readonly ISPExecutor _spExecutor;
		/// <summary>
		/// Repositories that are not passed in are built over dbConnector, and SPExecutor is always
		/// built from it.
		/// </summary>
		public PaymentScheduleLogic(IDbConnector dbConnector, IMessageProvider messageProvider, IConfigurationFromDbGetter configurationGetter, IPipelineRepository pipelineRepository = null, IPipelinePaymentScheduleRepository pipelinePaymentScheduleRepository = null)
		{
			_messageProvider = messageProvider;
			_configurationGetter = configurationGetter;
			_pipelinePaymentScheduleRepository = pipelinePaymentScheduleRepository ?? new PipelinePaymentScheduleRepository(dbConnector);
			_pipelineRepository = pipelineRepository ?? new PipelineRepository(dbConnector);
			_spExecutor = new SPExecutor(dbConnector);
		}

		public async Task RecalculatePipelinePaymentScheduleAsync(PelreTiaUserSession userSession, int pipelineId, bool useApi = true)
		{
			if (useApi)
			{
				// Only a flag value of exactly 1 lets the recalculation run.
				var paymentScheduleEnabled = _configurationGetter.GetSystemVariable<int>(SystemVariableEnum.PipelinesEnablePaymentSchedule);
				if (paymentScheduleEnabled != 1)
				{
					return;
				}

				var pipeline = await _pipelineRepository.GetById(pipelineId);
				if (pipeline is null)
				{
					return;
				}
				var pipelineSchedule = await _pipelinePaymentScheduleRepository.GetByPipelineAsync(pipelineId);

				var paymentScheduleFinalInvoice = await SingleFinalInvoiceAsync(pipeline, pipelineSchedule);
				// The final amount is gross revenue minus every non-final payment, with nulls
				// counted as 0, so gross 1000 with payments of 300 and 200 leaves 500. This runs
				// after SingleFinalInvoiceAsync, so entries that call demoted already count as
				// non-final here.
				var finalPaymentAmount = pipeline.GrossRevenue.GetValueOrDefault() - pipelineSchedule.Where(s => s.FinalInvoice == false).Sum(s => s.PaymentAmount.GetValueOrDefault());
				paymentScheduleFinalInvoice.PaymentAmount = finalPaymentAmount;
				await _pipelinePaymentScheduleRepository.Update(paymentScheduleFinalInvoice);
			}
			else
			{
				// On this path the flag and pipeline checks are skipped.
				_spExecutor.RecalculatePipelinePaymentSchedule(userSession, pipelineId);
			}
		}

		/// <summary>
		/// Picks the entry that carries the final invoice, adding one when none exists or demoting
		/// extras when there are several.
		/// </summary>
		private async Task<PipelinePaymentScheduleModel> SingleFinalInvoiceAsync(PipelineModel pipeline, IList<PipelinePaymentScheduleModel> pipelineSchedule)
		{
			var finalInvoicePayments = pipelineSchedule.Where(s => s.FinalInvoice == true).ToList();
			if (finalInvoicePayments.Count == 1)
			{
				return finalInvoicePayments[0];
			}
			else if (finalInvoicePayments.Count == 0)
			{
				// A null message falls back to a fixed description.
				var message = _messageProvider.GetMessage(MessageEnum.PipelinesGridPaymentScheduleFinalInvoicePart) ?? "Part payment";
				var paymentScheduleFinalInvoice = new PipelinePaymentScheduleModel()
				{
					PipelineId = pipeline.Id,
					FinalInvoice = true,
					PaymentDate = pipeline.StartDate,
					PaymentDescription = message
				};
				// Storing the new Id lets the later Update target the inserted row.
				paymentScheduleFinalInvoice.Id = await _pipelinePaymentScheduleRepository.Add(paymentScheduleFinalInvoice);
				return paymentScheduleFinalInvoice;
			}
			else
			{
				// The newest-dated entry stays final. The stable sort re-runs on each enumeration,
				// so Skip(1) and First() see the same order.
				var finalInvoicePaymentsOrdered = finalInvoicePayments.OrderByDescending(p => p.PaymentDate);
				finalInvoicePaymentsOrdered.Skip(1).Each(p => p.FinalInvoice = false);
				await _pipelinePaymentScheduleRepository.UpdateAll(finalInvoicePaymentsOrdered.Skip(1));
				return finalInvoicePaymentsOrdered.First();
			}
		}
	}
}
