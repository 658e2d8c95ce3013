// Stand-in for DevExpress (no registry serves DevExpress): the reporting stand-in (stubs/DevExpressReporting) writes
// its PDF through this stand-in's font lookup (SystemFontResolver), as DevExpress's reporting uses its printing core; the
// DynamicPDF stand-in (stubs/DynamicPDF) measures and writes its text with the same lookup.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("DevExpress.Reporting")]
[assembly: InternalsVisibleTo("ceTe.DynamicPDF")]
