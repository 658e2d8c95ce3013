/*
 * Runs a named report request on behalf of the user tied to a stored parameter record and returns
 * the result as JSON. The column types of the response go back in a header. The user comes from
 * the parameter record, or from its parent record when the record has none.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.Requests.Report;
using WorkBook.Shared.ServiceModel.Static;

namespace WorkBook.Report.Module.Services
{
	[Authenticate]
	[RequiredRole("Report")]
	internal class ReportDetailDataService : WorkBookService
	{
		public async Task<string> Post(ReportDetailDataRequest request)
		{
			if (request == null || string.IsNullOrEmpty(request.RequestName))
			{
				throw new ArgumentNullException(nameof(request));
			}

			// RequestName must be a type name in the report requests namespace of the ServiceModel
			// assembly. The type must implement IReportRequest for the cast below to succeed.
			var requesttype = Type.GetType(
				$"WorkBook.Shared.ServiceModel.Requests.Report.{request.RequestName}, WorkBook.Shared.ServiceModel");

			object response = null;

			var parentReportParameterData =
				await Db.SingleByIdAsync<ReportParameterData>(request.ReportParameterDataId);


			int? userId = parentReportParameterData.UserId;

			//If nll take user id from root data
			if (userId == null)
			{
				if (request.ParentReportParameterDataId.HasValue)
				{
					var rootReportParameterData =
						await Db.SingleByIdAsync<ReportParameterData>(request.ParentReportParameterDataId.Value);

					userId = rootReportParameterData.UserId;
				}
			}

			if (userId != null)
			{
				// A fresh instance of the named request is given only the parameter record id. The
				// handler that is resolved loads everything else from that record.
				var call =
					(IReportRequest) Activator.CreateInstance(requesttype);

				call.ReportParameterDataId = request.ReportParameterDataId;
				// The request is resolved inside AuthenticationSpoofAsync for the stored user id,
				// and the response is captured through the closure.
				await AuthenticationSpoofAsync(userId.Value, async () =>
					response =
						await ResolveAsync<object>(call));

				if (response == null)
				{
					throw new InvalidOperationException("The report contains no data");
				}
			}
			else
			{
				throw new InvalidOperationException("Invalid user for printing report.");
			}

			// The header is added only when the parser returns column types for the response's
			// runtime type. The body is always the serialized response.
			var propertyTypes = ReportResponseTypeParser.GetResponseTypeColumns(response.GetType());

			if (propertyTypes != null)
			{
				Response.AddHeader("ReportColumnTypes", JSON.stringify(propertyTypes));
			}
			return JSON.stringify(response);
		}
	}
}
