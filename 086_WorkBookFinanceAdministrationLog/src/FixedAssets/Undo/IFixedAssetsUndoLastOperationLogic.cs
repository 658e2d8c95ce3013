/*
 * Declares undoing the last operation on the given fixed assets at a posting date.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Undo;

public interface IFixedAssetsUndoLastOperationLogic
{
    Task UndoLastOperationOnFixedAssets(List<int> assetIds, DateTime postingDate);
}
