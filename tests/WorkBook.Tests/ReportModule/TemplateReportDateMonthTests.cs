using System;
using WorkBook.Report.Module.Services;
using Xunit;

namespace WorkBook.Tests.ReportModule;

/// <summary>
/// 045's TemplateReportService.FormatToDateMonth: a report column's day label is the language's month-day pattern
/// with the short month name, in lower case; a language id the system does not know is refused as an invalid LCID.
/// </summary>
public class TemplateReportDateMonthTests
{
    [Fact]
    public void The_day_label_follows_the_languages_month_day_order_and_an_unknown_language_is_refused()
    {
        var date = new DateTime(2024, 3, 5);

        Assert.Equal("mar 5", TemplateReportService.FormatToDateMonth(date, 1033));
        Assert.Equal("5 mar", TemplateReportService.FormatToDateMonth(date, 2057));
        var refused = Assert.Throws<ArgumentException>(() => TemplateReportService.FormatToDateMonth(date, -5));
        Assert.Equal("Invalid LCID.", refused.Message);
    }
}
