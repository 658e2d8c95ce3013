/*
 * Maps dbo.ResourceToken rows for LINQ to SQL, each a token string tied to a resource id and
 * stamped with a time. Unlike the other entity classes it raises no change events, so a
 * DataContext tracks it by comparing against a copy of its original values. The equality checks in
 * the setters only skip redundant writes.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Utility.Authentication.EntityModels
{
    [Table(Name = "dbo.ResourceToken")]
    public class ResourceToken
    {
        private int _Id;

        private int _ResourceId;

        private DateTime _Timestamp;

        private string _Token;

        public ResourceToken()
        {
        }

        /// <summary>
        /// This identity column is filled by the database. AutoSync.Always reads it back after
        /// inserts and updates, so Id stays 0 on a new object until it is submitted.
        /// </summary>
        [Column(Storage = "_Id", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    _Id = value;
                }
            }
        }

        [Column(Storage = "_ResourceId", DbType = "Int NOT NULL")]
        public int ResourceId
        {
            get
            {
                return _ResourceId;
            }
            set
            {
                if (_ResourceId != value)
                {
                    _ResourceId = value;
                }
            }
        }

        /// <summary>
        /// Maps to SQL datetime, whose range starts in 1753. An unset Timestamp is
        /// DateTime.MinValue (year 1) and would fail on insert.
        /// </summary>
        [Column(Storage = "_Timestamp", DbType = "DateTime NOT NULL")]
        public DateTime Timestamp
        {
            get
            {
                return _Timestamp;
            }
            set
            {
                if (_Timestamp != value)
                {
                    _Timestamp = value;
                }
            }
        }

        /// <summary>
        /// NChar(32) is fixed length, so a shorter token is stored padded with trailing spaces and
        /// read back padded. For example, a 30-character token returns with 2 spaces added.
        /// </summary>
        [Column(Storage = "_Token", DbType = "NChar(32) NOT NULL", CanBeNull = false)]
        public string Token
        {
            get
            {
                return _Token;
            }
            set
            {
                if (_Token != value)
                {
                    _Token = value;
                }
            }
        }
    }
}
