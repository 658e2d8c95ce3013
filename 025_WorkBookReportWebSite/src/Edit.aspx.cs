/*
 * Hosts the web report designer for one user, report and layout. On the first request it redeems a
 * one-time designer token and keeps the user, report, layout and custom flag in ViewState. It then
 * sets the request identity and opens an existing layout, a copy of one, or a blank report in the
 * designer. Every later postback restores the identity. A localize postback rebuilds the report
 * and syncs its static label texts to the database, leaving a status code in a request header that
 * Page_LoadComplete turns into a browser alert. Saving from the designer stores the layout under a
 * name that does not clash with another layout of the same report.
 */
using DevExpress.Xml;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Web;
using DevExpress.XtraReports.Web.ClientControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Xml;
using WorkBook.Report.Server;
using WorkBook.Report.Web;

namespace WorkBook.Report.WebSite
{
    public class Edit : System.Web.UI.Page
    {
        /// <summary>
        /// Set by each loader and by the save handler before they open a data context.
        /// </summary>
        string connectionString;
        /// <summary>
        /// Report built for this request and opened in the designer; Dispose releases it.
        /// </summary>
        private WorkBook.Report.Server.WorkBookReport report;

        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected DevExpress.XtraReports.Web.ASPxReportDesigner ASPxReportDesigner;
        protected DevExpress.Web.ASPxPopupControl LayoutNamePopup;
        protected DevExpress.Web.ASPxTextBox layoutNameTextBox;
        protected DevExpress.Web.ASPxButton btOK;
        protected DevExpress.Web.ASPxButton btCancel;
        protected System.Web.UI.WebControls.Label errorLabel;

        /// <summary>
        /// These values are stored as strings in ViewState so they survive postbacks; reading one
        /// before it has been set fails in Parse.
        /// </summary>
        public int UserId { get => int.Parse((string)this.ViewState["UserId"]); set => this.ViewState["UserId"] = value.ToString(); }
        public bool Custom { get => bool.Parse((string)this.ViewState["Custom"]); set => this.ViewState["Custom"] = value.ToString(); }
        public int ReportId { get => int.Parse((string)this.ViewState["ReportId"]); set => this.ViewState["ReportId"] = value.ToString(); }
        public int LayoutId { get => int.Parse((string)this.ViewState["LayoutId"]); set => this.ViewState["LayoutId"] = value.ToString(); }
        

        /// <summary>
        /// Registers the serializer once per application domain under its Name, which the loaders
        /// put into the report's DataSerializationExtension.
        /// </summary>
        static Edit() 
        {
            SerializationService.RegisterSerializer(
                CustomUntypedDataSetSerializer.Name, new CustomUntypedDataSetSerializer());
        }

        /// <summary>
        /// Runs on PreRenderComplete, after the async page task has finished, so it can read the
        /// status header left by LocalizeReport.
        /// </summary>
        protected void Page_LoadComplete(object sender, EventArgs e)
        {
            var message = "";
            if (IsPostBack)
            {
                // Acts only when the postback came from the localize button.
                if (Request.Params.Get(postEventSourceID) == "customButtonLocalize")
                {
                    var response = Request.Headers.Get("CustomReportResponse");
                    if (!string.IsNullOrEmpty(response))
                    {
                        Request.Headers.Remove("CustomReportResponse");
                        switch (response)
                        {
                            case "200":
                                message = "Report has been successfully localized";
                                break;
                            case "401":
                                message = "You are not authorized to localize reports.";
                                break;
                            case "403":
                                message = "Custom reports can not be localized.";
                                break;
                            // An unknown status code ends the handler without writing anything.
                            default:
                                return;
                        }

                        // Writes a script that shows the message as a browser alert.
                        Response.Write("<script>alert('" + message + "')</script>");
                    }
                }
            }
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            // Hooking PreRenderComplete makes the status check run after PageLoadAsync, which
            // executes as a page async task.
            Page.PreRenderComplete += new EventHandler(Page_LoadComplete);

            RegisterAsyncTask(new PageAsyncTask(PageLoadAsync));
        }

