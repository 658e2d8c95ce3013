// The report profile's tree nodes (FolderReportDocument.Lib.HierarchicalSource, built for ReportProfile): checking a
// group checks its reports, and a report unchecked again leaves its group mixed (null).
extern alias client;

using System.Collections.Generic;
using client::WorkBook.Client.Views.Setup.FolderReportDocument.Lib;
using Xunit;

namespace WorkBook.Tests.Net48.Client
{
    public class ReportProfileTreeTests
    {
        [Fact]
        public void Checking_a_group_checks_its_reports_and_one_report_unchecked_makes_it_mixed()
        {
            var group = new HierarchicalSource { Key = 1, Children = new List<HierarchicalSource>() };
            var first = new HierarchicalSource { Key = 10, Parent = group };
            var second = new HierarchicalSource { Key = 11, Parent = group };
            group.Children.Add(first);
            group.Children.Add(second);

            group.IsChecked = true;
            Assert.True(first.IsChecked);
            Assert.True(second.IsChecked);

            second.IsChecked = false;
            Assert.Null(group.IsChecked);
            Assert.True(first.IsChecked);
        }
    }
}
