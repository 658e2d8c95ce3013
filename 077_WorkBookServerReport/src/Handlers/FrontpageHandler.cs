/*
 * Prepends a generated front page to a report that has already been rendered as PDF, when the
 * request asks for one, and then hands on to the base handler. AfterPrint builds a FrontpageReport
 * whose data source comes from CreateDataSource. It exports that report to PDF and merges it in
 * front of the report bytes held in the caller's stream, overwriting that stream. CreateDataSource
 * turns each of the report's parameters into a Name/Value row. It reads values by reflection from
 * the RepParmData property named by the parameter's control source and resolves list choices to
 * their display text.
 */
using DevExpress.XtraReports.Parameters;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using WorkBook.Server.Report.ReportDefinitions;

namespace WorkBook.Server.Report.Handlers
{
	public class FrontpageHandler : ReportHandler
	{
		/// <summary>
		/// The static constructor runs once, before the type is first used, so the key is
		/// registered before any merge below.
		/// </summary>
		static FrontpageHandler() => ceTe.DynamicPDF.Document.AddLicense("YOUR-DYNAMICPDF-LICENSE-KEY");

		public override void AfterPrint(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, string format, MemoryStream data)
		{
			if (reportParameterData == null)
				throw new ArgumentNullException(nameof(reportParameterData));

			if (dataContext == null)
				throw new ArgumentNullException(nameof(dataContext));

			// Other formats, or a request without a front page, leave the stream untouched. A null
			// format compares as not equal.
			if (reportParameterData.IncludeFrontpage && "pdf".Equals(format, StringComparison.OrdinalIgnoreCase))
			{
				if (data == null)
					throw new ArgumentNullException(nameof(data), "When the format specefied is pdf, a data stream is expected as well");

				var frontPage = new FrontpageReport
				{
					DataSource = CreateDataSource(reportParameterData, dataContext),
				};

				var reportJoints = dataContext.RepParmDataset(reportParameterData.RepParmDataId);

				// Single throws if the dataset has no row with this name, or more than one.
				frontPage.Parameters["ReportName"].Value = reportJoints.Single(x => x.ParmName == "ReportCaption").Result;
				frontPage.Parameters["User"].Value = reportJoints.Single(x => x.ParmName == "ReportUserName").Result;
				// The time is UTC, formatted as short date plus short time in the report's
				// culture, falling back to LCID 1033.
				frontPage.Parameters["Printed"].Value = DateTime.UtcNow.ToString("g", CultureInfo.GetCultureInfo(reportParameterData.LCID ?? 1033));
				
				using (var frontpageStream = new MemoryStream())
				{
					frontPage.ExportToPdf(frontpageStream);
					frontpageStream.Seek(0, SeekOrigin.Begin);

					using (var reportStream = new MemoryStream())
					{
						// The report bytes are copied out first because data is cleared and
						// rewritten below.
						data.Seek(0, SeekOrigin.Begin);
						data.CopyTo(reportStream);
						reportStream.Seek(0, SeekOrigin.Begin);

						// The front page is the base document and the report is appended to it, so
						// the front page becomes page one.
						var mergedDoc = new ceTe.DynamicPDF.Merger.MergeDocument(new ceTe.DynamicPDF.Merger.PdfDocument(frontpageStream))
						{
							InitialPageMode = ceTe.DynamicPDF.PageMode.UseBookmarks,
							Producer = "WorkBook Report System",
						};

						mergedDoc.Append(new ceTe.DynamicPDF.Merger.PdfDocument(reportStream), new ceTe.DynamicPDF.Merger.MergeOptions() { EmbeddedFiles = true });

						// Truncating first stops bytes of the older content from trailing after
						// the merged output.
						data.SetLength(0);
						mergedDoc.Draw(data);
					}
				}
			}

			base.AfterPrint(reportParameterData, dataContext, format, data);
		}

