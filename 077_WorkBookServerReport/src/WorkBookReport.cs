/*
 * Builds a DevExpress report from a stored or blank layout, fills its data source and hidden
 * parameters through ServerReportDataAccess, and can localize control texts, add a watermark and
 * store the layout again. LoadLayout adds two hidden parameters, ConnectionString and
 * RepParmDataId, and LoadParameters, run by LoadData, keeps them while pruning the rest. Printing
 * raises BeforePrint, which rebuilds DataAccess from those parameters and passes it to subreport
 * controls. After LocalizeAndInsertWatermark has run, both SaveLayout overloads throw. Disposal
 * deletes the temporary parameter data keyed by RepParmDataId.
 */
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using ServiceStack;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Data.Linq;
using System.IO;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Threading;
using System.Threading.Tasks;

namespace WorkBook.Server.Report
{
    /// <summary>
    /// A report whose data, parameters, watermark and cleanup all hang off DataAccess and
    /// RepParmDataId.
    /// </summary>
    public class WorkBookReport : XtraReport
    {
        /// <summary>
        /// Each of these characters is replaced by a space in localized text before it is assigned
        /// to a control.
        /// </summary>
        private static char[] IllegalCharacters = new char[] { '{', '}' };

        #region [Properties]
        public string ReportLayoutName { get; set; }
        public int ReportID { get; set; }
        public int LayoutID { get; set; }
        /// <summary>
        /// Keys the data source, the report parameters, the watermark lookup and the temporary data
        /// deleted in OnDisposing.
        /// </summary>
        public int RepParmDataId { get; set; }
        /// <summary>
        /// When not empty, BeforePrint overwrites the format of every binding on labels that sit
        /// directly in a band.
        /// </summary>
        public string AllLableFormatString { get; set; }
        #endregion

        public ServerReportDataAccess DataAccess { get; set; }

        /// <summary>
        /// Set by LocalizeAndInsertWatermark, even when lcid is 0; once true, both SaveLayout
        /// overloads throw instead of writing.
        /// </summary>
        private bool haveBeenLocalized;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        /// <summary>
        /// Leaves DataAccess null and BeforePrint unhooked, so it must be set before any member
        /// that uses DataAccess is called.
        /// </summary>
        public WorkBookReport()
        {
        }

        public WorkBookReport(ServerReportDataAccess dataAccess, int repParmDataId)
        {
            InitializeComponent();

            DataAccess = dataAccess;
            RepParmDataId = repParmDataId;

            // Hooked only in this constructor, so only reports built this way refresh DataAccess
            // and label formats when printing.
            BeforePrint += WorkBookReport_BeforePrint;

            // Names the assemblies that report scripts in the loaded layout may reference.
            ScriptReferences = new string[]
           {
                "WorkBook.Server.Report",
                "DevExpress.XtraReports.UI",
           };
        }

        /// <summary>
        /// Runs before the document is generated, after any layout and parameters have been loaded.
        /// </summary>
        private void WorkBookReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // The connection string and RepParmDataId are read back from hidden report parameters
            // rather than kept from the constructor, because a layout loaded from storage carries
            // only its parameters; where LoadLayout did not add them (a new blank report), the
            // values already held by this report are used instead.
            DataAccess = new ServerReportDataAccess(Parameters["ConnectionString"]?.Value?.ToString() ?? DataAccess.WorkBookConnectionString, null);
            // When the parameter exists, its Value must hold a boxed int, or the cast throws
            // InvalidCastException.
            RepParmDataId = Parameters["RepParmDataId"] != null ? (int)Parameters["RepParmDataId"].Value : RepParmDataId;
            // Runs after DataAccess and RepParmDataId are refreshed, so every subreport gets the
            // same connection and key as this report.
            SetSubreportDataAccess();

