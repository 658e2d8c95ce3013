/*
 * Prepares and fetches reports through a report domain context. SetReportParameters loads the
 * parameter record for a report, fills in company defaults, lets the caller adjust it, submits it
 * and returns its id. That id is then exchanged for a printing token. The token builds the PDF
 * address, which ShowReportPdf opens in a popup and DownloadPDF downloads as a stream.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Views.Reporting;
using WorkBook.Server.Services.Report;

namespace WorkBook.Client.Helper
{
	public static class ReportHelper
	{
		public static void SetReportParameters(int reportId, Action<RepParmData> setParameters, Action<int?> callback)
		{
			if (setParameters == null)
			{
				throw new ArgumentNullException("setParameters");
			}
			if (callback == null)
			{
				throw new ArgumentNullException("callback");
			}

			// A new context is created for each call, so the loaded entity and its pending change
			// belong only to this call.
			var domainContext = new ReportDomainContext();
			domainContext.Load<RepParmData>(domainContext.GetRepParmDataIdQuery(reportId)
				, (LoadOperation<RepParmData> loadOperation) =>
				{
					if (loadOperation.HasError)
					{
						callback(null);
						return;
					}
					var dataObject = loadOperation.Entities.First();
					// Company defaults are applied only once the main page exists and has a
					// company. An output currency that is already set is kept.
					if (((App)Application.Current).MainPageInstanceCreated
						&& MainPage.Instance.CurrentCompany != null)
					{
						dataObject.ActiveCompId = MainPage.Instance.CurrentCompany.CompID;
						if (!dataObject.OutputCurrencyID.HasValue)
						{
							dataObject.OutputCurrencyID = MainPage.Instance.CurrentCompany.CurrencyID;
						}
					}
					// The caller's changes are applied after the defaults, so they can override
					// them.
					setParameters(dataObject);

					// callback receives null on a load or submit error, and otherwise the id of
					// the submitted record.
					domainContext.SubmitChanges(submitOperation =>
					{
						if (submitOperation.HasError)
						{
							callback(null);
							return;
						}

						callback(dataObject.RepParmDataId);
					}, null);
				}, null);
		}

		public static void GetReportPrintingToken(int repParmDataId, Action<string> callback)
		{
			var domainContext = new ReportDomainContext();

			domainContext.GetReportToken(repParmDataId, operation =>
			{
				callback(operation.Value);
			}, null);
		}

		public static void ShowReportPdf(int repParmDataId)
		{
			GetReportPrintingToken(repParmDataId, token =>
			{
				var tokenUrl = ReportSideBar.GetPDFPreviewAddress(token);
				JavascriptHelper.OpenPopupWindow(tokenUrl);
			});
		}

		public static void DownloadPDF(int repParmDataId, Action<Stream, Exception> callback)
		{
			if (callback == null)
			{
				throw new ArgumentNullException("callback");
			}

			GetReportPrintingToken(repParmDataId, (token) =>
			{
				// A null token is reported as an error instead of being used to build an address.
				if (token == null)
				{
					callback(null, new Exception("Token retrived from the server was null"));
					return;
				}

				var webClient = new WebClient();
				// Exactly one of the stream and the exception is non-null when callback runs.
				webClient.OpenReadCompleted += (ss, ee) =>
				{
					if (ee.Error != null)
					{
						callback(null, ee.Error);
					}
					else
					{
						callback(ee.Result, null);
					}
				};
				webClient.OpenReadAsync(new Uri(ReportSideBar.GetPDFPreviewAddress(token)));
			});
		}
	}
}
