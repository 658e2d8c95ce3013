/*
 * Input for a partial update of a sub-type. UpdatedProperties names the fields the patch carries,
 * and the service applies only those. PopulateUpdatedProperties must run before the command is
 * handed to the service, or the list stays empty and the update is rejected.
 */
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType.Commands;

public class FinanceAccountSubTypeUpdateCommand : IIdentifier
{
    public FinanceAccountSubTypeUpdateCommand()
    {
    }

    public FinanceAccountSubTypeUpdateCommand(int id, string name, int parentAccountType)
    {
        Name = name;
        ParentAccountType = parentAccountType;
        Id = id;
    }

    public int Id { get; set; }

    public string Name { get; set; }
    public int ParentAccountType { get; set; }

    public IReadOnlyCollection<string> UpdatedProperties { get; private set; } = new List<string>();

    public void PopulateUpdatedProperties(Dictionary<string, string> patchObject)
    {
        var updatedProperties = new List<string>();

        // Only the patch keys are used, not their values. Id is dropped because it identifies the
        // row rather than a change, so a patch of {"Id","Name"} yields ["Name"]. Keys are taken
        // verbatim, so they must match property names exactly to be recognised by the service.
        updatedProperties.AddRange(patchObject.Keys.Where(x => x != nameof(Id)));

        UpdatedProperties = updatedProperties;
    }
}
