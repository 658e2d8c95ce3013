/*
 * Defines two plain data shapes: EnumTableResult receives a LINQ to SQL result row holding a
 * nullable integer and its text description, and SupplierDetails carries a resource id with an
 * optional activity, optional profit factor and a label.
 */
using System;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    public class EnumTableResult
    {
        private System.Nullable<int> _EnumVal;

        private string _EnumDescr;

        public EnumTableResult()
        {
        }

        /// <summary>
        /// Storage names the backing field, so LINQ to SQL fills _EnumVal directly when
        /// materializing rows.
        /// </summary>
        [Column(Storage = "_EnumVal", DbType = "Int")]
        public System.Nullable<int> EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                // Assignment happens only on change, and no change notification follows.
                if ((this._EnumVal != value))
                {
                    this._EnumVal = value;
                }
            }
        }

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

    public class SupplierDetails
    {
        public int ResourceId { get; set; }
        public Nullable<int> ActivityId { get; set; }
        /// <summary>
        /// Nullable, so a missing factor stays null rather than reading as zero.
        /// </summary>
        public Nullable<decimal> ProfitFactor { get; set; }
        public string ResLabel { get; set; }
    }
}