		private DataTable CreateDataSource(RepParmData reportParameterData, ReportDataClassesDataContext dataContext)
		{
			// This is an inner join, so a parameter with no language-layer row for the LCID is
			// dropped entirely. LangText only falls back to ParmCaption when that row's text is
			// null.
			var allParameters = (from reportParameter in dataContext.RepParms
								 join languageLayer in dataContext.LanguageLayerLookups on new { ObjectId = reportParameter.ParmId, ObjectType = (int)ObjectType.ReportParameter, LCID = reportParameterData.LCID ?? 1033 } equals new { languageLayer.ObjectId, languageLayer.ObjectType, languageLayer.LCID }
								 where reportParameter.RepId == reportParameterData.RepId && !reportParameter.CtlSource.StartsWith("Form")
								 orderby reportParameter.ParmIndex
								 select new
								 {
									 Id = reportParameter.ParmId,
									 Name = reportParameter.ParmName,
									 Display = languageLayer.LangText ?? reportParameter.ParmCaption,
									 ControlSource = reportParameter.CtlSource,
									 ChildParm = reportParameter.ChildParm,
									 HideLabel = reportParameter.HideLabel,
								 })
								 .ToList();

			var dt = new DataTable("WorkBook");
			dt.Columns.AddRange(new[] { new DataColumn("Name", typeof(string)), new DataColumn("Value", typeof(string)) });

			foreach (var reportParameter in allParameters)
			{
				string displayValue;
				if (reportParameter.ControlSource.StartsWith("List") || reportParameter.ControlSource.StartsWith("Combo"))
				{
					// SingleOrDefault throws if more than one parameter names this control source
					// as its ChildParm.
					var childReportParameter = allParameters.SingleOrDefault(x => x.ChildParm == reportParameter.ControlSource);
					List<ListRecord> parameterRecords;
					if (childReportParameter != null)
					{
						// If the property is missing, GetProperty returns null and this line
						// throws.
						var childReportParameterValue = typeof(RepParmData).GetProperty(childReportParameter.ControlSource).GetValue(reportParameterData);
						// The value may arrive as an int or as a numeric string, for example "42"
						// becomes 42. A non-numeric string throws FormatException, and null stays
						// null.
						int? nullableChildReportParameterValue = childReportParameterValue as int?;
						if (!nullableChildReportParameterValue.HasValue && childReportParameterValue is string stringInt)
						{
							nullableChildReportParameterValue = int.Parse(stringInt);
						}

						parameterRecords = dataContext.RepParmGetListChild(reportParameterData.UID, childReportParameter.Id, nullableChildReportParameterValue, reportParameterData.ActiveCompId).Select(x => new ListRecord { RecId = x.RecId, RecText = x.RecText }).ToList();
					}
					else
					{
						parameterRecords = dataContext.RepParmGetList(reportParameterData.UID, reportParameter.Id, reportParameterData.LCID, reportParameterData.ActiveCompId, null, null).Select(x => new ListRecord { RecId = x.RecId, RecText = x.RecText }).ToList();
					}

					if (reportParameter.ControlSource.StartsWith("ListMulti"))
					{
						// Selected ids are matched to list records by parsing RecId. Ids with no
						// matching record are dropped, and each matched text goes on its own line.
						var selectedValue = dataContext.RepParmDataLists.Where(x => x.RepParmDataId == reportParameterData.RepParmDataId && x.RefType == reportParameter.Name && x.ValueId != null)
							.Select(x => x.ValueId).ToList()
							.Join(parameterRecords, x => x.Value, x => int.Parse(x.RecId), (x, y) => y.RecText);
						displayValue = string.Join(Environment.NewLine, selectedValue);
					}
					else
					{
						var parameterRecordValue = (string)typeof(RepParmData).GetProperty(reportParameter.ControlSource).GetValue(reportParameterData);
						// No matching record yields an empty string.
						var activeValue = parameterRecords.SingleOrDefault(x => x.RecId.ToString() == parameterRecordValue);
						if (activeValue != null)
						{
							displayValue = activeValue.RecText;
						}
						else
						{
							displayValue = "";
						}
					}
				}
				else
				{
					var parameterRecordValue = typeof(RepParmData).GetProperty(reportParameter.ControlSource).GetValue(reportParameterData);
					if (parameterRecordValue != null)
					{
						// Dates and numbers are formatted in the report's culture.
						displayValue = (string)Convert.ChangeType(parameterRecordValue, typeof(string), CultureInfo.GetCultureInfo(reportParameterData.LCID ?? 1033));
					}
					else
					{
						displayValue = "";
					}
				}

				// A hidden label blanks only the Name column; the row is still added.
				dt.Rows.Add(reportParameter.HideLabel ? "" : reportParameter.Display, displayValue);
			}

			return dt;
		}

		/// <summary>
		/// Gives the results of both list procedures one common shape.
		/// </summary>
		private class ListRecord
		{
			public string RecId { get; set; }
			public string RecText { get; set; }
		}
	}
}
