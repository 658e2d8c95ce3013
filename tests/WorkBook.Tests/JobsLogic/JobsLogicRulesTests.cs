/*
 * Covers two job logic helpers. Month first and last dates are checked for leap February, for
 * keeping the input's DateTimeKind, for month-end clamping and for the year boundary. The job
 * folder converter is checked for its null refusals, its field mapping and which values a
 * duplicate takes over.
 */
using System;
using WorkBook.Jobs.Logic;
using WorkBook.Jobs.Logic.MonthFirstAndLastDate;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using Xunit;

namespace WorkBook.Tests.JobsLogic;

public class JobsLogicRulesTests
{
    [Fact]
    public void Month_first_and_last_dates_follow_the_calendar_and_the_previous_month_is_clamped()
    {
        // 15 Feb 2024 at 13:30 UTC gives 1 Feb and 29 Feb, the time of day dropped and the kind
        // kept as UTC.
        var feb = MonthDateHelper.GetMonthFirstAndLastDate(new DateTime(2024, 2, 15, 13, 30, 0, DateTimeKind.Utc));
        Assert.Equal(new DateTime(2024, 2, 1), feb.First);
        Assert.Equal(new DateTime(2024, 2, 29), feb.Last);
        Assert.Equal(DateTimeKind.Utc, feb.Last.Kind);

        // From 31 March the previous month cannot reach day 31 and ends at 29 February.
        var (earlier, current) = MonthDateHelper.GetPreviousAndCurrentMonthFirstAndLastDate(new DateTime(2024, 3, 31));
        Assert.Equal(new DateTime(2024, 2, 1), earlier.First);
        Assert.Equal(new DateTime(2024, 2, 29), earlier.Last);
        Assert.Equal(new DateTime(2024, 3, 31), current.Last);

        // From January the previous month is December of the year before.
        var (december, january) = MonthDateHelper.GetPreviousAndCurrentMonthFirstAndLastDate(new DateTime(2025, 1, 10));
        Assert.Equal(new DateTime(2024, 12, 31), december.Last);
        Assert.Equal(new DateTime(2025, 1, 1), january.First);
    }

    [Fact]
    public void A_job_folder_needs_a_storage_provider_and_a_duplicate_keeps_the_folder_but_takes_the_new_job_and_update()
    {
        var converter = new JobFolderConverter();
        var when = new DateTime(2024, 5, 1);

        // A setup without StorageProviderId and a null setup are both refused with
        // ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => converter.ConvertToJobFolder(new JobFolderSetup { Id = 3 }, 10, true, 1, 99, when));
        Assert.Throws<ArgumentNullException>(() => converter.ConvertToJobFolder(null!, 10, true, 1, 99, when));

        var folder = converter.ConvertToJobFolder(new JobFolderSetup { Id = 3, StorageProviderId = 4, FolderRootUnc = @"\\files\jobs", UseProjectFolder = true }, 10, true, 1, 99, when);
        Assert.Equal((3, 10, true, 4, @"\\files\jobs", true), (folder.JobFolderId, folder.JobId, folder.Primary, folder.StorageProviderId, folder.FolderRootUnc, folder.UseProjectFolder));

        // The copy keeps folder id 3, the primary flag and provider 4, but takes job 11, update
        // type 2, resource 98 and the next day.
        var copy = converter.DuplicateJobFolder(folder, 11, 2, 98, when.AddDays(1));
        Assert.Equal((3, 11, true, 4, 2, 98, when.AddDays(1)), (copy.JobFolderId, copy.JobId, copy.Primary, copy.StorageProviderId, copy.UpdateType, copy.UpdateResourceId, copy.UpdateDate));
        Assert.Throws<ArgumentNullException>(() => converter.DuplicateJobFolder(null!, 11, 2, 98, when));
    }
}
