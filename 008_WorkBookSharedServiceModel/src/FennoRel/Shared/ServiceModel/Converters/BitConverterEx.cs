/*
 * Converts ulong values to and from 8-byte arrays in a chosen byte order. It reverses the bytes
 * only when the data's byte order differs from the processor's.
 */
using System;

namespace WorkBook.Shared.ServiceModel.Converters;

public class BitConverterEx
{
	public bool ProcessorLittleEndian { get; protected set; }
	public bool DataLittleEndian { get; protected set; }

	public BitConverterEx( bool dataLittleEndian )
	{
		ProcessorLittleEndian = BitConverter.IsLittleEndian;
		DataLittleEndian = dataLittleEndian;
	}

	public byte[] GetBytes(ulong value)
	{
		var result = BitConverter.GetBytes( value );
		// Example: the value 1 with big-endian data on a little-endian processor comes out as 00
		// 00 00 00 00 00 00 01.
		if (DataLittleEndian != ProcessorLittleEndian)
		{
			Array.Reverse(result);
		}
		return result;
	}

	public ulong ToUInt64(byte[] value, int startIndex)
	{
		if (DataLittleEndian == ProcessorLittleEndian)
		{
			return BitConverter.ToUInt64(value, startIndex );
		}

		// The 8 bytes are copied out first, so the reversal never changes the caller's array.
		var data = new byte[8];
		Array.Copy(value, startIndex, data, 0, data.Length);
		Array.Reverse( data );
		return BitConverter.ToUInt64(data, 0);
	}
}
