/*
 * Wraps a sub type name that has passed validation, so any FinanceAccountSubTypeName is known to
 * be non-null, not blank and at most 256 characters long.
 */
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType;

public class FinanceAccountSubTypeName
{
    private FinanceAccountSubTypeName(string voucherNumber)
    {
        _value = voucherNumber;
    }

    private readonly string _value;

    private const int MaxLength = 256;
    
    public static Result<FinanceAccountSubTypeName> Create(string? name)
    {
        if (name == null)
        {
            return Result.Error<FinanceAccountSubTypeName>("Invalid parameter name - cannot be null");
        }

        // Length is checked before blankness, so a run of 300 spaces gets the length error rather
        // than the blank-name error code.
        if (name.Length > MaxLength)
        {
            return Result.Error<FinanceAccountSubTypeName>("Invalid parameter name - cannot exceed 256 characters");
        }

        if (String.IsNullOrWhiteSpace(name))
        {
            return Result.Error<FinanceAccountSubTypeName>(65495);
        }
        
        return Result.Success(new FinanceAccountSubTypeName(name));
    }
    
    public static implicit operator string(FinanceAccountSubTypeName fast) => fast._value;

    public override string ToString() => _value;
    public override int GetHashCode() => _value.GetHashCode();
}
