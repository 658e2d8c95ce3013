using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess;

/// <summary>
/// Table options for From&lt;T&gt;(...), as 089's purchase order budget query names them: None reads the table
/// under its own name (no alias).
/// </summary>
public static class TableAlias
{
    public static TableOptions None => new TableOptions();
}
