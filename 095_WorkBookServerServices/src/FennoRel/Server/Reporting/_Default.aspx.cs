/*
 * Serves stored reports as downloadable documents, choosing the report rows and layouts from
 * query-string values. Page_Load opens the data context and checks the database through
 * ReportHelper, then reads repparmdataid. Several comma-separated ids, or any multi value, make a
 * batch: each id is paired with a layout, built by ReportHelper.GetReport, and all pages are
 * merged into one PDF. A single id is exported in the format named by type. The dc field is
 * created in Page_Load, read by LayoutId and by both print methods for watermarks, and disposed in
 * OnUnload, so those members work only after Page_Load has created it.
 */
namespace FennoRel.Server.Reporting
{
	using System;
	using System.Collections.Generic;
	using System.Configuration;
	using System.Data;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using DevExpress.XtraReports.UI;
	using WorkBook.Server.Reporting;

	public class _Default : System.Web.UI.Page
	{
		/// <summary>
		/// Created at the start of Page_Load and disposed in OnUnload; the LayoutId lookup and
		/// ReportHelper.AddWatermark both go through it.
		/// </summary>
		private ReportingDataClassesDataContext dc;

		private string ConnectionString
		{
			get { return ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString; }
		}

		/// <summary>
		/// Locale id passed to GetReport; 0 when lcid is absent, while a non-numeric value makes
		/// int.Parse throw a FormatException that this getter does not catch.
		/// </summary>
		private int Lcid
		{
			get { return Request["lcid"]!=null ? int.Parse(Request["lcid"]) : 0; }
		}

