using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Microsoft.Extensions.Logging;
using ServiceStack;
using WorkBook.Report.Server.Handlers;
using WorkBook.Server.Report;
// using WorkBook.Shared.Constants; (namespace held only by 008, .NET 10 only; nothing of it is used here)
// using WorkBook.Shared.DataAccess; (namespace held only by 013, .NET 10 only; nothing of it is used here)

namespace WorkBook.Report.Server
{
    /// <summary>
    /// Represents an report deployed with a report server.
    /// </summary>
    public class WorkBookReport : XtraReport
    {
        /// <summary>
        /// Each of these characters is replaced by a space in translated text, so the text keeps
        /// its length: "{Total}" becomes " Total ".
        /// </summary>
        private static char[] IllegalCharacters = { '{', '}' };
        /// <summary>
        /// Set by Localize even when lcid is 0. Once it is set, both SaveLayout overloads throw, so
        /// a layout with translated texts is never written back.
        /// </summary>
        private bool haveBeenLocalized;
        private ILogger logger;

        /// <summary>
        /// Gets a value indicating whether the report is custom
        /// </summary>
        public bool Custom { get; set; }

        /// <summary>
        /// The name of the loaded report layout, or an empty string.
        /// </summary>
        public string ReportLayoutName { get; set; }

        /// <summary>
        /// The id of the report in the portal database.
        /// </summary>
        public int ReportID { get; set; }

        /// <summary>
        /// The id of the deployed report layout in the portal database.
        /// </summary>
        public int LayoutID { get; set; }

        /// <summary>
        /// Key to the parameters in the database.
        /// </summary>
        public int RepParmDataId { get; set; }

        /// <summary>
        /// Format string to be applied to all <see cref="XRLabel"/> within the report's bands
        /// (Nested bands are not included).
        /// </summary>
        public string AllLableFormatString { get; set; }

        /// <summary>
        /// A helper class for the report and the server to work together.
        /// </summary>
        public ServerReportDataAccess DataAccess { get; set; }

