/*
 * Builds DevExpress reports from layouts and data kept in a reporting database, and keeps the
 * translations of the layouts' static texts. GetReport checks a saved parameter set against the
 * chosen layout and loads the stored layout. It fills a DataSet by running the report's stored
 * procedure once per data source and copies the saved parameter values into hidden report
 * parameters. It then calls LocalizeReport, which swaps in control texts for the requested LCID.
 * ScanAndLocalizeReport fills the RepLayoutControlText rows that LocalizeReport reads.
 * AddWatermark and VerifyDatabase each stand alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.XtraReports.Parameters;
using System.IO;

namespace WorkBook.Server.Reporting {
    public class ReportHelper {
        /// <summary>
        /// Returns the report ready to render, or null with errorMessage set when a check fails; on
        /// success errorMessage is null. The checks run in order: parameter set exists, report has
        /// a usable layout, layout exists, layout belongs to the same report.
        /// </summary>
        public static XtraReport GetReport(string connectionString, int repParmDataId, int layoutId, int lcid, out string errorMessage) {
            var dc = new ReportingDataClassesDataContext(connectionString);
            var repdata = dc.RepParmDatas.SingleOrDefault(x => x.RepParmDataId == repParmDataId);
            XtraReport report;
            if (repdata == null) {
                errorMessage = "Invalid RepParmDataId";
                return null;
            }
            // Counts active layouts of the report that are either shared (no CompId) or belong to
            // the company of the employee whose EmpId equals the parameter set's UID. A count of
            // zero stops here, before the requested layout is looked up.
            if (dc.RepLayouts.Count(x => x.IsActive == true && x.RepId == repdata.RepId && (x.CompId == null || x.CompId == (dc.Emps.SingleOrDefault(y => y.EmpId == repdata.UID)).CompId)) == 0) {
                errorMessage = "No Layouts exist for this Report!";
                return null;
            }
            var layout = dc.RepLayouts.SingleOrDefault(x => x.LayoutId == layoutId);
            if (layout == null) {
                errorMessage = "Invalid Layout";
                return null;
            }
            if (layout.RepId != repdata.RepId) {
                errorMessage = "The Repparmdata does not match the Layout's report id";
                return null;
            }
            // The layout's ReportStructure bytes hold the saved report definition, which is
            // rebuilt into an XtraReport.
            MemoryStream memoryStream = new MemoryStream(layout.ReportStructure.ToArray());
            report = XtraReport.FromStream(memoryStream, true);
            memoryStream.Close();
            var ds = new DataSet();
            ds.DataSetName = "WorkBook";
            int ndataset = 1;
            // A DataSourceNumber of 1 or less keeps a single data source; a larger value is used
            // as the number of result sets to fetch.
            if ((dc.Reps.SingleOrDefault(x => x.RepId == repdata.RepId)).DataSourceNumber > 1) ndataset = (int)(dc.Reps.SingleOrDefault(x => x.RepId == repdata.RepId)).DataSourceNumber;
            if (ndataset == 1) {
                var con = new SqlConnection(connectionString);
                con.Open();

                // The stored procedure name comes from the report list of the parameter set's
                // user, so the report must appear in that list. With one source the procedure gets
                // only the RepParmDataId, and its result fills a table named "Table".
                string commandString = "exec " + dc.RepUserReportList(repdata.UID).SingleOrDefault(x => x.RepId == repdata.RepId).RepStoredProcedure + " " + repdata.RepParmDataId;
                var sda = new SqlDataAdapter(commandString, con);
                sda.Fill(ds, "Table");
                sda.Dispose();
                con.Dispose();

            } else {
                var con = new SqlConnection(connectionString);
                con.Open();

                string commandString = string.Empty;
                string commandString2 = dc.RepUserReportList(repdata.UID).SingleOrDefault(x => x.RepId == repdata.RepId).RepStoredProcedure;

                // The condition (1 + x) <= (ndataset + 1) runs x from 1 to ndataset. For ndataset
                // = 3, procedure P and id 42 it builds "exec P 42, 1;exec P 42, 2;exec P 42, 3;".
                for (int x = 1; (1 + x) <= (ndataset + 1); x++) {
                    commandString = commandString + "exec " + commandString2 + " " + repdata.RepParmDataId + ", " + x + ";";
                }
                var sda = new SqlDataAdapter();
                sda.SelectCommand = new SqlCommand(commandString, con);
                // One batch returns several result sets. The adapter fills them as Table, Table1,
                // Table2 and so on, in the order of the exec calls.
                sda.Fill(ds);
                sda.SelectCommand.Dispose();
                sda.Dispose();
                con.Dispose();
            }

            report.DataSource = ds;
            // Spaces are removed from the layout name, so "Sales Summary" becomes "SalesSummary".
            report.Name = layout.LayoutName.Replace(" ", string.Empty);
            var parms = dc.RepParmDataset(repParmDataId).ToArray();
            foreach (var item in parms) {
                // A parameter already defined in the layout with the same name is reused and
                // updated. Otherwise a new one is created and added after the switch.
                Parameter parameter = report.Parameters.SingleOrDefault(x => x.Name == item.ParmName);
                if (parameter == null) {
                    parameter = new Parameter();
                }
                parameter.Name = item.ParmName;
                // Database type codes map to report parameter types, and any unlisted code becomes
                // String. MONEY maps to Double.
                switch (item.DataType) {
                    case "TEXT":
                        parameter.ParameterType = ParameterType.String;
                        break;
                    case "INT":
                        parameter.ParameterType = ParameterType.Int32;
                        break;
                    case "DATE":
                        parameter.ParameterType = ParameterType.DateTime;
                        break;
                    case "BIT":
                        parameter.ParameterType = ParameterType.Boolean;
                        break;
                    case "MONEY":
                        parameter.ParameterType = ParameterType.Double;
                        break;
                    default:
                        parameter.ParameterType = ParameterType.String;
                        break;
                }
                parameter.Value = item.Result;
                parameter.Description = item.ParmCaption;
                // The parameters only carry the saved values into the report, so they are hidden
                // from the user.
                parameter.Visible = false;
                if (!report.Parameters.Contains(parameter)) {
                    report.Parameters.Add(parameter);
                }
            }
            // Localization runs last, after the layout is loaded and bound, so translated texts
            // replace the texts stored in the layout.
            LocalizeReport(dc, report, lcid, layoutId);
            errorMessage = null;
            return report;
        }

        /// <summary>
        /// Configures the report's existing watermark from the RepWatermarks row with the given
        /// RecId. If no row matches, the method returns and the watermark is left unchanged.
        /// </summary>
        public static void AddWatermark(ReportingDataClassesDataContext dc, XtraReport report, int watermarkId) {
            var wm = report.Watermark;
            var repWatermark = dc.RepWatermarks.SingleOrDefault(x => x.RecId == watermarkId);
            if (repWatermark == null) return;
            // VerticalAlignment 1, 2, 3 selects top, middle or bottom, and HorizontalAlignment 1,
            // 2, 3 selects left, center or right. For example, 3 and 2 give BottomCenter. Any
            // other value leaves ImageAlign as it was.
            switch (repWatermark.VerticalAlignment) {
                case 1:
                    switch (repWatermark.HorizontalAlignment) {
                        case 1:
                            wm.ImageAlign = ContentAlignment.TopLeft;
                            break;
                        case 2:
                            wm.ImageAlign = ContentAlignment.TopCenter;
                            break;
                        case 3:
                            wm.ImageAlign = ContentAlignment.TopRight;
                            break;
                    }
                    break;
                case 2:
                    switch (repWatermark.HorizontalAlignment) {
                        case 1:
                            wm.ImageAlign = ContentAlignment.MiddleLeft;
                            break;
                        case 2:
                            wm.ImageAlign = ContentAlignment.MiddleCenter;
                            break;
                        case 3:
                            wm.ImageAlign = ContentAlignment.MiddleRight;
                            break;
                    }
                    break;
                case 3:
                    switch (repWatermark.HorizontalAlignment) {
                        case 1:
                            wm.ImageAlign = ContentAlignment.BottomLeft;
                            break;
                        case 2:
                            wm.ImageAlign = ContentAlignment.BottomCenter;
                            break;
                        case 3:
                            wm.ImageAlign = ContentAlignment.BottomRight;
                            break;
                    }
                    break;
            }
            // InFront is the inverse of ShowBehind. When InFront is true, the image is drawn over
            // the content.
            wm.ShowBehind = !repWatermark.InFront;
            wm.PageRange = repWatermark.PageRange;
            wm.ImageTiling = repWatermark.Tiling;
            // SizeMode 1, 2, 3 maps to Clip, Stretch or Zoom. Other values keep the current view
            // mode.
            switch (repWatermark.SizeMode) {
                case 1:
                    wm.ImageViewMode = DevExpress.XtraPrinting.Drawing.ImageViewMode.Clip;
                    break;
                case 2:
                    wm.ImageViewMode = DevExpress.XtraPrinting.Drawing.ImageViewMode.Stretch;
                    break;
                case 3:
                    wm.ImageViewMode = DevExpress.XtraPrinting.Drawing.ImageViewMode.Zoom;
                    break;
            }
            wm.ImageTransparency = repWatermark.Transparency;
            MemoryStream memoryStream = new MemoryStream(repWatermark.ImageData.ToArray());
            wm.Image = Image.FromStream(memoryStream);
        }

        /// <summary>
        /// Records the static texts of a layout's controls for translation, reusing existing rows
        /// of this layout matched by control name so their ControlId and translations survive.
        /// </summary>
        public static void ScanAndLocalizeReport(ReportingDataClassesDataContext dc, XtraReport report, int layoutId) {
            var newRecords = new List<RepLayoutControlText>();
            var bands = report.Bands;
            foreach (Band band in bands) {
                // Only controls placed directly in a band are scanned, and only if they have text.
                // Controls nested inside other controls are not visited.
                var controls = from XRControl control in band.Controls where !String.IsNullOrEmpty(control.Text) select control;
                foreach (var control in controls) {
                    // Controls whose Text property is data bound show data, not static text, so
                    // they are not recorded.
                    if (control.DataBindings.Cast<DevExpress.XtraReports.UI.XRBinding>().Where(x => x.PropertyName.ToLower() == "text").Count() > 0) continue;

                    var record = dc.RepLayoutControlTexts.SingleOrDefault(x=>x.ControlName==control.Name && x.LayoutId==layoutId);
                    if (record == null) {
                        record = new RepLayoutControlText();
                    }
                    // Existing rows are tracked by the data context, so changing these fields
                    // makes SubmitChanges update them in place.
                    record.ControlName = control.Name;
                    record.SourceText = control.Text;
                    record.LayoutId = layoutId;
                    newRecords.Add(record);
                }
            }
            // Deletes this layout's rows whose control name no longer matches any scanned control.
            dc.RepLayoutControlTexts.DeleteAllOnSubmit(from y in dc.RepLayoutControlTexts where y.LayoutId == layoutId && !(from x in newRecords select x.ControlName).Contains(y.ControlName) select y);
            // New rows still have the default ControlId of 0 and need an insert. Rows loaded from
            // the database are already tracked and are only updated.
            dc.RepLayoutControlTexts.InsertAllOnSubmit(newRecords.Where(x => x.ControlId==0));
            dc.SubmitChanges();
            
        }


        /// <summary>
        /// Joins each control text row to its language rows, keeping only this layout and LCID and
        /// only translations that are neither null nor empty. Controls with no match keep their
        /// text.
        /// </summary>
        public static void LocalizeReport(ReportingDataClassesDataContext dc, DevExpress.XtraReports.UI.XtraReport report, int lcid, int layoutId) {
            // The query runs again against the database for every control it is applied to below.
            var query = from c in dc.RepLayoutControlTexts join o in dc.RepLayoutControlTextLangs on c.ControlId equals o.ControlId select new { c, o } into ph where (ph.c.LayoutId == layoutId) && ((ph.o.LCID == lcid) && (ph.o.LangText != string.Empty)) && (ph.o.LangText != null) select new { ph.c.ControlName, ph.c.SourceText, ph.o.LangText };
            var bands = report.Bands;
            foreach (Band band in bands) {
                // As in ScanAndLocalizeReport, only controls placed directly in each band are
                // visited.
                foreach (XRControl control in band.Controls) {
                    // Matching is by control name within the layout; SingleOrDefault throws if more than one
                    // row matches a name for this LCID.
                    var result = query.SingleOrDefault(x => x.ControlName == control.Name);
                    if (result != null) {
                        control.Text = result.LangText;
                    }
                }
            }
        }


        /// <summary>
        /// Returns true with an empty message when the database can be reached and has all three
        /// reporting tables. Otherwise it returns false with a message about the first problem
        /// found.
        /// </summary>
        public static bool VerifyDatabase(string connectionString, out string message) {
            SqlConnection conn;
            try {
                conn = new SqlConnection(connectionString); 
                conn.Open();
            } catch {
                message = "Could not connect";
                return false; }
            // GetSchema restrictions for "Tables" go in the order catalog, schema, table name.
            // Only the table name is set, so a table of that name in any schema matches.
            string[] restrictions = new string[3];
            restrictions[2] = "RepLayout";
            DataTable dt = conn.GetSchema("Tables", restrictions);
            if (dt.Rows.Count == 0) {
                dt.Dispose();
                conn.Dispose();
                message = "Table RepLayout does not exist!";
                return false;
            }
            // The tables are checked in the order RepLayout, RepLayoutControlText,
            // RepLayoutControlTextLang, and checking stops at the first missing one.
            restrictions[2] = "RepLayoutControlText";
            dt = conn.GetSchema("Tables", restrictions);
            if (dt.Rows.Count == 0) {
                dt.Dispose();
                conn.Dispose();
                message = "Table RepLayoutControlText does not exist!";
                return false;
            }
            restrictions[2] = "RepLayoutControlTextLang";
            dt = conn.GetSchema("Tables", restrictions);
            if (dt.Rows.Count == 0) {
                dt.Dispose();
                conn.Dispose();
                message = "Table RepLayoutControlTextLang does not exist!";
                return false;
            }
            message = string.Empty;
            return true;
        }
    }
}
