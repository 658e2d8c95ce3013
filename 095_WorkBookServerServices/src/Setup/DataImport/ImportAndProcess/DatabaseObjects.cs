using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.DataImport
{
    /// <summary>
    /// A database object: a row of SQL Server's catalog view sys.objects (008's SysObject), with its parameters; the
    /// members and key the client proxy in 083 shows.
    /// </summary>
    [Table(Name="sys.objects")]
    public class DatabaseObject
    {
        private EntitySet<DatabaseObjectParameter> _DatabaseObjectParameters = new EntitySet<DatabaseObjectParameter>();

        [Column(Name="object_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int object_id { get; set; }
        [Column(Name="name", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
        public string name { get; set; }
        [Column(Name="type", DbType="Char(2)")]
        public string type { get; set; }

        [global::System.Data.Linq.Mapping.Association(Name="DatabaseObject_DatabaseObjectParameter", Storage="_DatabaseObjectParameters", ThisKey="object_id", OtherKey="object_id")]
        [global::System.ComponentModel.DataAnnotations.Association("DatabaseObject_DatabaseObjectParameter", "object_id", "object_id")]
        [Include]
        public EntitySet<DatabaseObjectParameter> DatabaseObjectParameters
        {
            get { return this._DatabaseObjectParameters; }
            set { this._DatabaseObjectParameters.Assign(value); }
        }
    }

    /// <summary>
    /// A parameter of a database object: a row of sys.parameters (008's SysParameter), with its type; the members and keys
    /// the client proxy in 083 shows.
    /// </summary>
    [Table(Name="sys.parameters")]
    public class DatabaseObjectParameter
    {
        private EntityRef<DatabaseObjectType> _DatabaseObjectType;

        [Column(Name="object_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int object_id { get; set; }
        [Column(Name="parameter_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int parameter_id { get; set; }
        [Column(Name="name", DbType="NVarChar(128)")]
        public string name { get; set; }
        [Column(Name="system_type_id", DbType="TinyInt NOT NULL")]
        public byte system_type_id { get; set; }
        [Column(Name="user_type_id", DbType="Int NOT NULL")]
        public int user_type_id { get; set; }

        [global::System.Data.Linq.Mapping.Association(Name="DatabaseObjectParameter_DatabaseObjectType", Storage="_DatabaseObjectType", ThisKey="user_type_id", OtherKey="user_type_id", IsForeignKey=true)]
        [global::System.ComponentModel.DataAnnotations.Association("DatabaseObjectParameter_DatabaseObjectType", "user_type_id", "user_type_id", IsForeignKey=true)]
        [Include]
        public DatabaseObjectType DatabaseObjectType
        {
            get { return this._DatabaseObjectType.Entity; }
            set { this._DatabaseObjectType.Entity = value; }
        }
    }

    /// <summary>A data type: a row of sys.types (008's SysType); the members and key the client proxy in 083 shows.</summary>
    [Table(Name="sys.types")]
    public class DatabaseObjectType
    {
        [Column(Name="user_type_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int user_type_id { get; set; }
        [Column(Name="system_type_id", DbType="TinyInt NOT NULL")]
        public byte system_type_id { get; set; }
        [Column(Name="name", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
        public string name { get; set; }
    }
}
