using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.IO;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Drawing;
using System.Globalization;
using System.Threading;
using DevExpress.XtraReports.Parameters;

using GetDevXpressReportLabelTextResult = WorkBook.Server.Services.Report.GetDevXpressReportLabelTextResult;
using RepParmDatasetResult = WorkBook.Server.Services.Report.RepParmDatasetResult;

namespace WorkBook.Server.Report
{
    /// <summary>
    /// WorkBook extended report.
    /// </summary>
    public class WorkBookReport : XtraReport
    {
        /// <summary>
        /// Brace characters are reserved by DevExpress in label text and are replaced in translated
        /// labels.
        /// </summary>
        static char[] IllegalCharacters = new char[] { '{', '}' };

        /// <summary>
        /// Set once labels are translated; a localized report may then no longer be saved, so
        /// translated text is never written back into the stored layout.
        /// </summary>
        bool haveBeenLocalized = false;

        private System.ComponentModel.IContainer components;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;

        /// <summary>
        /// File name of the report and the layout name.
        /// </summary>
        public string ReportLayoutName { get; set; }
        /// <summary>
        /// Report ID of the report (not the report layout ID).
        /// </summary>
        public int ReportID { get; set; }
        /// <summary>
        /// Layout ID of the report.
        /// </summary>
        public int LayoutID { get; set; }
        /// <summary>
        /// User ID of the user.
        /// </summary>
        public int UserID { get; set; }

        public string AllLableFormatString { get; set; }
        
        /// <summary>
        /// Data access instance to fill the report with data.
        /// </summary>
        public PelreTiaReportsDataAccess DataAccess { get; set; }

        /// <summary>
        /// The constructor
        /// </summary>
        public WorkBookReport()
        {
            
        }

        /// <summary>
        /// Create a report using the passed data access for the passed user.
        /// </summary>
        /// <param name="dataAccess"></param>
        /// <param name="userID"></param>
        public WorkBookReport(PelreTiaReportsDataAccess dataAccess, int userID)
        {
            // Only this constructor builds the bands and registers the before-print handler; the
            // parameterless one leaves the report empty.
            InitializeComponent();
            DataAccess = dataAccess;
            UserID = userID;

            BeforePrint += new System.Drawing.Printing.PrintEventHandler(WorkBookReport_BeforePrint);
            ScriptReferences = new string[] { "WorkBook.Server.Report", "DevExpress.XtraReports.UI" };
        }

        void WorkBookReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The data access is rebuilt from the hidden report parameters at print time, so both
            // "ConnectionString" and "UserId" must be present in the layout.
            DataAccess = new ServerReportDataAccess(Parameters["ConnectionString"].Value.ToString());
            UserID = (int)Parameters["UserId"].Value;

            // Must follow the DataAccess assignment, because subreports copy its connection
            // string.
            SetSubreportDataAccess();