        private async Task PageLoadAsync()
        {
            if (!IsPostBack)
            {
                // The token must be present and parse as a GUID, otherwise the request fails.
                if (!Guid.TryParse(Request.QueryString["Token"], out var tokenId))
                {
                    throw new Exception("Token must be a guid");
                }

                int? CopyLayoutId;
                bool CopyTheLayout;

                using (ReportServerDataClassesDataContext dataContext = new ReportServerDataClassesDataContext(new Microsoft.Data.SqlClient.SqlConnection(Helpers.GetConnectionString(Context))))
                {
                    // The token must exist and be a designer token; SingleOrDefault throws if more
                    // than one row matches.
                    OneTimeToken oneTimeToken = dataContext.OneTimeTokens.SingleOrDefault(x => x.TokenId == tokenId && x.TokenType == (int)OneTimeToken.TokenTypes.Designer);
                    if (oneTimeToken == null)
                    {
                        throw new Exception("Token not found");
                    }

                    // Check if the connection points to a master database
                    var isMaster = dataContext.Connection.Database.StartsWith("wbMaster");
                    // Tells the client whether localizing is allowed, as "true" or "false", based
                    // on the same database-name prefix that LocalizeReport checks.
                    Response.Cookies.Set(new HttpCookie("ReportDesigner_CanLocalize", isMaster.ToString().ToLower()));

                    var serializer = new JavaScriptSerializer();
                    // TokenValue1 holds JSON; UserId, ReportId, Copy and Custom must be present,
                    // while LayoutId is optional.
                    var parameters = (Dictionary<string, object>)serializer.DeserializeObject(oneTimeToken.TokenValue1);
                    UserId = (int)parameters["UserId"];
                    ReportId = (int)parameters["ReportId"];
                    CopyLayoutId = parameters.ContainsKey("LayoutId") ? (int)parameters["LayoutId"] : (int?)null;
                    CopyTheLayout = (bool)parameters["Copy"];
                    Custom = (bool)parameters["Custom"];

                    // Deleting the token right after reading it means each token opens the
                    // designer only once.
                    dataContext.OneTimeTokens.DeleteOnSubmit(oneTimeToken);
                    dataContext.SubmitChanges();
                }

                SetUser();

                // A layout id without the Copy flag edits that layout in place. Otherwise LayoutId
                // becomes 0 and NewReport starts a new layout. For example, LayoutId 12 with Copy
                // true loads layout 12 as "Copy of …" with id 0.
                if (!CopyTheLayout && CopyLayoutId != null)
                {
                    LayoutId = CopyLayoutId.Value;
                    await LoadReport(UserId, ReportId, CopyLayoutId.Value);
                }
                else
                {
                    LayoutId = 0;
                    await NewReport(UserId, ReportId, CopyLayoutId, Custom);
                }
            }
            else if (Request.Params.Get(postEventSourceID) == "customButtonLocalize")
            {
                SetUser();
                await LoadReport(UserId, ReportId, LayoutId);
                LocalizeReport(report);
            }
            else
            {
                // Other postbacks only restore the identity for the designer.
                SetUser();
            }
        }

        /// <summary>
        /// Keeps RepLayoutControlTexts in step with the current layout's static label texts, one
        /// row per LayoutId and ControlName. The outcome is left as a status header: 401 if the
        /// database name lacks the prefix, 403 for layout ids above 10000, 200 after a sync.
        /// </summary>
        private void LocalizeReport(WorkBookReport report)
        {
            using (ReportServerDataClassesDataContext dataContext = new ReportServerDataClassesDataContext(new Microsoft.Data.SqlClient.SqlConnection(Helpers.GetConnectionString(Context))))
            {
                // Important check. We do not wish to alter the original reports.
                // Is this report in the master database? If not, do nothing.
                if (!dataContext.Connection.Database.StartsWith("wbMaster"))
                { 
                    Request.Headers.Add("CustomReportResponse", "401");
                    return;
                }

                if (LayoutId > 10000)
                { 
                    Request.Headers.Add("CustomReportResponse", "403");
                    return;
                }

                // Only labels without data bindings are taken, and labels with empty text are
                // skipped below.
                var controls = report.AllControls<XRLabel>().Where(x => x.DataBindings.Count == 0);
                var layouttexts = dataContext.RepLayoutControlTexts.Where(x => x.LayoutId == LayoutId).ToList();
                var dboTexts = new List<RepLayoutControlText>();
                foreach (var label in controls)
                {
                    if (!string.IsNullOrEmpty(label.Text))
                    {
                        // SingleOrDefault throws if two stored rows share one control name.
                        var dbotext = layouttexts.SingleOrDefault(x => x.ControlName == label.Name);
                        var insert = false;
                        if (dbotext == null)
                        {
                            dbotext = new RepLayoutControlText();
                            dbotext.LayoutId = LayoutId;
                            dbotext.ControlName = label.Name;
                            insert = true;
                        }
                        
                        // A changed text on an existing row clears BuildNo and is saved at once;
                        // an unchanged row is not touched.
                        if (dbotext.SourceText != label.Text)
                        {
                            dbotext.SourceText = label.Text;
                            if (!insert)
                            {
                                dbotext.BuildNo = null;
                                dataContext.SubmitChanges();
                            }
                        }
                        // A new row gets BuildNo null and is inserted at once.
                        if (insert)
                        {
                            // Insert directly. No need to wait for the next label
                            dbotext.BuildNo = null;
                            dataContext.RepLayoutControlTexts.InsertOnSubmit(dbotext);
                            dataContext.SubmitChanges();
                        }
                        // Rows matched or created here are collected, and the loop below deletes
                        // every other stored row of the layout. If rows exist for lblA and lblB
                        // but only lblA still has static text, the lblB row is removed. Contains
                        // compares references, which works because both collections hold the same
                        // row objects from layouttexts.
                        dboTexts.Add(dbotext);
                    }
                }
                foreach (var layouttext in layouttexts)
                {
                    if (!dboTexts.Contains(layouttext))
                    {
                        dataContext.RepLayoutControlTexts.DeleteOnSubmit(layouttext);
                        dataContext.SubmitChanges();
                    }
                }
                // Runs once, after all inserts, updates and deletes have been submitted.
                dataContext.LanguageLayerDevXpressReport();
                Request.Headers.Add("CustomReportResponse", "200");
            }
        }

