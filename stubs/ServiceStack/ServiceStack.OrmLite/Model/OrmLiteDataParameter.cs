// Stand-in for ServiceStack.OrmLite's OrmLiteDataParameter (no registry serves ServiceStack): a plain
// IDbDataParameter that callers add to a SqlExpression's Params; the command copies it into a provider
// parameter when it runs (OrmLiteCommand.SetParams).
using System.Data;

namespace ServiceStack.OrmLite
{
    public class OrmLiteDataParameter : IDbDataParameter
    {
        public DbType DbType { get; set; }
        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public bool IsNullable { get; set; }
        public string ParameterName { get; set; }
        public string SourceColumn { get; set; }
        public DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public object Value { get; set; }
        public byte Precision { get; set; }
        public byte Scale { get; set; }
        public int Size { get; set; }
    }
}