            // When set, AllLableFormatString replaces the format of every binding on labels placed
            // directly in a band; nested controls keep their own formats.
            if (!string.IsNullOrEmpty(AllLableFormatString))
            {
                foreach (Band b in Bands)
                {
                    foreach (XRControl c in b.Controls)
                    {
                        if (c is XRLabel)
                        {
                            foreach (XRBinding bin in c.DataBindings)
                            {
                                bin.FormatString = AllLableFormatString;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Set the data access of subreports
        /// </summary>
        public void SetSubreportDataAccess()
        {
            foreach (Band band in this.Bands)
                foreach (var obj in band.Controls)
                    if (obj.GetType() == typeof(XRWorkBookSubreportControl))
                    {
                        XRWorkBookSubreportControl sr = obj as XRWorkBookSubreportControl;

                        // Each subreport gets its own data access, so it never shares the parent's
                        // ReportOutputId.
                        sr.DataAccess = new ServerReportDataAccess((DataAccess as ServerReportDataAccess).WorkBookConnectionString);
                        // Subreports follow the parent's load mode and get their own output id
                        // when the new load is used.
                        if ((DataAccess as ServerReportDataAccess).UseNewLoad)
                        {
                            (sr.DataAccess as ServerReportDataAccess).ReportOutputId = DataAccess.GetSubReportOutputId(sr.ReportTag);
                            (sr.DataAccess as ServerReportDataAccess).UseNewLoad = true;    
                        }

                        sr.UserID = UserID;
                    }

        }

        /// <summary>
        /// Check if there is any data to the report.
        /// </summary>
        /// <param name="reportID">The report ID.</param>
        /// <returns>True if there is any data.</returns>
        public bool LoadData(int reportID)
        {
            ReportID = reportID;
            // With UseNewLoad off this may return null, which counts as no data.
            DataTable dataTable = DataAccess.GetReportDataSource(ReportID, UserID);
            // Load Binding
            DataSource = dataTable;
            // Parameters are loaded after the data source is set and before the row check, so they
            // exist even when the report is empty.
            LoadParameters();

            if (dataTable != null && dataTable.Rows.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Load layouts.
        /// </summary>
        /// <param name="layoutID">The layout id.</param>
        public void LoadLayout(int layoutID)
        {
            if (layoutID != 0)
            {
                LayoutID = layoutID;
                using (MemoryStream ms = new MemoryStream(DataAccess.GetReportLayout(LayoutID)))
                {
                    // The hidden parameters are read before the stored layout is loaded, because
                    // loading replaces the parameter collection.
                    string connectionString = Parameters["ConnectionString"].Value.ToString();
                    int userId = (int)Parameters["UserId"].Value;

                    LoadLayout(ms);

                    this.ReportLayoutName = DataAccess.GetLayoutNameFromID(LayoutID);
                    // Spaces are stripped because the layout name becomes the report Name.
                    this.Name = this.ReportLayoutName.Replace(" ", string.Empty);

                    // Any copies from the loaded layout are removed and re-added with the values
                    // from before loading, so the layout cannot supply its own connection or user.
                    if (Parameters["ConnectionString"] != null)
                        Parameters.Remove(Parameters["ConnectionString"]);

                    if (Parameters["UserId"] != null)
                        Parameters.Remove(Parameters["UserId"]);

                    Parameters.Add(new Parameter { Name = "ConnectionString", Visible = false, Type = typeof(string), Value = connectionString });
                    Parameters.Add(new Parameter { Name = "UserId", Type = typeof(int), Visible = false, Value = userId });
                }
            }
            // Creating basic report
            else
            {
                // A layout id of 0 builds an empty A4 report with a header band instead of loading
                // one.
                Bands.Add(new ReportHeaderBand());

                DesignerOptions.ShowExportWarnings = false;
                Margins = new System.Drawing.Printing.Margins(39, 39, 39, 36);
                PaperKind = System.Drawing.Printing.PaperKind.A4;
            }
        }

        /// <summary>
        /// Localize a report and insert the watermark.
        /// </summary>
        /// <param name="lcid"></param>
        public void LocalizeAndInsertWatermark(int lcid)
        {
            if (lcid != 0)
            {
                // Sets the culture of the whole current thread, not just this report, so
                // formatting done later on this thread also uses the report language.
                Thread.CurrentThread.CurrentCulture = new CultureInfo(lcid);

                foreach (GetDevXpressReportLabelTextResult result in DataAccess.GetLocalization(LayoutID, lcid))
                {
                    // We cannot allow { or } in the parameter string. They are reserved for internal devexpress purposes.
                    var text = result.LangText;
                    foreach (var ic in IllegalCharacters)
                        text = text.Replace(ic, ' ');

                    // A label whose control is not found in the report is skipped.
                    XRControl c = FindControl(result.ControlName, true);
                    if (c != null)
                        c.Text = text;
                }
            }
            // The watermark is applied even when lcid is 0 and no translation is done.
            LoadWatermark();
            haveBeenLocalized = true;
        }

        /// <summary>
        /// Save the report.
        /// </summary>
        /// <param name="layoutName">The name of the report.</param>
        /// <param name="overwrite">Should it overwrite existing report if it exist?</param>
        public void SaveLayout(string layoutName, bool overwrite = true)
        {
            // Saving after localization would store translated label text, so it is refused.
            if (haveBeenLocalized)
                throw new Exception("We are unable to save the report, as it have been localized");

            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                SaveLayout(ms);
                // Looking up by name means saving under an existing name overwrites that layout,
                // and an unknown name (id 0) creates a new one.
                LayoutID = DataAccess.GetLayoutIDFromName(layoutName);
                LayoutID = DataAccess.SaveLayout(LayoutID, ReportID, UserID, ms.ToArray(), layoutName, overwrite);
                Name = layoutName;
            }
        }

        /// <summary>
        /// Save the report. This will update an already existing report.
        /// </summary>
        /// <param name="layoutID">The report layout id if it already exist.</param>
        /// <param name="layoutName">The name of the report.</param>
        /// <param name="overwrite">Should it overwrite existing report if it exist?.</param>
        public void SaveLayout(int layoutID, string layoutName, bool overwrite = true)
        {
            if (haveBeenLocalized)
                throw new Exception("We are unable to save the report, as it have been localized");

            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                SaveLayout(ms);
                LayoutID = DataAccess.SaveLayout(layoutID, ReportID, UserID, ms.ToArray(), layoutName, overwrite);
            }
        }

        /// <summary>
        /// Private method to load the report parameters.
        /// </summary>
        private void LoadParameters()
        {
            foreach (var parameter in DataAccess.GetReportParameter(ReportID, UserID))
            {
                // Parameters without a name are skipped, and a parameter already in the report is
                // updated in place rather than added twice.
                if (!string.IsNullOrEmpty(parameter.ParmName))
                {
                    Parameter p = this.Parameters[parameter.ParmName];
                    
                    if (p == null)
                    {
                        p = new Parameter();
                        p.Name = parameter.ParmName;
                    }

                    // Every data type, including "TEXT", becomes a string parameter.
                    switch (parameter.DataType)
                    {
                        case "TEXT":
                        default:
                            p.Type = typeof(string);
                            break;
                    }

                    // A null result becomes an empty string, so parameters always hold a string
                    // value.
                    if (parameter.Result != null) { p.Value = parameter.Result.ToString(); }
                    else { p.Value = string.Empty; }
                    p.Description = parameter.ParmCaption;
                    // Parameters are hidden, so the user is never prompted for them when the
                    // report is shown.
                    p.Visible = false;

                    if (! this.Parameters.Contains(p))
                        this.Parameters.Add(p);
                }
            }
        }

        private void LoadWatermark()
        {
            // Load watermark
            RepWatermark wm = DataAccess.GetWatermark(ReportID, UserID);

            if (wm != null && wm.ImageData != null)
            {
                // Alignment codes run 1 to 3 (top, middle, bottom; left, center, right). An
                // unknown horizontal code centers the image, while an unknown vertical code leaves
                // ImageAlign unchanged.
                switch (wm.VerticalAlignment)
                {
                    case 1:
                        switch (wm.HorizontalAlignment)
                        {
                            case 1:
                                Watermark.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
                                break;
                            case 2:
                                Watermark.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                                break;
                            case 3:
                                Watermark.ImageAlign = System.Drawing.ContentAlignment.TopRight;
                                break;
                            default:
                                Watermark.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                                break;
                        }
                        break;
                    case 2:
                        switch (wm.HorizontalAlignment)
                        {
                            case 1:
                                Watermark.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                                break;
                            case 2:
                                Watermark.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                                break;
                            case 3:
                                Watermark.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                                break;
                            default:
                                Watermark.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                                break;
                        }
                        break;
                    case 3:
                        switch (wm.HorizontalAlignment)
                        {
                            case 1:
                                Watermark.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
                                break;
                            case 2:
                                Watermark.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
                                break;
                            case 3:
                                Watermark.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
                                break;
                            default:
                                Watermark.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
                                break;
                        }
                        break;
                }

                Watermark.ShowBehind = !wm.InFront;
                Watermark.PageRange = wm.PageRange;
                Watermark.ImageTiling = wm.Tiling;

                // Size mode 1 clips, 2 stretches, 3 zooms; any other value stretches.
                switch (wm.SizeMode)
                {
                    case 1:
                        Watermark.ImageViewMode = ImageViewMode.Clip;
                        break;
                    case 2:
                        Watermark.ImageViewMode = ImageViewMode.Stretch;
                        break;
                    case 3:
                        Watermark.ImageViewMode = ImageViewMode.Zoom;
                        break;
                    default:
                        Watermark.ImageViewMode = ImageViewMode.Stretch;
                        break;
                }

                Watermark.ImageTransparency = wm.Transparency;
                using (MemoryStream ms = new MemoryStream(wm.ImageData.ToArray()))
                {
                    // Image.FromStream expects its stream to stay open for the life of the image,
                    // so a copy that does not depend on the stream is kept.
                    using (Image img = Image.FromStream(ms))
                        Watermark.Image = new Bitmap(img);
                }
            }
        }

        /// <summary>
        /// sets a given string format to all labels on the control
        /// </summary>
        /// <param name="control">the control to set the format string to</param>
        /// <param name="formatString">the format string</param>
        public static void SetFormatString(XRControl control, string formatString)
        {
            foreach (XRBinding b in control.DataBindings)
            {
                b.FormatString = formatString;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Every exception from disposal is swallowed.
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch
            {
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Height = 100;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Height = 100;
            // 
            // WorkBookReport
            // 
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin });
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