        /// <summary>
        /// Loads the posted layout XML into a fresh report, sets its ids, name and custom flag, and
        /// saves it for the user. If another layout of this report already has the name, a rising
        /// number is appended until it is free: with "Sales" and "Sales1" taken, it saves as
        /// "Sales2".
        /// </summary>
        public void ASPxReportDesigner_SaveReportLayout(object sender, SaveReportLayoutEventArgs e)
        {
            using (var xtraReport1 = new WorkBook.Report.Server.WorkBookReport())
            {
                using (var ms = new MemoryStream(e.ReportLayout))
                    xtraReport1.LoadLayoutFromXml(ms, false);

                connectionString = Helpers.GetConnectionString(Context);
                using (var dataContext = new ReportDataClassesDataContext(new Microsoft.Data.SqlClient.SqlConnection(connectionString)))
                {
                    var dataAccess = new ServerReportDataAccess(Helpers.GetLoggerFactory(), connectionString);

                    xtraReport1.DataAccess = new WorkBook.Report.Server.ServerReportDataAccess(Helpers.GetLoggerFactory(), Helpers.GetConnectionString(Context));

                xtraReport1.ReportID = ReportId;
        
                    xtraReport1.LayoutID = LayoutId;
                    xtraReport1.ReportLayoutName = layoutNameTextBox.Text;
                xtraReport1.Custom = Custom;

                // Excludes the layout being edited, so saving again under its own name is not a
                // clash.
                var existing = dataContext.RepLayouts.Where(x => x.RepId == ReportId && x.LayoutName == layoutNameTextBox.Text && x.LayoutId != LayoutId).SingleOrDefault();
                if (existing == null)
                {
                    xtraReport1.SaveLayout(UserId, xtraReport1.LayoutID, xtraReport1.ReportLayoutName, true);
                }
                else
                {
                        string olddescription = layoutNameTextBox.Text;
                        int seqno = 0;
                        while (existing != null)
                        {
                            seqno++;
                        // The text box is updated as well, so it shows the name that is actually
                        // stored.
                        layoutNameTextBox.Text = olddescription + seqno.ToString();
                            existing = dataContext.RepLayouts.Where(x => x.RepId == ReportId && x.LayoutName == layoutNameTextBox.Text).SingleOrDefault();
                        }

                        xtraReport1.ReportLayoutName = layoutNameTextBox.Text;
                        xtraReport1.SaveLayout(UserId, xtraReport1.LayoutID, xtraReport1.ReportLayoutName, true);
                }
            }

            // Copies the report's LayoutID back into ViewState, so later saves and localization
            // use it.
            LayoutId = xtraReport1.LayoutID;
        }

        }


        /// <summary>
        /// Finds the user's parameter row for the report (Single throws if there is none or more
        /// than one) and builds a report on it. With a positive copyLayoutId it loads that layout,
        /// resets its id to 0 so saving creates a new layout, and prefixes its name. Otherwise it
        /// starts a blank A4 report.
        /// </summary>
        private async Task NewReport(int userId, int reportId, int? copyLayoutId, bool? customLayout)
        {
            connectionString = Helpers.GetConnectionString(Context);
            using (ReportDataClassesDataContext dataContext = new ReportDataClassesDataContext(new Microsoft.Data.SqlClient.SqlConnection(connectionString)))
            {
                var dataAccess = new ServerReportDataAccess(Helpers.GetLoggerFactory(), connectionString);


                var parmData = dataContext.RepParmDatas.Single(x => x.UID == userId && x.RepId == reportId);
                report = new WorkBookReport(dataAccess, parmData.RepParmDataId);
                if (customLayout == true)
                {
                    report.Custom = true;
                }
                // A null copyLayoutId makes this comparison false, so it takes the blank-report
                // branch.
                if (copyLayoutId > 0)
                {
                    report.LoadLayout(copyLayoutId.Value);
                    report.LayoutID = 0;
                    report.ReportLayoutName = "Copy of " + report.ReportLayoutName;
                }
                else
                {
                    report.PaperKind = System.Drawing.Printing.PaperKind.A4;
                }

                await report.LoadData(reportId);

                // Makes the designer carry the report's data through the serializer registered in
                // the static constructor.
                report.Extensions["DataSerializationExtension"] = CustomUntypedDataSetSerializer.Name;


                layoutNameTextBox.Text = report.ReportLayoutName;
                // Tells the client that the designer has opened a report.
                Response.Cookies.Set(new HttpCookie("ReportDesigner_Opened", "true"));
                ASPxReportDesigner.OpenReport(report);
            }
        }


