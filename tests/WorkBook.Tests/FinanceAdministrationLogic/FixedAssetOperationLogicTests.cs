/*
 * Checks that FixedAssetOperationLogic.InsertCapitalization builds its row from the session user
 * and a date-only operation date. The repository and session provider are Moq mocks, so the test
 * never reaches a database. The assertions read the returned row directly, with no second query to
 * the repository.
 */
using System;
using System.Threading.Tasks;
using Moq;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.FinanceAdministration.Logic.FixedAssets;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using Xunit;

namespace WorkBook.Tests.FinanceAdministration;

// FixedAssetOperationLogic (086): each operation row records the current user and the day of the operation.
public class FixedAssetOperationLogicTests
{
    [Fact]
    public async Task InsertCapitalization_stamps_the_user_and_drops_the_time_of_day()
    {
        var operations = new Mock<IFixedAssetOperationRepository>();
        // Add hands back the object it was given, so the row the test inspects is the exact object
        // the logic passed to the repository.
        operations.Setup(r => r.Add(It.IsAny<FixedAssetOperation>())).Returns((FixedAssetOperation o) => Task.FromResult(o));
        var sessions = new Mock<IUserSessionProviderAsync>();
        sessions.Setup(s => s.GetUserSessionAsync()).ReturnsAsync(new WorkBookUserSession { UserId = 5 });
        // The last four constructor arguments are null, so this capitalization path must not
        // dereference any of them.
        var logic = new FixedAssetOperationLogic(operations.Object, sessions.Object, null!, null!, null!, null!);

        var row = await logic.InsertCapitalization(7, new DateTime(2024, 1, 15, 13, 30, 0), 1200m, null, 1, 2, new DateTime(2024, 1, 31));

        Assert.Equal(5, row.UserId);
        // The input time of 13:30 on 15 January must come back as midnight of the same day:
        // 2024-01-15 00:00.
        Assert.Equal(new DateTime(2024, 1, 15), row.OperationDate);
        Assert.Equal(FixedAssetOperationType.Capitalization, row.OperationType);
    }
}
