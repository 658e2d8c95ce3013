/*
 * Builds exceptions that report which fields a patch may not change. The first overload wraps a
 * fixed message listing the fields in a ValidationException. The second copies a WorkBook server
 * or message exception, placing the joined field list where a {disallowed fields} marker appears
 * or appending it on a new line.
 */
using System.Text;
using ServiceStack;
using ServiceStack.FluentValidation;
using ServiceStack.FluentValidation.Results;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestEngine.Patching;

public static class PatchExceptionHelpers
{
    public static ValidationException DisallowedChanges(List<string> disallowedFields)
    {
        StringBuilder financeTeamApprovalRequiredMessage = new("The following fields cannot be updated manually:");
        financeTeamApprovalRequiredMessage.AppendLine();
        financeTeamApprovalRequiredMessage.AppendLine(disallowedFields.Join(", "));
        return new ValidationException(financeTeamApprovalRequiredMessage.ToString());
    }

    internal static Exception DisallowedChanges<TException>(TException customEx, List<string> disallowed)
        where TException : WorkBookException
    {
        // Example: "Cannot change {disallowed fields}." with ["A","B"] becomes "Cannot change A,
        // B.". Without the marker, "A, B" is appended on its own line.
        Func<string, string> addFields = s =>
            s.Contains("{disallowed fields}")
                ? s.Replace("{disallowed fields}", disallowed.Join(", "))
                : $"{s}{Environment.NewLine}{disallowed.Join(", ")}";

        switch (customEx)
        {
            case WorkBookServerException ex:
                // The new exception keeps the original inner exception, and the message variant
                // also keeps its MessageEnum.
                return new WorkBookServerException(addFields(ex.Message), ex.InnerException);

            case WorkBookMessageException ex:
                return new WorkBookMessageException(addFields(ex.Message), ex.MessageEnum, ex.InnerException);

            default:
                // Any other WorkBookException subtype causes this method to throw rather than
                // return an exception.
                throw new InvalidOperationException($"Unsupported exception type: {customEx.GetType().Name}");
        }
    }
}