		/// <summary>
		/// An explicit layoutid wins; otherwise the layout comes from the RepParmDatas row whose id
		/// equals repparmdataid, with a null column giving 0. Every failure also gives 0:
		/// layoutid=abc, a non-numeric repparmdataid, no matching row, or more than one matching
		/// row.
		/// </summary>
		private int LayoutId
		{
			get
			{
				int ret;
				if (!string.IsNullOrEmpty(Request["layoutid"]))
				{
					try { ret = int.Parse(Request["layoutid"]); }
					catch { ret = 0; }
				}
				else
				{
					// When no row matches, SingleOrDefault returns null, so reading .LayoutId
					// throws and the catch turns that into 0.
					try { ret = dc.RepParmDatas.Where(x => x.RepParmDataId == int.Parse(Request["repparmdataid"])).SingleOrDefault().LayoutId.GetValueOrDefault(0);}
					catch { ret = 0; }
				}
				return ret;
			}
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			// The connection is opened explicitly so that an unreachable database is reported as a
			// 500 carrying the exception text before any other work is done.
			dc = new ReportingDataClassesDataContext(ConnectionString);

			try { dc.Connection.Open(); }
			catch (Exception ex)
			{
				Response.StatusCode = 500;
				Response.StatusDescription = ex.Message;
				Response.Write(ex.Message);
				return;
			}

			string errorMessage;
			// On failure only the message is written, under the default status code, and the
			// request ends.
			if (!ReportHelper.VerifyDatabase(ConnectionString, out errorMessage))
			{
				Response.Write(errorMessage);
				return;
			}
			
			if (string.IsNullOrEmpty(Request["repparmdataid"]))
			{
				Response.StatusCode = 400;
				Response.StatusDescription = "Missing Rep Paramter Dataid";
				Response.Write("Missing Rep Paramter Dataid");
				return;
			}

			// Any multi value, or a list such as "12,15", selects batch mode.
			bool isBatch = this.Request["multi"] != null || Request["repparmdataid"].Contains(',');

			// Reading LayoutId here already queries dc, because layoutid is absent; a single
			// request whose stored row gives no layout is marked 400.
			if (string.IsNullOrEmpty(Request["layoutid"]))
			{
				if (LayoutId == 0 && !isBatch)
				{
					Response.StatusCode = 400;
					Response.StatusDescription = "Missing LayoutID";
				}
			}

			if (isBatch)
			{
				// batch processing
				List<int> ids = new List<int>();
				// Must end with exactly one entry per id; the check after the loop rejects any
				// other count.
				List<int> layoutIds = new List<int>();
				try
				{
					foreach (var item in Request["repparmdataid"].Split(','))
					{
						ids.Add(int.Parse(item));

						// Layouts come from one of three sources. With no layoutid, each id's own
						// stored layout is looked up. A single layoutid is repeated for every id.
						// A comma list is parsed in full once, on the first id. For example,
						// repparmdataid=3,4 with layoutid=7,8 gives layouts [7,8], and with
						// layoutid=7 gives [7,7].
						if (string.IsNullOrEmpty(Request["layoutid"]))
							layoutIds.Add(dc.RepParmDatas.Where(x => x.RepParmDataId == int.Parse(item)).SingleOrDefault().LayoutId.GetValueOrDefault(0));
						else if (!Request["layoutid"].Contains(','))
							layoutIds.Add(int.Parse(Request["layoutid"]));
						else if (layoutIds.Count == 0)
							foreach (var layoutIdVar in Request["layoutid"].Split(','))
								layoutIds.Add(int.Parse(layoutIdVar));
					}
				}
				catch (Exception ex)
				{
					Response.StatusCode = 400;
					Response.StatusDescription = "Error in the batch print parsing:\n" + ex.Message;
					Response.Write("Error in the batch print parsing:\n" + ex.Message);
					return;
				}

				// Only a comma layout list can cause a mismatch, e.g. ids 3,4,5 with layoutid=7,8
				// gives three ids but two layouts.
				if (ids.Count != layoutIds.Count)
				{
					Response.StatusCode = 400;
					Response.StatusDescription = "Unbalanced amount of Id's";
					Response.Write("Unbalanced amount of id's");
				}
				else
				{
					List<XtraReport> reports = new List<XtraReport>();
					for (int count = 0; count < ids.Count; count++)
					{
						// GetReport reports failure through errorMessage, so the first non-null
						// message ends the batch with a 500 and nothing is printed.
						reports.Add(ReportHelper.GetReport(ConnectionString, ids[count], layoutIds[count], Lcid, out errorMessage));
						if (errorMessage != null)
						{
							Response.StatusCode = 500;
							Response.StatusDescription = errorMessage;
							return;
						}
					}
					// Reports are merged in the same order as the ids in repparmdataid.
					PrintAndCloseMultipleReports(reports.ToArray());
				}
			}
			else
			{
				int repId;
				int layoutId;
				try
				{
					// Because LayoutId catches its own errors, the catch below only sees a
					// repparmdataid that is not a single integer.
					repId = int.Parse(Request["repparmdataid"]);
					layoutId = LayoutId;
				}
				catch
				{
					Response.StatusCode = 400;
					Response.StatusDescription = "Not a valid number";
					return;
				}

				// Unlike in the batch loop, failure here is detected by a null report, not by
				// errorMessage.
				var report = ReportHelper.GetReport(ConnectionString, repId, layoutId, Lcid, out errorMessage);
				if (report == null)
				{
					Response.StatusCode = 500;
					Response.Write(errorMessage);
				}
				else
					PrintAndCloseSingleReport(report, Request["type"]);
			}
		}

		/// <summary>
		/// Builds each report's document, watermarks it (watermark query value, 0 when absent) and
		/// appends its pages to one printing system, which is then exported as a single PDF. Page
		/// numbers continue across reports unless resetpagenumbers is given. The subject collects
		/// the report names, e.g. "A,B".
		/// </summary>
		private void PrintAndCloseMultipleReports(params XtraReport[] reports)
		{
			var printingSystemAll = new DevExpress.XtraPrinting.PrintingSystem();
			var options = new DevExpress.XtraPrinting.PdfExportOptions();

			printingSystemAll.ContinuousPageNumbering = this.Request["resetpagenumbers"] == null;

			foreach (var report in reports)
			{
				ReportHelper.AddWatermark(dc, report, this.Request["watermark"] != null ? int.Parse(this.Request["watermark"]) : 0);
				report.CreateDocument();
				printingSystemAll.Pages.AddRange(report.Pages);
				// A comma is added only before the second and later names, so one report named A
				// gives "A".
				options.DocumentOptions.Subject += (string.IsNullOrEmpty(options.DocumentOptions.Subject) ? "" : ",") + report.Name;
			}

			MemoryStream stream = new MemoryStream();
			options.DocumentOptions.Application = "FennoRel Web Printer";
			options.DocumentOptions.Author = "FennoRel Software A/S";
			options.DocumentOptions.Title += "Multi Report Document";
			// When a print value is present, the PDF asks to open the print dialog.
			options.ShowPrintDialogOnOpen = Request["print"] == null ? false : true;
			printingSystemAll.ExportToPdf(stream, options);
			Response.AddHeader("Content-Disposition", "filename=MultipleReports.pdf");
			Response.AddHeader("Content-Length", stream.Length.ToString());
			Response.ContentType = "application/pdf";
			Response.BinaryWrite(stream.ToArray());
			Response.Cache.SetCacheability(HttpCacheability.NoCache);
			stream.Close();
			Response.Flush();
		}

