// Stand-in for DevExpress's DevExpress.XtraReports.Security script permission (no registry serves DevExpress).
namespace DevExpress.XtraReports.Security
{
    /// <summary>What the scripts of a report layout may do.</summary>
    public enum ExecutionMode
    {
        Deny = 1,
    }

    /// <summary>
    /// The process-wide permission of report scripts. This stand-in runs no layout scripts, so the permission is
    /// kept for whoever asks.
    /// </summary>
    public class ScriptPermissionManager
    {
        public ScriptPermissionManager(ExecutionMode executionMode)
        {
            ExecutionMode = executionMode;
        }

        internal ExecutionMode ExecutionMode { get; }

        public static ScriptPermissionManager GlobalInstance { get; set; }
    }
}