        /// <summary>
        /// Same steps as NewReport, but opens the given layout in place and keeps its id, so saving
        /// overwrites it.
        /// </summary>
        private async Task LoadReport(int userId, int reportId, int layoutId)
        {
            connectionString = Helpers.GetConnectionString(Context);
            using (ReportDataClassesDataContext dataContext = new ReportDataClassesDataContext(new Microsoft.Data.SqlClient.SqlConnection(connectionString)))
            {
                var dataAccess = new ServerReportDataAccess(Helpers.GetLoggerFactory(), connectionString);

                var parmData = dataContext.RepParmDatas.Single(x => x.UID == userId && x.RepId == reportId);
                report = new WorkBookReport(dataAccess, parmData.RepParmDataId);
                report.LoadLayout(layoutId);
                await report.LoadData(reportId);

                report.Extensions["DataSerializationExtension"] = CustomUntypedDataSetSerializer.Name;
                layoutNameTextBox.Text = report.ReportLayoutName;
                Response.Cookies.Set(new HttpCookie("ReportDesigner_Opened", "true"));
                ASPxReportDesigner.OpenReport(report);
            }
        }


        /// <summary>
        /// Carries DataSet and DataTable values as XML with their schema written inline, and reads
        /// them back by type name.
        /// </summary>
        internal class CustomUntypedDataSetSerializer : IDataSerializer
        {
            public const string Name = "CustomUntypedDataSetSerializer";
            public bool CanSerialize(object data, object extensionProvider)
            {
                return data is DataSet || data is DataTable;
            }

            public string Serialize(object data, object extensionProvider)
            {
                if (data is DataSet)
                {
                    DataSet ds = (DataSet)data;
                    StringBuilder sb = new StringBuilder();
                    using (XmlWriter xmlTextWriter = XmlWriter.Create(sb))
                    {
                        ds.WriteXml(xmlTextWriter, XmlWriteMode.WriteSchema);
                    }
                    return sb.ToString();
                }
                if (data is DataTable)
                {
                    DataTable dt = (DataTable)data;
                    StringBuilder sb = new StringBuilder();
                    using (XmlWriter xmlTextWriter = XmlWriter.Create(sb))
                    {
                        dt.WriteXml(xmlTextWriter, XmlWriteMode.WriteSchema);
                    }
                    return sb.ToString();
                }
                // Only reached for data that CanSerialize rejects; it returns an empty string.
                return string.Empty;
            }

            public bool CanDeserialize(string value, string typeName, object extensionProvider)
            {
                return typeName == typeof(DataSet).FullName || typeName == typeof(DataTable).FullName;
            }

            public object Deserialize(string value, string typeName, object extensionProvider)
            {
                if (typeName == typeof(DataSet).FullName)
                {
                    DataSet ds = new DataSet();
                    using (XmlReader xmlTextReader = XmlReader.Create(new StringReader(value)))
                    {
                        ds.ReadXml(xmlTextReader, XmlReadMode.ReadSchema);
                    }
                    return ds;
                }
                else if (typeName == typeof(DataTable).FullName)
                {
                    DataTable dt = new DataTable();
                    using (XmlReader xmlTextReader = XmlReader.Create(new StringReader(value)))
                    {
                        dt.ReadXml(xmlTextReader);
                    }
                    return dt;
                }
                else throw new NotImplementedException(typeName);
            }
        }

        /// <summary>
        /// Sets Context.User to a principal with no roles, named by the UserLogin of the Resses row
        /// for UserId; Single throws if no row matches.
        /// </summary>
        private void SetUser()
        {
            using (ReportServerDataClassesDataContext dataContext = new ReportServerDataClassesDataContext(new Microsoft.Data.SqlClient.SqlConnection(Helpers.GetConnectionString(Context))))
            {
                Context.User = new GenericPrincipal(
                    new GenericIdentity(dataContext.Resses.Single(x => x.RessID == UserId).UserLogin), null);
            }
        }

        protected override void OnUnload(EventArgs e)
        {
            base.OnUnload(e);
        }

        /// <summary>
        /// Releases the report built during this request, if any, before the page itself is
        /// disposed.
        /// </summary>
        public override void Dispose()
        {
            if (report != null)
                report.Dispose();

            base.Dispose();
        }
    }
}