		/// <summary>
		/// Exports one report in the format named by type, compared case-insensitively. A null type
		/// gives pdf, and an unknown value reaches default, which produces the same PDF. Each case
		/// fills stream and sets headers, and the shared tail then writes the stream out. The xls
		/// and xml cases skip the layout and cast DataSource to DataSet, which throws
		/// InvalidCastException if it holds anything else.
		/// </summary>
		private void PrintAndCloseSingleReport(XtraReport report, string type)
		{
			MemoryStream stream = new MemoryStream();

			// The watermark is added before the switch, so it is in place before any layout
			// export.
			ReportHelper.AddWatermark(dc, report, this.Request["watermark"] != null ? int.Parse(this.Request["watermark"]) : 0);

			switch (type != null ? type.ToLower() : "pdf")
			{
				case "csv":
					{
						var options = new DevExpress.XtraPrinting.CsvExportOptions();
						options.Encoding = System.Text.Encoding.UTF8;
						options.Separator = ",";
						report.ExportToCsv(stream, options);
						Response.AddHeader("Content-Disposition", "filename=" + report.Name + ".csv");
						Response.AddHeader("Content-Length", stream.Length.ToString());
						Response.ContentType = "text/comma-separated-values";
						break;
					}

				case "html":
					{
						var options = new DevExpress.XtraPrinting.HtmlExportOptions();
						options.Title = report.Name;
						report.ExportToHtml(stream, options);
						Response.AddHeader("Content-Disposition", "filename=" + report.Name + ".html");
						Response.AddHeader("Content-Length", stream.Length.ToString());
						Response.ContentType = "text/html";
						break;
					}

				case "image":
					{
						var options = new DevExpress.XtraPrinting.ImageExportOptions();
						options.Format = System.Drawing.Imaging.ImageFormat.Png;
						options.ExportMode = DevExpress.XtraPrinting.ImageExportMode.SingleFile;
						report.ExportToImage(stream, options);
						Response.AddHeader("Content-Disposition", "filename=" + report.Name + ".png");
						Response.AddHeader("Content-Length", stream.Length.ToString());
						Response.ContentType = "image/png";
						break;
					}

				case "mht":
					{
						var options = new DevExpress.XtraPrinting.MhtExportOptions();
						options.Title = report.Name;
						report.ExportToMht(stream, options);
						Response.AddHeader("Content-Disposition", "filename=" + report.Name + ".mht");
						Response.AddHeader("Content-Length", stream.Length.ToString());
						Response.ContentType = "text/mht";
						break;
					}

				case "pdf":
					{
						var options = new DevExpress.XtraPrinting.PdfExportOptions();
						options.DocumentOptions.Application = "FennoRel Web Printer";
						options.DocumentOptions.Author = "FennoRel Software A/S";
						options.DocumentOptions.Title = report.Name;
						options.DocumentOptions.Subject = report.Name;
						options.ShowPrintDialogOnOpen = Request["print"] == null ? false : true;
						report.ExportToPdf(stream, options);
						Response.AddHeader("Content-Disposition", "filename=" + report.Name + ".pdf");
						Response.AddHeader("Content-Length", stream.Length.ToString());
						Response.ContentType = "application/pdf";
						break;
					}

				case "rtf":
					{
						var options = new DevExpress.XtraPrinting.RtfExportOptions();
						options.ExportMode = DevExpress.XtraPrinting.RtfExportMode.SingleFile;
						report.ExportToRtf(stream, options);
						Response.AddHeader("Content-Disposition", "filename=" + report.Name + ".rtf");
						Response.AddHeader("Content-Length", stream.Length.ToString());
						Response.ContentType = "application/rtf";
						break;
					}

				case "text":
					{
						var options = new DevExpress.XtraPrinting.TextExportOptions();
						options.Encoding = System.Text.Encoding.UTF8;
						options.Separator = ",";
						report.ExportToText(stream, options);
						Response.AddHeader("Content-Disposition", "filename=" + report.Name + ".txt");
						Response.AddHeader("Content-Length", stream.Length.ToString());
						Response.ContentType = "text/text";
						break;
					}

				case "xls":
					{
						UTF8Encoding encoding = new UTF8Encoding();
						// Produces an HTML table built from the first DataTable, encoded as UTF-8
						// and served with an Excel content type.
						Byte[] buffer = encoding.GetBytes(ExportDataSetToExcel((DataSet)report.DataSource));

						// Replaces the empty stream with one over the buffer, so the shared tail
						// writes these bytes.
						stream = new MemoryStream(buffer);
						Response.AddHeader("Content-Disposition", "filename=" + report.Name + ".xls");
						Response.AddHeader("Content-Length", stream.Length.ToString());
						Response.ContentType = "application/vnd.ms-excel";
						break;
					}

				case "xlsx":
					{
						var options = new DevExpress.XtraPrinting.XlsxExportOptions();
						options.ExportHyperlinks = true;
						options.SheetName = report.Name;
						report.ExportToXlsx(stream, options);
						Response.AddHeader("Content-Disposition", "filename=" + report.Name + ".xlsx");
						Response.AddHeader("Content-Length", stream.Length.ToString());
						Response.ContentType = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
						break;
					}

				// WriteXml writes every table of the DataSet, not only the first.
				case "xml":
					{
						((DataSet)report.DataSource).WriteXml(stream);
						Response.ContentType = "text/xml";
						Response.AddHeader("Content-Disposition", "filename=" + report.Name + ".xml");
						Response.AddHeader("Content-Length", stream.Length.ToString());
						break;
					} 

				default:
					{
						var options = new DevExpress.XtraPrinting.PdfExportOptions();
						options.DocumentOptions.Application = "FennoRel Web Printer";
						options.DocumentOptions.Author = "FennoRel Software A/S";
						options.DocumentOptions.Title = report.Name;
						options.DocumentOptions.Subject = report.Name;
						options.ShowPrintDialogOnOpen = Request["print"] == null ? false : true;
						report.ExportToPdf(stream, options);
						Response.AddHeader("Content-Disposition", "filename=" + report.Name + ".pdf");
						Response.AddHeader("Content-Length", stream.Length.ToString());
						Response.ContentType = "application/pdf";
						break;
					}
			}

			// The stream already holds every exported byte, so disposing the report before writing
			// loses nothing.
			report.Dispose();
			// MemoryStream.WriteTo copies the whole buffer whatever its position, so no stream
			// needs rewinding after export.
			stream.WriteTo(Response.OutputStream);
			Response.Cache.SetCacheability(HttpCacheability.NoCache);
			stream.Dispose();
			Response.Flush();
		}

		/// <summary>
		/// dc is null when Page_Load never got as far as creating it.
		/// </summary>
		protected override void OnUnload(EventArgs e)
		{
			if (dc != null)
				dc.Dispose();
			base.OnUnload(e);
		}

		/// <summary>
		/// Renders only ds.Tables[0] through a DataGrid into HTML markup and ignores other tables.
		/// A DataSet with no tables throws at the indexer.
		/// </summary>
		private string ExportDataSetToExcel(DataSet ds)
		{
			string s;
			using (StringWriter sw = new StringWriter())
			{
				using (HtmlTextWriter htw = new HtmlTextWriter(sw))
				{
					DataGrid dg = new DataGrid();
					dg.DataSource = ds.Tables[0];
					dg.DataBind();
					dg.RenderControl(htw);
					// Captured after RenderControl has written into sw and before the writers are
					// disposed.
					s = sw.ToString();
				}
				return s;
			}
		}
	}
}
