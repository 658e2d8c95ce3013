// using DevExpress.XtraReports.Printing; (namespace held by no part)
using DevExpress.XtraReports.UI;
using Microsoft.Data.SqlClient;
using ServiceStack.Redis;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Linq;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.UI;
using WorkBook.Report.Server;
using WorkBook.Report.Server.Handlers;
using WorkBook.Utility;

namespace WorkBook.Report.WebSite
{
    /// <summary>
    /// Base for pages that produce report output. Page_Load queues async work that checks the
    /// one-time token, runs the ReportHandler hooks around loading and printing, builds the
    /// WorkBookReport, and passes it to HandleOutput in the derived page. Any error becomes an HTML
    /// error page with status 400.
    /// </summary>
    public abstract class ReportPage : Page
    {
        /// <summary>
        /// Set during PageLoadAsync from the Context after the token's user has been applied.
        /// Before that it is null.
        /// </summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// Comes from the SecondConnectionString config entry, or equals ConnectionString when that
        /// entry is missing.
        /// </summary>
        public string SecondConnectionString { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The task runs later in the page lifecycle rather than inside Page_Load, so no report
            // work happens during Load itself.
            RegisterAsyncTask(new PageAsyncTask(PageLoadAsync));
        }

        private async Task PageLoadAsync()
        {
            string errorMessage;
            using (var dataContext = new ReportServerDataClassesDataContext(new SqlConnection(Helpers.GetConnectionString(Context))))
            {
                Exception error = null;
                OneTimeToken token;

                if (Request.QueryString["token"] != null)
                {
                    // Unlike the export handlers, only the query string is checked here, and the
                    // token row is not deleted on this lookup.
                    token = dataContext.OneTimeTokens.SingleOrDefault(x => x.TokenType == 2 && x.TokenId == Guid.Parse(Request.QueryString["token"]));
                    if (token == null)
                    {
                        Response.StatusCode = 404;
                        return;
                    }
                }
                else
                {
                    Response.StatusDescription = "Token required";
                    Response.StatusCode = 400;
                    return;
                }

                // A token is accepted for two requests. The first stores a time stamp in
                // TokenValue3 (see the end of this method). A later request must arrive within 10
                // seconds of that stamp; if it is late it gets a 401 and the token is deleted.
                if (token.TokenValue3 != null)
                {
                    var tokenTime = new TokenTime(() => DateTime.UtcNow.Ticks, 10); //10 second validity

                    if (!tokenTime.IsValid(token.TokenValue3))
                    {
                        Response.StatusDescription = "Token is expired";
                        Response.StatusCode = 401;
                        dataContext.OneTimeTokens.DeleteOnSubmit(token);
                        dataContext.SubmitChanges();
                        return;
                    }
                }

                // The user is set from the token before the connection strings below are read from
                // Context.
                Helpers.SetUserFromTokenValue(Context, token.TokenValue2);

                ConnectionString = Helpers.GetConnectionString(Context);
                SecondConnectionString = ConfigurationManager.ConnectionStrings["SecondConnectionString"]?.ConnectionString ?? this.ConnectionString;

                // TokenValue1 holds the RepParmData id that all of the following steps use.
                int repParmDataId = int.Parse(token.TokenValue1);

                try
                {
                    // A failure here is stored rather than thrown. Report building is then
                    // skipped, but the error page and token bookkeeping still run.
                    await ReportHandler.BeforeLoad(repParmDataId, this.ConnectionString, this.Context);
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                RepParmData repParmData = dataContext.RepParmDatas.Single(x => x.RepParmDataId == repParmDataId);


                if (error == null)
                {
                    try
                    {
                        var dataAccess = new ServerReportDataAccess(Helpers.GetLoggerFactory(), this.ConnectionString, this.SecondConnectionString);

                        using (var report = new WorkBookReport(dataAccess, repParmData.RepParmDataId))
                        {
                            report.LoadLayout(repParmData.LayoutId.Value);

                            await ReportHandler.LayoutLoad(report, repParmDataId, this.ConnectionString, Context);

                            // If LoadData returns false, an exception is thrown carrying the
                            // server message text for 64318.
                            if (!await report.LoadData(repParmData.RepId))
                            {
                                throw new Exception(dataAccess.GetMessage(64318));
                            }

                            // A null LCID falls back to 1033.
                            report.Localize(repParmData.LCID.GetValueOrDefault(1033));
                            report.InsertWatermark();

                            foreach (char x in report.DataAccess.DisallowedCharetersInReportName)
                            {
                                report.Name = report.Name.Replace(x, report.DataAccess.ReplaceWithInReportName);
                            }
                            // Each disallowed character is replaced first, then the name is
                            // URL-encoded, so for example "Q1 Sales" becomes "Q1+Sales".
                            report.Name = HttpUtility.UrlEncode(report.Name);

                            //ensure document viewer cannot detect layout change
                            report.ReportLayoutName = string.Empty;

                            // The hooks run in this order: BeforePrint, then output, then
                            // AfterExport. All three run inside the using block, so the report is
                            // disposed only after export.
                            await ReportHandler.BeforePrint(repParmDataId, this.ConnectionString);

                            await HandleOutput(report, repParmData);

                            await ReportHandler.AfterExport(repParmDataId, this.ConnectionString, Context);
                        }
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                }

                if (error != null)
                {
                    // A Key of 0 or more means the base exception's message was recognized as a
                    // server message, and its text is shown. Otherwise the outer exception's own
                    // message is used.
                    KeyValuePair<int, string> serverError = error.GetBaseException().Message.ParseServerMessage();
                    if (serverError.Key >= 0)
                    {
                        errorMessage = serverError.Value;
                    }
                    else
                    {
                        errorMessage = error.Message;
                    }

                    if (error.GetBaseException() is OutOfMemoryException)
                    {
                        //ensure that we restart the server
                        HttpRuntime.UnloadAppDomain();

                        //automatically retry if it occurs once
                        if (string.IsNullOrEmpty(Request.QueryString["retry"]))
                        {
                            // The app domain is unloaded and the page redirects once with
                            // retry=true added. A second out-of-memory error falls through to the
                            // error page. Returning here also skips the token bookkeeping below,
                            // so the retried URL finds the token unchanged.
                            Response.Redirect(Request.Url.AbsoluteUri + "&retry=true");
                            return;
                        }
                    }

                    Helpers.SendErrorToUser(Context, errorMessage);

                    Response.TrySkipIisCustomErrors = true;
                    Response.StatusCode = 400;
                    // The status description is cut to at most 512 characters.
                    Response.StatusDescription = (string.IsNullOrEmpty(errorMessage) ? "" : errorMessage.Substring(0, Math.Min(errorMessage.Length, 512)));

                    // Full exception details are shown only when the message was not a recognized
                    // server message.
                    WriteErrorReponse(dataContext, repParmData, errorMessage, serverError.Key >= 0 ? null : error);
                    await Task.Delay(2000);
                }

                // On the first accepted use, including one that ended in an error, the token is
                // stamped with the current second count and kept. On the second use it is deleted.
                // Example: stamped at second S, a request at S+9 passes, while one at S+10 gets
                // the expired response.
                if (token.TokenValue3 == null)
                {
                    var tokenTime = new TokenTime(() => DateTime.UtcNow.Ticks, 10); //10 second validity
                    token.TokenValue3 = tokenTime.Now;
                } else
                {
                    dataContext.OneTimeTokens.DeleteOnSubmit(token);
                }
                
                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Writes a fixed HTML error page with the message HTML-encoded. When error is not null,
        /// error.ToString() is appended, which includes the stack trace. Derived pages can override
        /// this.
        /// </summary>
        protected virtual void WriteErrorReponse(ReportServerDataClassesDataContext dataContext, RepParmData parameterData, string errorMessage, Exception error)
        {
            Response.Write("<html><head><title>WorkBook Report Error</title></head><body>");
            Response.Write("<h1>Unable to print report</h1>");
            Response.Write("<br/><br/>");
            Response.Write("<p><b>WorkBook was unable to print your report, this may be caused by an error or bad parameter choices</b></p>");
            Response.Write("<p>To resolve this issue, try changing your report parameters, layout or language, if all fails contact WorkBook Support</p>");
            Response.Write("<hr/><br/><br/>");
            Response.Write("<p>" + HttpUtility.HtmlEncode(errorMessage) + "</p>");

            if (error != null)
            {
                Response.Write("<br/><br/><br/><hr/>");
                Response.Write("<p>" + HttpUtility.HtmlEncode(error.ToString()) + "</p>");
                Response.Write("<br/><br/>");
            }
            Response.Write("</body></html>");
        }

        /// <summary>
        /// Called only after the report has loaded its data, been localized and been watermarked.
        /// Implementations write the actual response.
        /// </summary>
        protected abstract Task HandleOutput(XtraReport report, RepParmData data);

        /// <summary>
        /// Converts clock ticks to whole seconds and checks a stored second count against a
        /// validity window. The clock is passed in as a delegate.
        /// </summary>
        public class TokenTime
        {
            private long _validityTime;
            private const long _ticksPerSecond = 10000000; // .Net are 100-nanosecond intervals (i.e. 10000000 per second)
            private Func<long> _now;

            public TokenTime(Func<long> now, long validityTime = 10)
            {
                _now = now;
                _validityTime = validityTime; //number of seconds token is valid
            }
            public bool IsValid(string tokenTime)
            {
                // Text that is not a number is always reported as invalid.
                if (!long.TryParse(tokenTime, out var longInput))
                {
                    return false;
                }

                var now = _now() / _ticksPerSecond;

                // Example: 638000000000000000 ticks gives now = 63800000000. A stored value of
                // "63799999991" gives 9 < 10, which is valid; "63799999990" gives 10, which is
                // not. A stored time later than now gives a negative difference and counts as
                // valid.
                return (now - longInput) < _validityTime;
            }
            public string Now
            {
                // The same conversion as IsValid, so a value stored from Now can later be checked
                // by IsValid.
                get { return (_now() / _ticksPerSecond).ToString(); }
            }
        }
    }
}
