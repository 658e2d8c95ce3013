/*
 * Holds one row of a LINQ to SQL query result: a nullable integer value and its text description,
 * mapped to columns by attributes.
 */
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CustomerSettings.Resource
{
    public class EnumTableResult
    {
        private int? _EnumVal;

        private string _EnumDescr;

        public EnumTableResult()
        {
        }

        /// <summary>
        /// Storage names the backing field, so LINQ to SQL fills _EnumVal directly rather than
        /// through the setter.
        /// </summary>
        [Column(Storage = "_EnumVal", DbType = "Int")]
        public int? EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                if ((this._EnumVal != value))
                {
                    this._EnumVal = value;
                }
            }
        }

        /// <summary>
        /// The setter does not enforce the NVarChar(1000) length.
        /// </summary>
        [Column(Storage = "_EnumDescr", DbType = "NVarChar(1000)")]
        public string EnumDescr
        {
            get
            {
                return this._EnumDescr;
            }
            set
            {
                if ((this._EnumDescr != value))
                {
                    this._EnumDescr = value;
                }
            }
        }
    }
}
