/*
 * Adds a front page to PDF report output. When the caller asks for one, it lists the report's
 * parameters with their localized captions and chosen values, exports that page to PDF and merges
 * it ahead of the printed PDF. The merged result is written back into the same stream before the
 * base AfterPrint runs. CreateDataSource builds the two-column table behind the page. It reads
 * each value from a RepParmData property named by the parameter's control source, and turns list
 * IDs into display text through the list lookups.
 */
namespace WorkBook.Report.Server.Handlers
{
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Web;

    public class FrontpageHandler : ReportHandler
    {

        /// <summary>
        /// Shared row shape for both list lookups, so the selection code below treats child and
        /// plain lists alike.
        /// </summary>
        private class ListRecord
        {
            public string RecId { get; set; }
            public string RecText { get; set; }
        }

        /// <summary>
        /// Runs once before the type is first used, so the PDF library is licensed before
        /// AfterPrint builds any MergeDocument.
        /// </summary>
        static FrontpageHandler()
        {
            ceTe.DynamicPDF.Document.AddLicense("YOUR-DYNAMICPDF-LICENSE-KEY");
        }

        public async override Task AfterPrint(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, string format, MemoryStream data, HttpContext httpContext)
        {
            if (reportParameterData == null)
            {
                throw new ArgumentNullException("reportParameterData");
            }
            if (dataContext == null)
            {
                throw new ArgumentNullException("dataContext");
            }
            // Only PDF output gets a front page, and "PDF" in any letter case matches; other
            // formats go straight to the base call with the stream untouched.
            if (reportParameterData.IncludeFrontpage && "pdf".Equals(format, StringComparison.OrdinalIgnoreCase))
            {
                if (data == null)
                {
                    throw new ArgumentNullException("data", "When the format specefied is pdf, a data stream is expected as well");
                }

                FrontpageReport report = new FrontpageReport();
                report.DataSource = this.CreateDataSource(reportParameterData, dataContext);
                IQueryable<RepParmDatasetResult> second = dataContext.RepParmDataset(new int?(reportParameterData.RepParmDataId));
                // Single throws unless exactly one ReportCaption row exists, and the same holds
                // for ReportUserName.
                report.Parameters["ReportName"].Value = second.Single<RepParmDatasetResult>(x => x.ParmName == "ReportCaption").Result;
                report.Parameters["User"].Value = second.Single<RepParmDatasetResult>(x => x.ParmName == "ReportUserName").Result;
                Parameter parameter = report.Parameters["Printed"];
                DateTime now = DateTime.UtcNow;
                // UtcNow is formatted with the "g" pattern (short date plus short time) of the
                // report's culture; a null LCID falls back to 1033, which is en-US.
                parameter.Value = now.ToString("g", CultureInfo.GetCultureInfo(reportParameterData.LCID ?? 1033));
                using (MemoryStream frontpageStream = new MemoryStream())
                {
                    report.ExportToPdf(frontpageStream, null);
                    // Rewound so PdfDocument reads the exported front page from its start.
                    frontpageStream.Seek(0, SeekOrigin.Begin);
                    using (MemoryStream orginalData = new MemoryStream())
                    {
                        // The original PDF is copied out first because data is truncated and
                        // redrawn below; the merge must read from this separate copy.
                        data.Seek(0, SeekOrigin.Begin);
                        await data.CopyToAsync(orginalData);
                        orginalData.Seek(0, SeekOrigin.Begin);
                        ceTe.DynamicPDF.Merger.MergeDocument document = new ceTe.DynamicPDF.Merger.MergeDocument(new ceTe.DynamicPDF.Merger.PdfDocument(frontpageStream));
                        // UseOutlines makes viewers open the merged file with its bookmarks panel
                        // showing.
                        document.InitialPageMode = ceTe.DynamicPDF.PageMode.UseOutlines;
                        document.Producer = "WorkBook Report System";
                        // The original is appended after the front page, so the front page comes
                        // first; EmbeddedFiles keeps any files attached to the original.
                        document.Append(new ceTe.DynamicPDF.Merger.PdfDocument(orginalData), new ceTe.DynamicPDF.Merger.MergeOptions { EmbeddedFiles = true });
                        // Truncating first ensures no bytes from a longer original stay after the
                        // merged output.
                        data.SetLength(0);
                        document.Draw(data);
                    }
                }
            }
            await base.AfterPrint(reportParameterData, dataContext, format, data, httpContext);
        }