            if (!string.IsNullOrEmpty(AllLableFormatString))
            {
                // Only controls placed directly in a band are visited; labels nested inside other
                // containers keep their own formats.
                foreach (Band band in Bands)
                {
                    foreach (XRControl ctrl in band.Controls)
                    {
                        if (ctrl is XRLabel) {
                            foreach (object binding in ctrl.DataBindings) {
                                ((XRBinding)binding).FormatString = AllLableFormatString;
                            }                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses an exact type match, so only XRWorkBookSubreportControl itself qualifies, not types
        /// derived from it. Each match gets its own ServerReportDataAccess built from this report's
        /// connection string.
        /// </summary>
        public void SetSubreportDataAccess()
        {
            foreach (Band band in Bands)
            {
                foreach (var control in band.Controls)
                {
                    if (control.GetType() == typeof(XRWorkBookSubreportControl))
                    {
                        (control as XRWorkBookSubreportControl).DataAccess = new ServerReportDataAccess(DataAccess.WorkBookConnectionString, null);
                        (control as XRWorkBookSubreportControl).RepParmDataId = this.RepParmDataId;
                    }
                }
            }
        }

        /// <summary>
        /// ReportID is stored first because LoadParameters reads it. The result is true only for a
        /// non-null source with at least one row. An empty table still becomes the DataSource and
        /// still loads parameters, but returns false.
        /// </summary>
        public async Task<bool> LoadData(int reportID)
        {
            this.ReportID = reportID;

            var dataSource = await DataAccess.GetReportDataSource(RepParmDataId);
            this.DataSource = dataSource;
            LoadParameters();

            if (dataSource != null && dataSource.Rows.Count > 0) return true;
            else return false;
        }

        /// <summary>
        /// A layoutID of 0 builds a blank A4 report with a report header band and adds no hidden
        /// parameters, so BeforePrint falls back to the values this object already holds.
        /// </summary>
        public void LoadLayout(int layoutID)
        {
            if (layoutID == 0)
            {
                Bands.Add(new ReportHeaderBand());

                DesignerOptions.ShowExportWarnings = false;
                this.Margins = new Margins(39, 39, 39, 36);
                this.PaperKind = PaperKind.A4;
            }
            else
            {
                LayoutID = layoutID;
                using (var memoryStream = new MemoryStream(DataAccess.GetReportLayout(LayoutID)))
                {
                    // Loading the stream replaces this report's bands and parameters with those
                    // stored in the layout.
                    this.LoadLayout(memoryStream);
                    ReportLayoutName = DataAccess.GetLayoutNameFromID(LayoutID);
                    // Spaces are stripped for the report name, for example "Sales Summary" becomes
                    // "SalesSummary".
                    this.Name = ReportLayoutName.Replace(" ", string.Empty);
                    // Appended after loading so they carry the current values. If the stored
                    // layout already had parameters of these names, LoadParameters later removes
                    // the earlier copies.
                    Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter()
                    {
                        Name = "ConnectionString",
                        Visible = false,
                        Type = typeof(string),
                        Value = DataAccess.WorkBookConnectionString
                    }); Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter()
                    {
                        Name = "RepParmDataId",
                        Type = typeof(int),
                        Visible = false,
                        Value = RepParmDataId
                    });
                }
            }
        }

        /// <summary>
        /// With lcid 0 no culture or texts change, but the watermark is still loaded and the report
        /// still counts as localized.
        /// </summary>
        public void LocalizeAndInsertWatermark(int lcid)
        {
            if (lcid != 0)
            {
                // Changes the culture of the whole calling thread, not just this report, so later
                // formatting on that thread uses it too.
                Thread.CurrentThread.CurrentCulture = new CultureInfo(lcid);
                var localizationTexts = DataAccess.GetLocalization(LayoutID, lcid);

                foreach (var localizationText in localizationTexts)
                {
                    string localText = localizationText.LangText;
                    // For example "Total {x}" becomes "Total  x ".
                    foreach (var badChar in IllegalCharacters)
                    {
                        localText = localText.Replace(badChar, ' ');
                    }

                    // The search is recursive, so controls nested in containers are found. Names
                    // with no matching control are skipped.
                    var result = FindControl(localizationText.ControlName, true);

                    if (result != null)
                    {
                        result.Text = localText;
                    }
                }
            }

            LoadWatermark();
            haveBeenLocalized = true;
        }

        /// <summary>
        /// Resolves the layout ID by name first, then saves under that ID and keeps the ID
        /// DataAccess returns. The report name is set to layoutName as given, with spaces kept.
        /// </summary>
        public void SaveLayout(int userId, string layoutName, bool overwrite = true)
        {
            if (haveBeenLocalized) throw new Exception("We are unable to save the report, as it have been localized");

            using (var memoryStream = new System.IO.MemoryStream())
            {
                this.SaveLayout(memoryStream);
                LayoutID = DataAccess.GetLayoutIDFromName(layoutName);

                LayoutID = DataAccess.SaveLayout(LayoutID, ReportID, userId, memoryStream.ToArray(), layoutName, overwrite);
                this.Name = layoutName;
            }
        }

        /// <summary>
        /// Saves under the given layoutID without looking it up by name, and leaves the report name
        /// unchanged.
        /// </summary>
        public void SaveLayout(int userId, int layoutID, string layoutName, bool overwrite = true)
        {
            if (haveBeenLocalized) throw new Exception("We are unable to save the report, as it have been localized");

            using (var memoryStream = new System.IO.MemoryStream())
            {
                this.SaveLayout(memoryStream);
                LayoutID = DataAccess.SaveLayout(layoutID, ReportID, userId, memoryStream.ToArray(), layoutName, overwrite);
            }
        }

        /// <summary>
        /// Keeps only parameters named in the stored parameter list plus the two hidden ones,
        /// removes duplicates, then fills values from the stored list.
        /// </summary>
        private void LoadParameters()
        {
            var reportParms = DataAccess.GetReportParameter(ReportID, RepParmDataId).ToArray();
            var refirectedParams = reportParms.Select(x => x.ParmName).Concat(new string[]
            {
                "ConnectionString",
                "RepParmDataId"
            }).ToArray();

            // After RemoveAt the next parameter shifts into index i, so i is stepped back. With
            // [A, X, Y, B] where X and Y are unknown, X goes at i = 1, then Y, now at index 1,
            // goes too, and B is still reached.
            for (int i = 0; i < Parameters.Count; i++)
            {
                if (!refirectedParams.Contains(Parameters[i].Name))
                {
                    Parameters.RemoveAt(i);
                    i--;
                }
            }

            // ToList materializes the groups before any removal, so the collection is not changed
            // while it is enumerated. Only the first of each group is removed: two copies leave
            // the later-added one, three copies leave two.
            Parameters.Cast<DevExpress.XtraReports.Parameters.Parameter>()
                .GroupBy(x => x.Name)
                .Where(x => x.Count() > 1)
                .ToList()
                .ForEach(parameterGroup => Parameters.Remove(parameterGroup.First()));

            foreach (var param in reportParms)
            {
                if (!string.IsNullOrEmpty(param.ParmName))
                {
                    // Reuses a parameter already in the collection, so values from the stored list
                    // overwrite layout defaults.
                    var reportParam = this.Parameters[param.ParmName];
                    if (reportParam == null)
                    {
                        reportParam = new DevExpress.XtraReports.Parameters.Parameter();
                        reportParam.Name = param.ParmName;
                    }
                    // Every DataType, "TEXT" or not, becomes a string parameter.
                    switch (param.DataType)
                    {
                        case "TEXT":
                        default:
                            reportParam.Type = typeof(string);
                            break;
                    }
                    // A null Result becomes an empty string rather than a null value.
                    if (param.Result != null) reportParam.Value = param.Result.ToString();
                    else reportParam.Value = string.Empty;
                    reportParam.Description = param.ParmCaption;
                    reportParam.Visible = false;
                    // Only parameters created just above are added, which avoids adding an
                    // existing one a second time.
                    if (!this.Parameters.Contains(reportParam)) Parameters.Add(reportParam);
                }
            }
        }

        private void LoadWatermark()
        {
            var watermarkImage = DataAccess.GetWatermark(RepParmDataId);

            if (watermarkImage != null && watermarkImage.ImageData != null)
            {
                // Vertical values 1, 2 and 3 map to top, middle and bottom; horizontal 1 is left,
                // 3 is right and anything else is centre. Vertical 2 with horizontal 5 gives
                // MiddleCenter. A vertical value outside 1–3 leaves ImageAlign as it was.
                switch (watermarkImage.VerticalAlignment)
                {
                    case 1:
                        switch (watermarkImage.HorizontalAlignment)
                        {
                            case 1:
                                Watermark.ImageAlign = ContentAlignment.TopLeft;
                                break;
                            case 3:
                                Watermark.ImageAlign = ContentAlignment.TopRight;
                                break;
                            case 2:
                            default:
                                Watermark.ImageAlign = ContentAlignment.TopCenter;
                                break;
                        }
                        break;
                    case 2:
                        switch (watermarkImage.HorizontalAlignment)
                        {
                            case 1:
                                Watermark.ImageAlign = ContentAlignment.MiddleLeft;
                                break;
                            case 3:
                                Watermark.ImageAlign = ContentAlignment.MiddleRight;
                                break;
                            case 2:
                            default:
                                Watermark.ImageAlign = ContentAlignment.MiddleCenter;
                                break;
                        }
                        break;
                    case 3:
                        switch (watermarkImage.HorizontalAlignment)
                        {
                            case 1:
                                Watermark.ImageAlign = ContentAlignment.BottomLeft;
                                break;
                            case 3:
                                Watermark.ImageAlign = ContentAlignment.BottomRight;
                                break;
                            case 2:
                            default:
                                Watermark.ImageAlign = ContentAlignment.BottomCenter;
                                break;
                        }
                        break;
                }

                // InFront true draws the watermark over the report content.
                Watermark.ShowBehind = !watermarkImage.InFront;
                Watermark.PageRange = watermarkImage.PageRange;
                Watermark.ImageTiling = watermarkImage.Tiling;
                // SizeMode 1 clips, 3 zooms, and every other value stretches.
                switch (watermarkImage.SizeMode)
                {
                    case 1:
                        Watermark.ImageViewMode = ImageViewMode.Clip;
                        break;
                    case 3:
                        Watermark.ImageViewMode = ImageViewMode.Zoom;
                        break;
                    default:
                        Watermark.ImageViewMode = ImageViewMode.Stretch;
                        break;

                }
                Watermark.ImageTransparency = watermarkImage.Transparency;

                // The decoded image is redrawn onto a new bitmap, which the watermark keeps. This
                // is because a GDI+ image read from a stream needs that stream open, and both are
                // disposed here.
                using (var memoryStream = new MemoryStream(watermarkImage.ImageData.ToArray()))
                {
                    System.Drawing.Image image = null;
                    try
                    {
                        try
                        {
                            image = Image.FromStream(memoryStream);
                        }
                        catch (Exception e)
                        {
                            // A decode failure is wrapped and propagates out of LoadWatermark; the
                            // finally block below still runs.
                            throw new Exception("There was an error loading the watermark", e);
                        }

                        Bitmap convertedImage = null;
                        try
                        {
                            try
                            {
                                convertedImage = new Bitmap(image.Width, image.Height);
                            }
                            catch (Exception e)
                            {
                                throw new Exception("There was an error creating the watermark" + Environment.NewLine + $"W: {image.Width}, H: {image.Height}", e);
                            }
                            // The copy keeps the source DPI, so it renders at the same physical
                            // size as the original.
                            convertedImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);
                            using (var graphics = Graphics.FromImage(convertedImage))
                            {
                                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                // Transparent areas of the source come out white in the copy.
                                graphics.Clear(Color.White);
                                graphics.DrawImage(image, Point.Empty);
                            }

                            Watermark.Image = convertedImage;
                        }
                        catch
                        {
                            if (convertedImage != null)
                            {
                                convertedImage.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        // The decoded image is released whether the copy succeeded or not.
                        if (image != null)
                        {
                            image.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike BeforePrint, this applies to any control type and touches only the control passed
        /// in.
        /// </summary>
        public static void SetFormatString(XRControl control, string formatString)
        {
            foreach (XRBinding binding in control.DataBindings)
            {
                binding.FormatString = formatString;
            }
            return;
        }

        /// <summary>
        /// Deletes the temporary parameter data for RepParmDataId, so DataAccess must still be set
        /// when the report is disposed.
        /// </summary>
        protected override void OnDisposing()
        {
            DataAccess.DeleteTempRepParmData(RepParmDataId);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Any exception from disposing components or the base report is swallowed, so Dispose
            // never throws.
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }

                base.Dispose(disposing);
            }
            catch { }
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 100F;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 100F;
            //
            // WorkBookReport
            //
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
