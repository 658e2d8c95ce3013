/*
 * Records each report run in RepPrintLogs. Before load it inserts a row with report, user and
 * build details and puts its RecId in HttpContext.Items under "ReportPrintLogId". After print or
 * export, that item is read back from the same request to stamp PrintDate, the duration in seconds
 * and Completed. A null UID marks the run as automatic and leaves the user fields null.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web;

namespace WorkBook.Report.Server.Handlers
{
  public class PrintLogHandler : ReportHandler
  {
    public override async Task BeforeLoad(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, HttpContext httpContext)
    {
      var rep = dataContext.Reps.SingleOrDefault(x => x.RepId == reportParameterData.RepId);
      Ress res = null;
      if (reportParameterData.UID != null)
      {
        // Single throws unless exactly one Ress row matches the UID.
        res = dataContext.Resses.Single(x => x.RessID == reportParameterData.UID);
      }
      string userName = null, userInitial = null;
      if (res != null)
      {
        userName = res.RessNavn;
        userInitial = res.ResInitials;
      }

      // StartExecSp holds the UTC start that finalizePrintLog subtracts from; PrintDate and
      // ExecDurationSecond stay null until then.
      var repPrintLog = new RepPrintLog
      {
        UserId = reportParameterData.UID,
        AutomaticPrint = reportParameterData.UID == null,
        UserName = userName,
        UserInitial = userInitial,
        RepId = rep.RepId,
        RepParmDataId = reportParameterData.RepParmDataId,
        AcReportId = null,
        RepName = rep.RepName,
        RepCaption = rep.RepCaption,
        LCID = reportParameterData.LCID,
        StartExecSp = DateTime.UtcNow,
        PrintDate = null,
        ExecDurationSecond = null,
        BuildNo = dataContext.getBuildNumber(),
        BuildPatch = dataContext.GetBuildPatch(),
        OSUserName = null,
        OSMachineName = null
      };
      dataContext.RepPrintLogs.InsertOnSubmit(repPrintLog);
      // The row is submitted before its RecId is stored for the later finalize step.
      dataContext.SubmitChanges();
      // Items.Add throws if "ReportPrintLogId" is already present in this request's Items.
      httpContext.Items.Add("ReportPrintLogId", repPrintLog.RecId);
    }

    public override Task AfterPrint(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, string format, System.IO.MemoryStream data, HttpContext httpContext)
    {
      finalizePrintLog(reportParameterData, dataContext, httpContext);
      return Task.CompletedTask;
    }

    public override Task AfterExport(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, HttpContext httpContext)
    {
      finalizePrintLog(reportParameterData, dataContext, httpContext);
      return Task.CompletedTask;
    }

    private void finalizePrintLog(RepParmData reportParameterData, ReportDataClassesDataContext dataContext, HttpContext httpContext)
    {
      // Nothing is updated when BeforeLoad stored no id or the stored value does not parse as an
      // int.
      if (httpContext.Items.Contains("ReportPrintLogId"))
      {
        object objPrintLogId = httpContext.Items["ReportPrintLogId"];
        if (objPrintLogId != null)
        {
          int printlogId = 0;
          if (int.TryParse(objPrintLogId.ToString(), out printlogId))
          {
            var repPrintLog = dataContext.RepPrintLogs.Single(x => x.RecId == printlogId);
            if (repPrintLog != null)
            {
              var printDate = DateTime.UtcNow;
              repPrintLog.PrintDate = printDate;
              // Seconds round half away from zero, e.g. 2.5 s gives 3; a null StartExecSp falls
              // back to printDate, giving 0.
              repPrintLog.ExecDurationSecond = Convert.ToInt32(Math.Round((printDate - repPrintLog.StartExecSp.GetValueOrDefault(printDate)).TotalSeconds, MidpointRounding.AwayFromZero));
              repPrintLog.Completed = true;
              dataContext.SubmitChanges();
            }
          }
        }
      }
    }


  }
}