        /// <summary>
        /// Builds a "WorkBook" table of Name/Value strings, one row per non-Form parameter of the
        /// report, in ParmIndex order.
        /// </summary>
        private DataTable CreateDataSource(RepParmData reportParameterData, ReportDataClassesDataContext dataContext)
        {
            // This is an inner join, so a parameter with no language-layer row for ObjectType 9
            // and the report's LCID is left out entirely; ParmCaption only fills in when LangText
            // is null.
            var datas = (from reportParameter in dataContext.RepParms
                         join languageLayer in dataContext.LanguageLayerLookups on new { ObjectId = reportParameter.ParmId, ObjectType = 9, LCID = reportParameterData.LCID ?? 1033 } equals new { languageLayer.ObjectId, languageLayer.ObjectType, languageLayer.LCID }
                         where ((reportParameter.RepId == reportParameterData.RepId) && (!reportParameter.CtlSource.StartsWith("Form")))
                         orderby reportParameter.ParmIndex
                         select new
                         {
                             Id = reportParameter.ParmId,
                             Name = reportParameter.ParmName,
                             Display = languageLayer.LangText ?? reportParameter.ParmCaption,
                             ControlSource = reportParameter.CtlSource,
                             reportParameter.ChildParm,
                             reportParameter.HideLabel
                         }).ToList();


            var dt = new DataTable("WorkBook");

            dt.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("Name", typeof(string)),
                new DataColumn("Value", typeof(string)),
            });

            foreach (var reportParameter in datas)
            {
                string data;
                if (reportParameter.ControlSource.StartsWith("List") || reportParameter.ControlSource.StartsWith("Combo"))
                {
                    // Finds the parameter whose ChildParm names this one's control source; that
                    // parameter's selected value filters this list. If more than one matches,
                    // SingleOrDefault throws.
                    var childParm = datas.SingleOrDefault(x => x.ChildParm == reportParameter.ControlSource);
                    List<ListRecord> dataList;
                    if (childParm != null)
                    {
                        // Control sources are RepParmData property names read by reflection. The
                        // value may already be an int? or may be a string; a string is parsed, so
                        // "42" becomes 42, and non-numeric text throws.
                        var childSelectedValue = typeof(RepParmData).GetProperty(childParm.ControlSource).GetValue(reportParameterData);
                        var childSelectedId = childSelectedValue as int?;


                        if (childSelectedId == null && childSelectedValue is string)
                        {
                            childSelectedId = int.Parse((string)childSelectedValue);
                        }
                        dataList = dataContext.RepParmGetListChild(reportParameterData.UID, childParm.Id, childSelectedId, reportParameterData.ActiveCompId).Select(x => ( new ListRecord { RecId = x.RecId, RecText = x.RecText })).ToList();
                    }
                    else
                    {
                        dataList = dataContext.RepParmGetList(reportParameterData.UID, reportParameter.Id, reportParameterData.LCID, reportParameterData.ActiveCompId, null, null).Select(x => (new ListRecord { RecId = x.RecId, RecText = x.RecText })).ToList();
                    }

                    if (reportParameter.ControlSource.StartsWith("ListMulti"))
                    {
                        // Multi-select choices live in RepParmDataLists rows keyed by this print's
                        // RepParmDataId and the parameter name; rows with no ValueId are ignored.
                        var selectedValues = dataContext.RepParmDataLists.Where(x => x.RepParmDataId == reportParameterData.RepParmDataId && x.RefType == reportParameter.Name && x.ValueId != null).Select(x => x.ValueId).ToList();



                        // Each stored ValueId is matched to the list row whose RecId parses to the
                        // same int, and the labels are joined one per line. For example, IDs 3 and
                        // 7 against {3:"A", 7:"B"} give "A" and "B" on two lines.
                        var selectedLabels = selectedValues.Join(dataList, x => x.Value, x => int.Parse(x.RecId), (x, y) => y.RecText);
                        data = string.Join(Environment.NewLine, selectedLabels);
                    }
                    else
                    {
                        // A single selection is stored as text and compared to each RecId's text;
                        // no match leaves the value empty.
                        string selectedValue = (string)typeof(RepParmData).GetProperty(reportParameter.ControlSource).GetValue(reportParameterData);
                        var selected = dataList.SingleOrDefault(x => x.RecId.ToString() == selectedValue);
                        if (selected != null)
                        {
                            data = selected.RecText;
                        }
                        else
                        {
                            data = "";
                        }

                    }
                }
                else
                {
                    var value = typeof(RepParmData).GetProperty(reportParameter.ControlSource).GetValue(reportParameterData);
                    if (value != null)
                    {
                        // Non-list values go through the report culture, so numbers and dates
                        // follow the LCID; null becomes an empty string.
                        data = (string)Convert.ChangeType(value, typeof(string), CultureInfo.GetCultureInfo(reportParameterData.LCID ?? 1033));
                    }
                    else
                    {
                        data = "";
                    }
                    
                }
                // HideLabel blanks only the Name cell; the value row is still printed.
                dt.Rows.Add(new[]
                {
                        reportParameter.HideLabel ? "" : reportParameter.Display,
                        data
                    });
            }
            return dt;
        }
    }
}
