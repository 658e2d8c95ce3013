/*
 * Wraps an invoice voucher number string as a value object with a 50-character limit. Create
 * reports null or overlong input as a Result error, and CreateWithoutResult throws
 * ArgumentException for the same cases. CreateFromDb skips both checks. Equality and hashing
 * follow the wrapped string, and the object converts implicitly to string.
 */
using System;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoices;

public class CreditorInvoiceVoucherNumber
{
	private readonly string _value;
	private const int MaxLength = 50;

	private CreditorInvoiceVoucherNumber(string voucherNumber)
	{
		_value = voucherNumber;
	}

	public static Result<CreditorInvoiceVoucherNumber> Create(string voucherNumber)
	{
		if (voucherNumber == null)
		{
			return Result.Error<CreditorInvoiceVoucherNumber>("Invalid parameter voucher number - cannot be null");
		}

		if (voucherNumber.Length > MaxLength)
		{
			return Result.Error<CreditorInvoiceVoucherNumber>("Invalid parameter voucher number - cannot exceed 50 characters");
		}

		return Result.Success(new CreditorInvoiceVoucherNumber(voucherNumber));
	}

	public static CreditorInvoiceVoucherNumber CreateWithoutResult(string voucherNumber)
	{
		var result = Create(voucherNumber);
		if (result.IsError)
		{
			throw new ArgumentException(result.ErrorDetailsPlain, nameof(voucherNumber));
		}
			
		return new CreditorInvoiceVoucherNumber(voucherNumber);
	}

	/// <summary>
	/// No checks are made here, so a stored value longer than 50 characters, or null, is accepted
	/// as is.
	/// </summary>
	public static CreditorInvoiceVoucherNumber CreateFromDb(string voucherNumber)
	{
		return new CreditorInvoiceVoucherNumber(voucherNumber);
	}
		
	public override bool Equals(object obj)
	{
		if (!(obj is CreditorInvoiceVoucherNumber voucherNumber))
		{
			return false;
		}

		return _value == voucherNumber._value;
	}

	public static implicit operator string(CreditorInvoiceVoucherNumber voucherNumber)
	{
		return voucherNumber?._value;
	}

	public override string ToString()
	{
		return _value;
	}

	public override int GetHashCode()
	{
		return _value.GetHashCode();
	}
		
	/// <summary>
	/// Appends or raises a numbered suffix: "INV1" becomes "INV1_Deleted_1", and "INV1_Deleted_1"
	/// finds the marker at 4, parses "1" and gives "INV1_Deleted_2". A tail that is not a number
	/// restarts at 1. The result is validated, so going past 50 characters throws.
	/// </summary>
	public CreditorInvoiceVoucherNumber GenerateVoucherNumberForDeletedOrCanceled(bool canceled = false)
	{
		string rmString = canceled ? "_Canceled_" : "_Deleted_";
		int length = _value.Length;

		int index = _value.IndexOf(rmString);
		bool exists = index >= 0;
		int deletedNumber = 1;
		int rmLength = length - index - rmString.Length;
		int valueIdx = index + rmString.Length;
		string deletedStr = exists ? _value.Substring(valueIdx, rmLength) : null;
		if (exists && int.TryParse(deletedStr, out int newDeletedNumber))
		{
			deletedNumber = newDeletedNumber + 1;
		}

		string voucherNumber = exists ? $"{_value.Substring(0, index + rmString.Length)}{deletedNumber}" : $"{_value}{(exists ? null : rmString)}{deletedNumber}";
		return CreateWithoutResult(voucherNumber);
	}
}
