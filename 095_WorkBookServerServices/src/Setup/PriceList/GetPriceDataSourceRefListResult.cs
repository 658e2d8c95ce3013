/*
 * Holds one row of a price data source reference list as a LINQ to SQL result type: a record id,
 * an optional reference id and a reference text. The nested metadata class marks RecordId as the
 * entity key for the domain service framework. ToString returns the text for display.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;

namespace WorkBook.Server.Services.Setup.PriceList
{
    [MetadataType(typeof(GetPriceDataSourceRefListResult.GetPriceDataSourceRefListResultMetadata))]
    public class GetPriceDataSourceRefListResult
    {
        private int _RecordId;

        private int? _RefId;

        private string _RefText;

        public override string ToString()
        {
            // A null RefText shows as an empty string.
            return this.RefText ?? string.Empty;
        }

        /// <summary>
        /// Mapped as a database-generated identity whose value is synced back after each insert and
        /// update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecordId", AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                // The setters assign only when the value differs, and they raise no change
                // notification.
                if (this._RecordId != value)
                {
                    this._RecordId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefId", DbType = "Int")]
        public int? RefId
        {
            get
            {
                return this._RefId;
            }
            set
            {
                if (this._RefId != value)
                {
                    this._RefId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefText", DbType = "NVarChar(500)")]
        public string RefText
        {
            get
            {
                return this._RefText;
            }
            set
            {
                if (this._RefText != value)
                {
                    this._RefText = value;
                }
            }
        }

        /// <summary>
        /// MetadataType reads this class for attributes, matching its properties to the outer class
        /// by name. The private constructor prevents instances.
        /// </summary>
        internal sealed class GetPriceDataSourceRefListResultMetadata
        {
            private GetPriceDataSourceRefListResultMetadata()
            {
            }

            [Key]
            public object RecordId { get; set; }
        }
    }
}
