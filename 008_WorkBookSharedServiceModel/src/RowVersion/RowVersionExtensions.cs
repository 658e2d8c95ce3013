/*
 * Filters OrmLite queries to rows whose RowVersion column is greater than a given value. The ulong
 * is turned into big-endian bytes to match SQL binary ordering, added as a parameter, and compared
 * against the quoted column, optionally under a table alias.
 */
using System.Data;
using System.Text;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Converters;
using WorkBook.Shared.ServiceModel.Static.OrmLite;

namespace WorkBook.Shared.ServiceModel.RowVersion
{
	public static class RowVersionExtensions
	{
		public static SqlExpression<T> SinceRowVersion<T>(
			this SqlExpression<T> expression,
			ulong rowVersion,
			string customTableAlias = null) where T : IRowVersion
		{
			byte[] modifiedDateValue = ConvertRowVersionToSqlBinary(rowVersion, new BitConverterEx(false));

			IDbDataParameter modifiedDateParam = expression.AddParam(modifiedDateValue);
			
			string modifiedDateField = OrmLiteExtensions.GetQuotedTableAndColumnName<T>(nameof(IRowVersion.RowVersion), customTableAlias);
			// The value travels as a parameter and only the quoted column name is inlined into the
			// SQL.
			expression.Where($"{modifiedDateField} > {modifiedDateParam.ParameterName}");

			return expression;
		}

		public static byte[] ConvertRowVersionToSqlBinary(ulong rowVersion, BitConverterEx converter)
		{
			// SQL Binary type is big-endian. If host system is little-endian swap bytes before returning
			if (converter.DataLittleEndian != converter.ProcessorLittleEndian)
			{
				rowVersion = SwapBytes(rowVersion);
			}

			return converter.GetBytes(rowVersion);
		}

		public static ulong SwapBytes(ulong value)
		{
			ulong uvalue = value;
			// Reverses byte order: each of the eight bytes is shifted to its mirror position and
			// masked, e.g. 0x0102030405060708 becomes 0x0807060504030201.
			return
				((0x00000000000000FF) & (uvalue >> 56)
				| (0x000000000000FF00) & (uvalue >> 40)
				| (0x0000000000FF0000) & (uvalue >> 24)
				| (0x00000000FF000000) & (uvalue >> 8)
				| (0x000000FF00000000) & (uvalue << 8)
				| (0x0000FF0000000000) & (uvalue << 24)
				| (0x00FF000000000000) & (uvalue << 40)
				| (0xFF00000000000000) & (uvalue << 56));
		}

	}
}
