using System.Runtime.CompilerServices;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.Tests.Support;

/// <summary>
/// The database's collation, which the REST service reads at its start (WorkBookRestServiceBase.OnAfterInit) and the
/// id-list filter names in the temp tables it puts in front of a command. The filter is process-wide once a test has
/// run the service's start, so the collation is set for the whole test process.
/// </summary>
internal static class DatabaseCollation
{
    [ModuleInitializer]
    internal static void Set() => WBIds.SetCollation("Latin1_General_CI_AS");
}
