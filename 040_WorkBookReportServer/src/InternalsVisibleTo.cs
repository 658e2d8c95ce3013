using System.Runtime.CompilerServices;

// The report web site (025) uses this part's internal Helpers (GetConnectionString(HttpContext)) from its
// export handlers. Written for the build: the first commit has no assembly attributes for this part.
[assembly: InternalsVisibleTo("WorkBook.Report.WebSite")]
