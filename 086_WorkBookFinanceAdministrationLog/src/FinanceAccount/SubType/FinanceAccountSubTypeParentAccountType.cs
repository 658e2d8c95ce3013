/*
 * Limits a sub type's parent to OperatingAccount or BalanceSheetAccount. A raw int is validated,
 * and the value is exposed again through implicit conversions to FinanceAccountType and to int.
 */
using WorkBook.Shared.Constants;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType;

public class FinanceAccountSubTypeParentAccountType
{
    private FinanceAccountType _value { get; }
    private FinanceAccountSubTypeParentAccountType(FinanceAccountType type)
    {
        _value = type;
    }

    private static readonly IReadOnlyCollection<FinanceAccountType> _allowedSubTypes = 
    [
        FinanceAccountType.BalanceSheetAccount, 
        FinanceAccountType.OperatingAccount
    ];

    public static Result<FinanceAccountSubTypeParentAccountType> Create(int type)
    {
        // The two checks give two different messages: an int not defined in FinanceAccountType
        // fails here, while a defined type outside the allowed pair fails at the next check.
        if (!Enum.IsDefined(typeof(FinanceAccountType), type))
        {
            return Result.Error<FinanceAccountSubTypeParentAccountType>("Invalid FinanceAccountType for FinanceAccountSubTypeParentAccountType");
        }

        var input = (FinanceAccountType)type;
        if (!_allowedSubTypes.Contains(input))
        {
            return Result.Error<FinanceAccountSubTypeParentAccountType>("Only OperatingAccount and BalanceSheetAccount are allowed as parent sub types");
        }

        return Result.Success(new FinanceAccountSubTypeParentAccountType(input));
    }
    public static implicit operator FinanceAccountType(FinanceAccountSubTypeParentAccountType pat) => pat._value;
    public static implicit operator int(FinanceAccountSubTypeParentAccountType pat) => (int)pat._value;
}
