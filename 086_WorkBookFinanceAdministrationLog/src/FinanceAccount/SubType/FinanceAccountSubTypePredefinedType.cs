/*
 * Wraps a ChartOfAccountSubTypePredefinedType that is known to be a defined enum member, with
 * value equality so two wrappers of the same member compare equal.
 */
using WorkBook.Shared.Constants;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType;

public class FinanceAccountSubTypePredefinedType : IEquatable<FinanceAccountSubTypePredefinedType>
{
	private ChartOfAccountSubTypePredefinedType _value { get; }

	private FinanceAccountSubTypePredefinedType(ChartOfAccountSubTypePredefinedType type)
	{
		_value = type;
	}

	public static Result<FinanceAccountSubTypePredefinedType> Create(int type)
	{
		// Any int not defined on the enum yields an error result instead of a wrapper.
		if (!Enum.IsDefined(typeof(ChartOfAccountSubTypePredefinedType), type))
		{
			return Result.Error<FinanceAccountSubTypePredefinedType>("Invalid ChartOfAccountSubTypePredefinedType for FinanceAccountSubTypePredefinedType");
		}
		

		return Result.Success(new FinanceAccountSubTypePredefinedType((ChartOfAccountSubTypePredefinedType) type));
	}
	public static implicit operator ChartOfAccountSubTypePredefinedType(FinanceAccountSubTypePredefinedType pat) => pat._value;
	public static implicit operator int(FinanceAccountSubTypePredefinedType pat) => (int)pat._value;

	public bool Equals(FinanceAccountSubTypePredefinedType? other)
	{
		if (other is null)
		{
			return false;
		}

		if (ReferenceEquals(this, other))
		{
			return true;
		}
		return _value == other._value;
	}

	public override bool Equals(object? obj)
	{
		if (obj is null)
		{
			return false;
		}
		if (ReferenceEquals(this, obj))
		{
			return true;
		}
		// Requires the exact runtime type, so an instance of a derived type never equals a
		// base-type instance.
		if (obj.GetType() != this.GetType())
		{
			return false;
		}
		return Equals((FinanceAccountSubTypePredefinedType) obj);
	}

	public override int GetHashCode()
	{
		// The enum's int value is the hash, which matches Equals: equal members always give equal
		// hashes.
		return (int) _value;
	}
}
