// Stand-in for protobuf-net-data's ProtoDataReader (namespace ProtoBuf.Data): reads the rows that the library's writer
// stores in Protocol Buffers form back as a data reader. The stream holds one group per result (field 1); in it the
// columns (field 2: name in field 1, type in field 2, one of the library's type codes) and then the rows (field 3), each
// row's values in the field of its column's position (1-based), a value left out being null. Values are read with the
// served protobuf-net package (decimal, Guid and DateTime in its own BCL forms).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace ProtoBuf.Data
{
	/// <summary>
	/// Reads result groups one at a time, keeping one field header of lookahead in nextField. The
	/// constructor requires a result first, and StartResult reads that result's column definitions
	/// into columnTypes and a schema DataTable. Each Read fills values from one row group until a
	/// header that is not a row ends the result. NextResult drains any remaining rows and then
	/// looks for another result, marking the reader closed when none follows. Values are kept as
	/// objects, null for fields left out, which GetValue turns into DBNull; the typed getters only
	/// cast them.
	/// </summary>
	public class ProtoDataReader : IDataReader
	{
		const int ResultField = 1;
		const int ColumnField = 2;
		const int RowField = 3;

		Stream stream;
		ProtoReader reader;
		readonly List<int> columnTypes = new List<int>();
		DataTable schema = new DataTable();
		object[] values;
		SubItemToken resultToken;
		int nextField;
		bool endOfResult;

		public ProtoDataReader(Stream stream)
		{
			this.stream = stream ?? throw new ArgumentNullException(nameof(stream));
			reader = ProtoReader.Create(stream, null, null);
			nextField = reader.ReadFieldHeader();
			if (nextField != ResultField)
				throw new InvalidOperationException("The stream holds no result.");
			StartResult();
		}

		void StartResult()
		{
			schema = new DataTable();
			columnTypes.Clear();
			values = null;
			endOfResult = false;
			resultToken = ProtoReader.StartSubItem(reader);
			nextField = reader.ReadFieldHeader();
			while (nextField == ColumnField)
			{
				ReadColumn();
				nextField = reader.ReadFieldHeader();
			}
		}

		void ReadColumn()
		{
			var token = ProtoReader.StartSubItem(reader);
			string name = null;
			int type = 0;
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field == 1) name = reader.ReadString();
				else if (field == 2) type = reader.ReadInt32();
				else reader.SkipField();
			}
			ProtoReader.EndSubItem(token, reader);
			columnTypes.Add(type);
			schema.Columns.Add(name, ClrType(type));
		}

		static Type ClrType(int type)
		{
			switch (type)
			{
				case 1: return typeof(string);
				case 2: return typeof(DateTime);
				case 3: return typeof(int);
				case 4: return typeof(long);
				case 5: return typeof(short);
				case 6: return typeof(bool);
				case 7: return typeof(byte);
				case 8: return typeof(float);
				case 9: return typeof(double);
				case 10: return typeof(Guid);
				case 11: return typeof(char);
				case 12: return typeof(decimal);
				case 13: return typeof(byte[]);
				case 14: return typeof(char[]);
				default: throw new NotSupportedException("Column type " + type + " is not supported.");
			}
		}

		object ReadValue(int type)
		{
			switch (type)
			{
				case 1: return reader.ReadString();
				case 2: return BclHelpers.ReadDateTime(reader);
				case 3: return reader.ReadInt32();
				case 4: return reader.ReadInt64();
				case 5: return reader.ReadInt16();
				case 6: return reader.ReadBoolean();
				case 7: return reader.ReadByte();
				case 8: return reader.ReadSingle();
				case 9: return reader.ReadDouble();
				case 10: return BclHelpers.ReadGuid(reader);
				case 11: return (char)reader.ReadInt16();
				case 12: return BclHelpers.ReadDecimal(reader);
				case 13: return ProtoReader.AppendBytes(null, reader);
				case 14: return reader.ReadString().ToCharArray();
				default: throw new NotSupportedException("Column type " + type + " is not supported.");
			}
		}

		public bool Read()
		{
			CheckOpen();
			if (endOfResult)
				return false;
			if (nextField != RowField)
			{
				// The result's group ends after its last row.
				while (nextField > 0)
				{
					reader.SkipField();
					nextField = reader.ReadFieldHeader();
				}
				ProtoReader.EndSubItem(resultToken, reader);
				endOfResult = true;
				return false;
			}

			values = new object[columnTypes.Count];
			var token = ProtoReader.StartSubItem(reader);
			int field;
			while ((field = reader.ReadFieldHeader()) > 0)
			{
				if (field <= values.Length) values[field - 1] = ReadValue(columnTypes[field - 1]);
				else reader.SkipField();
			}
			ProtoReader.EndSubItem(token, reader);
			nextField = reader.ReadFieldHeader();
			return true;
		}

		public bool NextResult()
		{
			CheckOpen();
			while (Read()) { }
			nextField = reader.ReadFieldHeader();
			if (nextField != ResultField)
			{
				IsClosed = true;
				return false;
			}
			StartResult();
			return true;
		}

		void CheckOpen()
		{
			if (IsClosed)
				throw new InvalidOperationException("The reader is closed.");
		}

		public int FieldCount { get { CheckOpen(); return columnTypes.Count; } }
		public string GetName(int i) { CheckOpen(); return schema.Columns[i].ColumnName; }
		public int GetOrdinal(string name) { CheckOpen(); return schema.Columns[name].Ordinal; }
		public Type GetFieldType(int i) { CheckOpen(); return schema.Columns[i].DataType; }
		public string GetDataTypeName(int i) => GetFieldType(i).Name;
		public DataTable GetSchemaTable()
		{
			CheckOpen();
			using (var schemaReader = schema.CreateDataReader())
				return schemaReader.GetSchemaTable();
		}

		public object GetValue(int i) { CheckOpen(); return values[i] ?? DBNull.Value; }
		public int GetValues(object[] target)
		{
			var count = Math.Min(target.Length, FieldCount);
			for (int i = 0; i < count; i++) target[i] = GetValue(i);
			return count;
		}
		public bool IsDBNull(int i) { CheckOpen(); return values[i] == null; }
		public object this[int i] => GetValue(i);
		public object this[string name] => GetValue(GetOrdinal(name));

		public bool GetBoolean(int i) => (bool)values[i];
		public byte GetByte(int i) => (byte)values[i];
		public char GetChar(int i) => (char)values[i];
		public Guid GetGuid(int i) => (Guid)values[i];
		public short GetInt16(int i) => (short)values[i];
		public int GetInt32(int i) => (int)values[i];
		public long GetInt64(int i) => (long)values[i];
		public float GetFloat(int i) => (float)values[i];
		public double GetDouble(int i) => (double)values[i];
		public string GetString(int i) => (string)values[i];
		public decimal GetDecimal(int i) => (decimal)values[i];
		public DateTime GetDateTime(int i) => (DateTime)values[i];

		public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length) =>
			CopyPart((byte[])values[i], fieldOffset, buffer, bufferoffset, length);

		public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length) =>
			CopyPart((char[])values[i], fieldoffset, buffer, bufferoffset, length);

		static long CopyPart<T>(T[] source, long offset, T[] buffer, int bufferOffset, int length)
		{
			if (buffer == null) return source.Length;
			var count = (int)Math.Max(0, Math.Min(length, source.Length - offset));
			Array.Copy(source, offset, buffer, bufferOffset, count);
			return count;
		}

		public IDataReader GetData(int i) => throw new NotSupportedException("Nested results are not supported.");

		public int Depth => 1;
		public bool IsClosed { get; private set; }
		public int RecordsAffected => 0;

		public void Close()
		{
			IsClosed = true;
			stream?.Close();
		}

		public void Dispose()
		{
			IsClosed = true;
			reader?.Dispose();
			reader = null;
			stream?.Dispose();
			stream = null;
			schema?.Dispose();
			schema = null;
		}
	}
}