        /// <summary>
        /// Only creates the logger. DataAccess stays null until it is assigned or until
        /// SetSubreportDataAccess creates one.
        /// </summary>
        public WorkBookReport()
            : base()
        {
            logger = Helpers.GetLoggerFactory().CreateLogger<WorkBookReport>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WorkBookReport"/> class, binding
        /// the report to a <see cref="ServerReportDataAccess"/>.
        /// </summary>
        /// <param name="dataAccess">A <see cref="ServerReportDataAccess"/></param>
        /// <param name="repParmDataId">A key to the database</param>
        public WorkBookReport(ServerReportDataAccess dataAccess, int repParmDataId)
            : this()
        {
            this.InitializeComponent();
            this.DataAccess = dataAccess;
            this.RepParmDataId = repParmDataId;
            // The BeforePrint handler is attached only here. A report built with the parameterless
            // constructor neither formats labels nor passes data access to subreports when
            // printed.
            this.BeforePrint += this.WorkBookReport_BeforePrint;

            // Assemblies made available to scripts in loaded layouts.
            this.ScriptReferences = new string[] { "WorkBook.Report.Server", "DevExpress.XtraReports.UI" };
        }

        /// <summary>
        /// Format all lables and set the data context of all reports 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WorkBookReport_BeforePrint(object sender, PrintEventArgs e)
        {
            // Runs first so that subreports have their DataAccess and RepParmDataId before any
            // band prints.
            this.SetSubreportDataAccess();

            if (!String.IsNullOrEmpty(this.AllLableFormatString))
            {
                // Only controls placed directly in a band are visited, and every binding of such a
                // label is overwritten.
                foreach (Band band in this.Bands)
                {
                    foreach (XRControl control in band.Controls)
                    {
                        if (control is XRLabel)
                        {
                            foreach (XRBinding binding in control.DataBindings)
                            {
                                binding.FormatString = this.AllLableFormatString;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recursively set the <see cref="DataAccess"/> of the subreports.
        /// </summary>
        public void SetSubreportDataAccess()
        {
            if (this.DataAccess == null)
            {
                // A report without DataAccess gets one on the default connection string.
                this.DataAccess = new ServerReportDataAccess(HostContext.Resolve<ILoggerFactory>(), Helpers.GetConnectionString(null));
            }

            // Reads the RepParmDataId report parameter that LoadLayout adds. If it is absent (a
            // new blank report), the property keeps its value. The parameter value replaces the
            // property, so subreports copy what the report holds.
            this.RepParmDataId = this.Parameters["RepParmDataId"] != null ? (int)this.Parameters["RepParmDataId"].Value : this.RepParmDataId;

            foreach (Band band in this.Bands)
            {
                foreach (XRControl control in band.Controls)
                {
                    var sub = control as XRWorkBookSubreportControl;
                    if (sub != null)
                    {
                        // Each subreport gets its own ServerReportDataAccess on the same
                        // connection string rather than sharing this one.
                        sub.DataAccess = new ServerReportDataAccess(
                            HostContext.Resolve<ILoggerFactory>(),
                            this.DataAccess.WorkBookConnectionString);
                        sub.RepParmDataId = this.RepParmDataId;
                    }
                }
            }
        }

        /// <summary>
        /// Load data from the database to the report
        /// </summary>
        /// <param name="reportID">Key to the report in the database</param>
        public async Task<bool> LoadData(int reportID)
        {
            // Must be set before LoadParameters, which queries by ReportID.
            this.ReportID = reportID;

            var dataTable = await this.DataAccess.GetReportDataSource(this.RepParmDataId, ServerReportDataAccess.SourceMode.Default);

            this.DataSource = dataTable;
            this.LoadParameters();

            // Returns false when no rows came back, but the empty table is still the data source.
            return dataTable != null && dataTable.Rows.Count > 0;
        }

        /// <summary>
        /// Load a report layout from the database
        /// </summary>
        /// <param name="layoutID">Key to the report layout in the database</param>
        public void LoadLayout(int layoutID)
        {
            // 0 means no stored layout. A blank A4 report with one report header band is built
            // instead, and no RepParmDataId parameter is added.
            if (layoutID != 0)
            {
                this.LayoutID = layoutID;
                // LayoutID is set before the layout bytes are fetched by it.
                using (var stream = new MemoryStream(this.DataAccess.GetReportLayout(this.LayoutID)))
                {
                    this.LoadLayout(stream);
                    this.ReportLayoutName = this.DataAccess.GetLayoutNameFromID(this.LayoutID);
                    // Spaces are removed from the name, so "Quarterly Report" becomes
                    // "QuarterlyReport".
                    this.Name = this.ReportLayoutName.Replace(" ", String.Empty);

                    // If the stored layout already holds a RepParmDataId parameter, this adds a
                    // second one. LoadParameters then removes the earlier one of the pair, so this
                    // value stays.
                    this.Parameters.Add(
                        new Parameter
                        {
                            Name = "RepParmDataId",
                            Type = typeof(int),
                            Visible = false,
                            Value = this.RepParmDataId
                        }
                    );
                }
            }
            else
            {
                this.Bands.Add(new ReportHeaderBand());
                this.DesignerOptions.ShowExportWarnings = false;
                this.Margins = new Margins(39, 39, 39, 36);
                this.PaperKind = PaperKind.A4;
            }
        }

        /// <summary>
        /// Localize the report's <see cref="XRLabel"/>'s and apply formatstrings as defined in the database.
        /// </summary>
        /// <param name="lcid">Locale Identifier</param>
        public void Localize(int lcid)
        {
            if (lcid != 0)
            {
                // Changes the culture of the current thread for everything formatted on it
                // afterwards.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(lcid);
                foreach (var resultLine in this.DataAccess.GetLocalization(this.LayoutID, lcid))
                {
                    var resultText = resultLine.LangText;
                    foreach (var illegalCharacter in IllegalCharacters)
                    {
                        resultText = resultText.Replace(illegalCharacter, ' ');
                    }

                    // Searches nested controls too. Rows that name a control absent from this
                    // layout are ignored.
                    var control = this.FindControl(resultLine.ControlName, true);

                    if (control is not null)
                    {
                        // Normalized to Unicode form C before assignment.
                        control.Text = resultText.Normalize();

                    }
                }
            }
            // Set even when lcid is 0, so any call to Localize blocks saving.
            this.haveBeenLocalized = true;
        }

        /// <summary>
        /// Save the layout to the database
        /// </summary>
        /// <param name="layoutName">The name of the layout</param>
        /// <param name="overwrite">True to overwrite existing layout</param>
        public void SaveLayout(int userId, string layoutName, bool overwrite = true)
        {
            if (this.haveBeenLocalized)
            {
                throw new Exception("We are unable to save the report, as it have been localized");
            }

            using (var stream = new MemoryStream())
            {
                this.SaveLayout(stream);
                // The id is looked up by name, so saving under an existing name passes that
                // layout's id to SaveLayout along with overwrite. The stored id is then taken from
                // the result.
                this.LayoutID = this.DataAccess.GetLayoutIDFromName(layoutName);
                this.LayoutID = this.DataAccess.SaveLayout(this.LayoutID, this.ReportID, userId, stream.ToArray(), layoutName, overwrite, this.Custom);
                this.Name = layoutName;
            }
        }

        /// <summary>
        /// Saves the layout.
        /// </summary>
        /// <param name="layoutID">The layout ID</param>
        /// <param name="layoutName">Name of the layout.</param>
        /// <param name="overwrite">if set to <c>true</c> [overwrite].</param>
        /// <exception cref="Exception">We are unable to save the report, as it have been localized</exception>
        public void SaveLayout(int userId, int layoutID, string layoutName, bool overwrite = true)
        {
            if (this.haveBeenLocalized)
            {
                throw new Exception("We are unable to save the report, as it have been localized");
            }

            using (var stream = new MemoryStream())
            {
                this.SaveLayout(stream);
                // Unlike the name-based overload, the caller's id is used as given and Name is
                // left unchanged.
                this.LayoutID = this.DataAccess.SaveLayout(layoutID, this.ReportID, userId, stream.ToArray(), layoutName, overwrite, this.Custom);
            }
        }

        /// <summary>
        /// Adding all paramters from the database to the report as DevExpress parameters.
        /// </summary>
        private void LoadParameters()
        {
            // Materialized once because it is enumerated twice below.
            RepParmDatasetResult[] parameterValues = this.DataAccess.GetReportParameter(this.ReportID, this.RepParmDataId).ToArray();
            // RepParmDataId is always kept, although it is not one of the database parameters.
            string[] variables = parameterValues.Select(x => x.ParmName).Concat(new[] { "RepParmDataId" }).ToArray();

            // remove any parameters that doesn't exist anymore
            for (int parameterIx = 0; parameterIx < this.Parameters.Count; parameterIx++)
            {
                if (!variables.Contains(this.Parameters[parameterIx].Name))
                {
                    this.Parameters.RemoveAt(parameterIx);
                    // The index steps back after RemoveAt, so the parameter that shifted into this
                    // slot is checked too.
                    parameterIx--;
                }
            }

            // remove duplicate report parameters
            this.Parameters
                .Cast<Parameter>()
                .GroupBy(x => x.Name)
                .Where(x => x.Count() > 1)
                .ToList()
                .ForEach(parameterGroup =>
                {
                    // Removes the first parameter of each group. With a pair, the one added later
                    // stays.
                    this.Parameters.Remove(parameterGroup.First());
                    return;
                });

            foreach (var value in parameterValues)
            {
                // Rows without a name are skipped.
                if (String.IsNullOrEmpty(value.ParmName))
                {
                    continue;
                }

                var existingParameter = this.Parameters[value.ParmName];

                if (existingParameter == null)
                {
                    existingParameter = new Parameter { Name = value.ParmName };
                }

                // Every database parameter becomes a string, whatever type the layout declared. A
                // null result becomes an empty string.
                existingParameter.Type = typeof(string);

                if (value.Result != null)
                {
                    existingParameter.Value = value.Result.ToString();
                }
                else
                {
                    existingParameter.Value = String.Empty;
                }


                existingParameter.Description = value.ParmCaption;
                existingParameter.Visible = false;

                // Only parameters created above are added. Existing ones were updated in place.
                if (!this.Parameters.Contains(existingParameter))
                {
                    this.Parameters.Add(existingParameter);
                }
            }
        }

        /// <summary>
        /// Insert the watermark defined by the database
        /// </summary>
        public void InsertWatermark()
        {
            var watermark = this.DataAccess.GetWatermark(this.RepParmDataId);
            // No watermark row or no image leaves the report's watermark untouched.
            if (watermark is null || watermark.ImageData is null)
            {
                return;
            }


            //Calculating image alignment
            switch (watermark.VerticalAlignment)
            {
                // Vertical 1 = top, 2 = middle, 3 = bottom. Horizontal 1 = left, 3 = right, and
                // anything else is centered. A vertical value outside 1-3 leaves ImageAlign as it
                // was.
                case 1:
                    switch (watermark.HorizontalAlignment)
                    {
                        case 1:
                            this.Watermark.ImageAlign = ContentAlignment.TopLeft;
                            break;
                        case 3:
                            this.Watermark.ImageAlign = ContentAlignment.TopRight;
                            break;
                        default:
                            this.Watermark.ImageAlign = ContentAlignment.TopCenter;
                            break;
                    }

                    break;

                case 2:
                    switch (watermark.HorizontalAlignment)
                    {
                        case 1:
                            this.Watermark.ImageAlign = ContentAlignment.MiddleLeft;
                            break;
                        case 3:
                            this.Watermark.ImageAlign = ContentAlignment.MiddleRight;
                            break;
                        default:
                            this.Watermark.ImageAlign = ContentAlignment.MiddleCenter;
                            break;
                    }

                    break;

                case 3:
                    switch (watermark.HorizontalAlignment)
                    {
                        case 1:
                            this.Watermark.ImageAlign = ContentAlignment.BottomLeft;
                            break;
                        case 3:
                            this.Watermark.ImageAlign = ContentAlignment.BottomRight;
                            break;
                        default:
                            this.Watermark.ImageAlign = ContentAlignment.BottomCenter;
                            break;
                    }

                    break;
            }

            // InFront is inverted, because ShowBehind is true when the watermark is drawn under
            // the content.
            this.Watermark.ShowBehind = !watermark.InFront;
            this.Watermark.PageRange = watermark.PageRange;
            this.Watermark.ImageTiling = watermark.Tiling;

            // 1 clips, 3 zooms, and any other value stretches.
            switch (watermark.SizeMode)
            {
                case 1:
                    this.Watermark.ImageViewMode = ImageViewMode.Clip;
                    break;
                case 3:
                    this.Watermark.ImageViewMode = ImageViewMode.Zoom;
                    break;
                default:
                    this.Watermark.ImageViewMode = ImageViewMode.Stretch;
                    break;
            }

            this.Watermark.ImageTransparency = watermark.Transparency;

            using MemoryStream stream = new MemoryStream(watermark.ImageData.ToArray());
            using Image originalImage = LoadOriginal(stream);
            // The drawn copy is assigned, not the decoded image, which is disposed when this
            // method returns. A null copy keeps the previous image but the settings above are
            // already applied.
            Bitmap clonedImage = CreateClone(originalImage);

            if (clonedImage != null)
            {
                this.Watermark.Image = clonedImage;
            }
        }

        /// <summary>
        /// Load the original image and return it.
        /// </summary>
        /// <param name="stream">the memory stream which binary content will be used to create an image.</param>
        /// <returns>a .NET Image.</returns>
        private Image LoadOriginal(Stream stream)
        {
            try
            {
                // Image.FromStream needs its stream open for the image's lifetime, which is why
                // both are disposed together at the end of InsertWatermark.
                return Image.FromStream(stream);
            }
            catch (Exception ex)
            {
                this.logger.LogError(ex, "There was an error loading the watermark");
                // Logged and rethrown, so an undecodable image aborts InsertWatermark after the
                // other watermark settings were applied.
                throw new Exception("There was an error loading the watermark", ex);
            }
        }

        /// <summary>
        /// All report's using an alpha channel, results in a black background, even when rendering a
        /// PDF-file, but the clone of an image removes the alpha channel.
        /// </summary>
        /// <param name="originalImage">the original image from which a clone will be created.</param>
        /// <returns>a .NET bitmap image.</returns>
        private Bitmap CreateClone(Image originalImage)
        {
            // Returns null on any failure instead of throwing, after logging it.
            Bitmap clonedImage = null;

            try
            {
                try
                {
                    // Sizes that GDI+ cannot allocate fail here. The rethrow adds the dimensions,
                    // and the outer catch logs it and returns null.
                    clonedImage = new Bitmap(originalImage.Width, originalImage.Height);
                }
                catch (Exception ex)
                {
                    throw new Exception("There was an error creating the watermark" + Environment.NewLine +
                                        string.Format("W: {0}, H: {1}", originalImage.Width, originalImage.Height), ex);
                }

                // Keeps the source DPI, so drawing at Point.Empty without a size fills the bitmap
                // at the original physical size.
                clonedImage.SetResolution(originalImage.HorizontalResolution, originalImage.VerticalResolution);

                using (Graphics gfx = Graphics.FromImage(clonedImage))
                {
                    gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    // The white fill under the drawing replaces transparent pixels, so the copy
                    // carries no transparency.
                    gfx.Clear(Color.White);
                    gfx.DrawImage(originalImage, Point.Empty);
                }

                return clonedImage;
            }
            catch (Exception ex)
            {
                this.logger.LogError(ex, "There was an error drawing the watermark");
                // Disposes a bitmap that was created but not fully drawn.
                clonedImage?.Dispose();
                return null;
            }
        }

        /// <summary>
        /// Set FormatString for XRBandle
        /// </summary>
        /// <param name="control">Contains data </param>
        /// <param name="formatString"></param>
        public static void SetFormatString(XRControl control, string formatString)
        {
            // Overwrites every binding of the one control given. Nested controls are not visited.
            foreach (XRBinding binding in control.DataBindings)
            {
                binding.FormatString = formatString;
            }
        }

        protected override void OnDisposing()
        {
            // Runs when the report is disposed and deletes the parameter data for RepParmDataId.
            // With no DataAccess nothing is deleted.
            this.DataAccess?.DeleteTempRepParmData(this.RepParmDataId);
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch
            {
            }
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the contents of this method with the code editor.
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
            this.TopMargin.Height = 100;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Height = 100;
            // 
            // WorkBookReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});

            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        #endregion
    }
}
