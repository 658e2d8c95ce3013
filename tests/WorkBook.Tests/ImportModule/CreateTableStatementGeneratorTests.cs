/*
 * Tests the CREATE TABLE text the import helper builds from a reader-style schema table. It checks
 * the SQL type chosen for each .NET type, the key and null clauses, the collation on text columns
 * only, and the doubling of closing brackets in table and column names.
 */
using System;
using System.Data;
using WorkBook.Import.Module.Helpers;
using Xunit;

namespace WorkBook.Import.Module.Tests
{
    public class CreateTableStatementGeneratorTests
    {
        /// <summary>
        /// Holds a key int, a short string whose name contains a bracket, a very long string and a
        /// byte array, reused by both tests.
        /// </summary>
        private static DataTable Schema()
        {
            // The shape of a reader's schema table: one row per column.
            var schema = new DataTable();
            schema.Columns.Add("ColumnName", typeof(string));
            schema.Columns.Add("DataType", typeof(Type));
            schema.Columns.Add("ColumnSize", typeof(int));
            schema.Columns.Add("IsKey", typeof(bool));
            schema.Columns.Add("AllowDBNull", typeof(bool));
            schema.Rows.Add("Id", typeof(int), 4, true, false);
            schema.Rows.Add("Na]me", typeof(string), 50, false, true);
            // The first test expects this size to give nvarchar(MAX), while size 50 stays
            // nvarchar(50).
            schema.Rows.Add("Note", typeof(string), 536870910, false, true);
            schema.Rows.Add("Blob", typeof(byte[]), 16000, false, true);
            return schema;
        }

        [Fact]
        public void ScriptTableCreate_maps_types_keys_nullability_and_escapes_names()
        {
            // Both the table name and a column name contain ']', which must come out as ']]'
            // inside the brackets.
            var sql = CreateTableStatementGenerator.ScriptTableCreate(Schema(), "Imp]ort", "Latin1_General_CI_AS");

            var nl = Environment.NewLine;
            Assert.Equal(
                "CREATE TABLE [Imp]]ort] (" + nl +
                "[Id] int PRIMARY KEY NOT NULL," + nl +
                "[Na]]me] nvarchar(50) COLLATE Latin1_General_CI_AS NULL," + nl +
                "[Note] nvarchar(MAX) COLLATE Latin1_General_CI_AS NULL," + nl +
                "[Blob] varbinary(MAX) NULL)",
                sql);
        }

        [Fact]
        public void ScriptTableCreate_gives_a_column_of_an_unlisted_type_a_sql_type()
        {
            // Guid, TimeSpan and char are appended after the shared rows; char is expected to fall
            // back to sql_variant.
            var schema = Schema();
            schema.Rows.Add("Ref", typeof(Guid), 16, false, true);
            schema.Rows.Add("Span", typeof(TimeSpan), 8, false, true);
            schema.Rows.Add("Char", typeof(char), 2, false, true);

            var sql = CreateTableStatementGenerator.ScriptTableCreate(schema, "Import", "Latin1_General_CI_AS");

            var nl = Environment.NewLine;
            Assert.EndsWith(
                "[Ref] uniqueidentifier NULL," + nl +
                "[Span] time NULL," + nl +
                "[Char] sql_variant NULL)",
                sql);
        }
    }
}
