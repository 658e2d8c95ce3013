/*
 * Builds a SQL Server MERGE that keeps, for each resource, the highest TOTP time step seen so far.
 * Table and column names come from the OrmLite dialect, so they match the mapped TOTPTimeSteps
 * table.
 */
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Shared.Authentication.DTO;
using static ServiceStack.OrmLite.OrmLiteConfig;

namespace WorkBook.RestEngine.Shared.Authentication
{
    public partial class LoginInfoRepository : ILoginInfoRepository
    {
        private static readonly string TOTPTimeStepTable = DialectProvider.Table<TOTPTimeSteps>();
        private static readonly string TOTPTimeStepResourceIdColumn = DialectProvider.Column<TOTPTimeSteps>(x => x.ResourceId);
        private static readonly string TOTPTimeStepTimeStepColumn = DialectProvider.Column<TOTPTimeSteps>(x => x.TimeStep);

        /// <summary>
        /// It affects one row only when it inserts a resource's first step or raises a lower stored
        /// step. HOLDLOCK keeps two concurrent merges for one resource from both inserting.
        /// </summary>
        private static readonly string MergeTOTPTimeStepSql = $@"
MERGE INTO {TOTPTimeStepTable} WITH (HOLDLOCK) AS target
USING (VALUES (@ResourceId, @TimeStep)) AS source (ResourceId, TimeStep)
ON target.{TOTPTimeStepResourceIdColumn} = source.ResourceId
WHEN NOT MATCHED THEN
    INSERT ({TOTPTimeStepResourceIdColumn}, {TOTPTimeStepTimeStepColumn}) VALUES (source.ResourceId, source.TimeStep)
WHEN MATCHED AND target.{TOTPTimeStepTimeStepColumn} < source.TimeStep THEN -- Only update if the new time step is greater
    UPDATE SET {TOTPTimeStepTimeStepColumn} = source.TimeStep;
";
    }
}
