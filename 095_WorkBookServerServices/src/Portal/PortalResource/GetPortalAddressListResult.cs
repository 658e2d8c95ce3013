/*
 * Holds one row of the portal address list: a resource's id, type, name, phone numbers and e-mail,
 * plus its company's name and telephone. LINQ to SQL fills each property through the Storage field
 * named in its ColumnAttribute and writes that field directly, so the setters are not run during
 * materialization. The setters assign only when the value differs, and they raise no change
 * notifications. The DbType values give the column shapes: ResourceId is a non-null int,
 * ResourceTypeId may be null, and the text columns are NVarChar(255) except CompanyName, which is
 * NVarChar(250).
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System;

namespace WorkBook.Server.Services.Portal.PortalResource
{
	public partial class GetPortalAddressListResult
	{
		private int _ResourceId;
		
		private System.Nullable<int> _ResourceTypeId;
		
		private string _ResourceName;
		
		private string _ResourceTelephone;
		
		private string _ResourceMobileTelephone;
		
		private string _ResourceEmail;
		
		private string _CompanyName;
		
		private string _CompanyTelephone;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create each row before filling its
		/// fields.
		/// </summary>
		public GetPortalAddressListResult()
		{
		}
		
		/// <summary>
		/// ResourceId is the entity key declared in the metadata class, and because its column is
		/// NOT NULL it is a plain int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this._ResourceId = value;
				}
			}
		}
		
		/// <summary>
		/// This is nullable because the column allows null, and the setter comparison treats two
		/// nulls as equal, so it skips the assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceTypeId", DbType="Int")]
		public int? ResourceTypeId
		{
			get
			{
				return this._ResourceTypeId;
			}
			set
			{
				if ((this._ResourceTypeId != value))
				{
					this._ResourceTypeId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(255)")]
		public string ResourceName
		{
			get
			{
				return this._ResourceName;
			}
			set
			{
				if ((this._ResourceName != value))
				{
					this._ResourceName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceTelephone", DbType="NVarChar(255)")]
		public string ResourceTelephone
		{
			get
			{
				return this._ResourceTelephone;
			}
			set
			{
				if ((this._ResourceTelephone != value))
				{
					this._ResourceTelephone = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceMobileTelephone", DbType="NVarChar(255)")]
		public string ResourceMobileTelephone
		{
			get
			{
				return this._ResourceMobileTelephone;
			}
			set
			{
				if ((this._ResourceMobileTelephone != value))
				{
					this._ResourceMobileTelephone = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceEmail", DbType="NVarChar(255)")]
		public string ResourceEmail
		{
			get
			{
				return this._ResourceEmail;
			}
			set
			{
				if ((this._ResourceEmail != value))
				{
					this._ResourceEmail = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyName", DbType="NVarChar(250)")]
		public string CompanyName
		{
			get
			{
				return this._CompanyName;
			}
			set
			{
				if ((this._CompanyName != value))
				{
					this._CompanyName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyTelephone", DbType="NVarChar(255)")]
		public string CompanyTelephone
		{
			get
			{
				return this._CompanyTelephone;
			}
			set
			{
				if ((this._CompanyTelephone != value))
				{
					this._CompanyTelephone = value;
				}
			}
		}
	}
}
