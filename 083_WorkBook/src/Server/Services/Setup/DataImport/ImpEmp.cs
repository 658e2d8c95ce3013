/*
 * Defines a client-side WCF RIA Services entity that holds one row of import data: 32 serializable
 * properties of string, nullable integer, nullable decimal, nullable date and flag types,
 * including an error number and message. Each property wraps a private backing field behind a
 * setter with the same pattern: an assignment equal to the current value is ignored, otherwise the
 * new value is validated, stored and announced through change notifications, so bound views and
 * the entity's change tracking see every real edit. Attributes on each property carry the data
 * contract, validation limits, concurrency and original-value round-tripping, and custom grid
 * header and column-order metadata. GetIdentity exposes RecId as the key that identifies an
 * instance.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.CustomAttributes;

namespace WorkBook.Server.Services.Setup.DataImport
{
	/// <summary>
	/// The contract namespace has to match the one the server side uses for this type, otherwise
	/// serialized rows will not map back onto this class. The custom grid attributes on the class
	/// and its properties are read elsewhere. The ColumnDisplayIndex values on the 32 properties
	/// run from 0 to 31, with each index used once, and they do not follow declaration order. A new
	/// property needs an index that is not already taken if that sequence is to stay unique.
	/// </summary>
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.DataImport")]
	[WorkBook.Server.CustomAttributes.GridDefaultVisibility(true)]
	public sealed class ImpEmp : Entity
	{
		#region Properties

		/// <summary>
		/// RecId is the entity key and is marked as database generated, so a new, unsaved instance
		/// holds the int default of 0 until a value is assigned. Editable(false, AllowInitialValue
		/// = true) still allows that first value to be set. ConcurrencyCheck and RoundtripOriginal,
		/// which appear on every property in this class, have the original value sent back with an
		/// update, so the key can be used to detect conflicting changes.
		/// </summary>
		[RoundtripOriginal]
		[ColumnDisplayIndex(0)]
		[ConcurrencyCheck]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[DataMember()]
		[Editable(false, AllowInitialValue = true)]
		[Key()]
		[ReadOnly(true)]
		[ColumnHeader("IDS_COLUMNHEADER_ROWID")]
		public int RecId
		{
			get
			{
				return this._recId;
			}
			set
			{
				// The inequality guard makes repeated assignments of the same value no-ops: no
				// validation runs and no notification is raised. Assigning 7 twice raises
				// PropertyChanged only once.
				if ((this._recId != value))
				{
					// Validation runs before the field is written, so it checks the incoming value
					// rather than the stored one.
					this.ValidateProperty("RecId", value);
					this._recId = value;
					// Unlike most setters below, this one skips RaiseDataMemberChanging and
					// RaiseDataMemberChanged and only raises PropertyChanged. Under the RIA
					// Services model, changing RecId therefore notifies bindings without going
					// through the data-member change tracking that the editable properties use.
					this.RaisePropertyChanged("RecId");
				}
			}
		}
		private int _recId;

		[RoundtripOriginal]
		[ColumnDisplayIndex(1)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[ColumnHeader("IDS_COLUMNHEADER_COMPID")]
		public Nullable<int> CompId
		{
			get
			{
				return this._compId;
			}
			set
			{
				// For a Nullable<int>, the lifted != treats null and null as equal, so clearing an
				// already-null value does nothing. Null compared with 5 counts as a change.
				if ((this._compId != value))
				{
					// The order Changing, Validate, assign, Changed is the same in every editable
					// setter. Changing is raised before the field is written, so the entity can
					// capture the original value first. Changed is raised after the write, so
					// listeners read the new value.
					this.RaiseDataMemberChanging("CompId");
					this.ValidateProperty("CompId", value);
					this._compId = value;
					this.RaiseDataMemberChanged("CompId");
				}
			}
		}
		private Nullable<int> _compId;

		/// <summary>
		/// StringLength(200) is one of the limits that ValidateProperty checks. Strings in this
		/// class are capped at 50, 200 or 255 characters, depending on the property.
		/// </summary>
		[RoundtripOriginal]
		[ColumnDisplayIndex(2)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(200)]
		[ColumnHeader("IDS_COLUMNHEADER_EMPNUM")]
		public string EmpNum
		{
			get
			{
				return this._empNum;
			}
			set
			{
				// String != compares by value and ordinal characters, so replacing null with an
				// empty string counts as a change and raises notifications, even though a grid may
				// display both the same way.
				if ((this._empNum != value))
				{
					this.RaiseDataMemberChanging("EmpNum");
					this.ValidateProperty("EmpNum", value);
					this._empNum = value;
					this.RaiseDataMemberChanged("EmpNum");
				}
			}
		}
		private string _empNum;

		[RoundtripOriginal]
		[ColumnDisplayIndex(3)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(200)]
		[ColumnHeader("IDS_COLUMNHEADER_EMPNAME")]
		public string EmpName
		{
			get
			{
				return this._empName;
			}
			set
			{
				if ((this._empName != value))
				{
					this.RaiseDataMemberChanging("EmpName");
					this.ValidateProperty("EmpName", value);
					this._empName = value;
					this.RaiseDataMemberChanged("EmpName");
				}
			}
		}
		private string _empName;

		[RoundtripOriginal]
		[ColumnDisplayIndex(4)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(50)]
		[ColumnHeader("IDS_COLUMNHEADER_EMPINI")]
		public string EmpIni
		{
			get
			{
				return this._empIni;
			}
			set
			{
				if ((this._empIni != value))
				{
					this.RaiseDataMemberChanging("EmpIni");
					this.ValidateProperty("EmpIni", value);
					this._empIni = value;
					this.RaiseDataMemberChanged("EmpIni");
				}
			}
		}
		private string _empIni;

		[RoundtripOriginal]
		[ColumnDisplayIndex(16)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[ColumnHeader("IDS_COLUMNHEADER_EMPAID")]
		public Nullable<int> EmpAId
		{
			get
			{
				return this._empAId;
			}
			set
			{
				if ((this._empAId != value))
				{
					this.RaiseDataMemberChanging("EmpAId");
					this.ValidateProperty("EmpAId", value);
					this._empAId = value;
					this.RaiseDataMemberChanged("EmpAId");
				}
			}
		}
		private Nullable<int> _empAId;

		[RoundtripOriginal]
		[ColumnDisplayIndex(22)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(200)]
		[ColumnHeader("IDS_COLUMNHEADER_POSTTITLE")]
		public string PostTitle
		{
			get
			{
				return this._postTitle;
			}
			set
			{
				if ((this._postTitle != value))
				{
					this.RaiseDataMemberChanging("PostTitle");
					this.ValidateProperty("PostTitle", value);
					this._postTitle = value;
					this.RaiseDataMemberChanged("PostTitle");
				}
			}
		}
		private string _postTitle;

		/// <summary>
		/// Cost and Sale are nullable decimals. Null means no value was imported, which is not the
		/// same as zero.
		/// </summary>
		[RoundtripOriginal]
		[ColumnDisplayIndex(24)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[ColumnHeader("IDS_COLUMNHEADER_COST")]
		public Nullable<decimal> Cost
		{
			get
			{
				return this._cost;
			}
			set
			{
				// Decimal equality ignores scale. Assigning 1.00m when 1.0m is stored fails this
				// guard, so the stored representation stays 1.0m and no change is recorded.
				if ((this._cost != value))
				{
					this.RaiseDataMemberChanging("Cost");
					this.ValidateProperty("Cost", value);
					this._cost = value;
					this.RaiseDataMemberChanged("Cost");
				}
			}
		}
		private Nullable<decimal> _cost;

		[RoundtripOriginal]
		[ColumnDisplayIndex(25)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[ColumnHeader("IDS_COLUMNHEADER_SALE")]
		public Nullable<decimal> Sale
		{
			get
			{
				return this._sale;
			}
			set
			{
				if ((this._sale != value))
				{
					this.RaiseDataMemberChanging("Sale");
					this.ValidateProperty("Sale", value);
					this._sale = value;
					this.RaiseDataMemberChanged("Sale");
				}
			}
		}
		private Nullable<decimal> _sale;

		[RoundtripOriginal]
		[ColumnDisplayIndex(18)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[ColumnHeader("IDS_COLUMNHEADER_SEX")]
		public Nullable<int> SEX
		{
			get
			{
				return this._sEX;
			}
			set
			{
				if ((this._sEX != value))
				{
					this.RaiseDataMemberChanging("SEX");
					this.ValidateProperty("SEX", value);
					this._sEX = value;
					this.RaiseDataMemberChanged("SEX");
				}
			}
		}
		private Nullable<int> _sEX;

		[RoundtripOriginal]
		[ColumnDisplayIndex(26)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(200)]
		[ColumnHeader("IDS_COLUMNHEADER_EMPPOSITION")]
		public string EmpPosition
		{
			get
			{
				return this._empPosition;
			}
			set
			{
				if ((this._empPosition != value))
				{
					this.RaiseDataMemberChanging("EmpPosition");
					this.ValidateProperty("EmpPosition", value);
					this._empPosition = value;
					this.RaiseDataMemberChanged("EmpPosition");
				}
			}
		}
		private string _empPosition;

		/// <summary>
		/// DateOfBirth, EmployDate and ExpiryDate are Nullable&lt;DateTime&gt; and are compared
		/// with the lifted != operator.
		/// </summary>
		[RoundtripOriginal]
		[ColumnDisplayIndex(27)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[ColumnHeader("IDS_COLUMNHEADER_DATEOFBIRTH")]
		public Nullable<DateTime> DateOfBirth
		{
			get
			{
				return this._dateOfBirth;
			}
			set
			{
				// DateTime equality compares ticks only and ignores Kind. A value that differs
				// from the stored one only in its Kind is therefore not written and raises no
				// change.
				if ((this._dateOfBirth != value))
				{
					this.RaiseDataMemberChanging("DateOfBirth");
					this.ValidateProperty("DateOfBirth", value);
					this._dateOfBirth = value;
					this.RaiseDataMemberChanged("DateOfBirth");
				}
			}
		}
		private Nullable<DateTime> _dateOfBirth;

		/// <summary>
		/// IsCreated is marked non-editable and read-only, the same as RecId, and its setter uses
		/// the same notification path as RecId.
		/// </summary>
		[RoundtripOriginal]
		[ColumnDisplayIndex(28)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(false)]
		[ReadOnly(true)]
		[ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
		public bool IsCreated
		{
			get
			{
				return this._isCreated;
			}
			set
			{
				if ((this._isCreated != value))
				{
					this.ValidateProperty("IsCreated", value);
					this._isCreated = value;
					// As with RecId, only PropertyChanged is raised here, not the data-member
					// change events that the other setters use.
					this.RaisePropertyChanged("IsCreated");
				}
			}
		}
		private bool _isCreated;

		[RoundtripOriginal]
		[ColumnDisplayIndex(29)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[ColumnHeader("IDS_COLUMNHEADER_RESID")]
		public Nullable<int> ResId
		{
			get
			{
				return this._resId;
			}
			set
			{
				if ((this._resId != value))
				{
					this.RaiseDataMemberChanging("ResId");
					this.ValidateProperty("ResId", value);
					this._resId = value;
					this.RaiseDataMemberChanged("ResId");
				}
			}
		}
		private Nullable<int> _resId;

		[RoundtripOriginal]
		[ColumnDisplayIndex(21)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(50)]
		[ColumnHeader("IDS_COLUMNHEADER_PUBLICNUM")]
		public string PublicNum
		{
			get
			{
				return this._publicNum;
			}
			set
			{
				if ((this._publicNum != value))
				{
					this.RaiseDataMemberChanging("PublicNum");
					this.ValidateProperty("PublicNum", value);
					this._publicNum = value;
					this.RaiseDataMemberChanged("PublicNum");
				}
			}
		}
		private string _publicNum;

		/// <summary>
		/// IsActive is a plain bool, so it has no null state. A new instance starts as false until
		/// a value is assigned.
		/// </summary>
		[RoundtripOriginal]
		[ColumnDisplayIndex(15)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[ColumnHeader("IDS_COLUMNHEADER_ISACTIVE")]
		public bool IsActive
		{
			get
			{
				return this._isActive;
			}
			set
			{
				// False to true counts as a change and is validated and tracked. Assigning false
				// to a fresh instance is skipped because it matches the default.
				if ((this._isActive != value))
				{
					this.RaiseDataMemberChanging("IsActive");
					this.ValidateProperty("IsActive", value);
					this._isActive = value;
					this.RaiseDataMemberChanged("IsActive");
				}
			}
		}
		private bool _isActive;

		[RoundtripOriginal]
		[ColumnDisplayIndex(13)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[ColumnHeader("IDS_COLUMNHEADER_EMPLOYDATE")]
		public Nullable<DateTime> EmployDate
		{
			get
			{
				return this._employDate;
			}
			set
			{
				if ((this._employDate != value))
				{
					this.RaiseDataMemberChanging("EmployDate");
					this.ValidateProperty("EmployDate", value);
					this._employDate = value;
					this.RaiseDataMemberChanged("EmployDate");
				}
			}
		}
		private Nullable<DateTime> _employDate;

		[RoundtripOriginal]
		[ColumnDisplayIndex(14)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[ColumnHeader("IDS_COLUMNHEADER_EXPIRYDATE")]
		public Nullable<DateTime> ExpiryDate
		{
			get
			{
				return this._expiryDate;
			}
			set
			{
				if ((this._expiryDate != value))
				{
					this.RaiseDataMemberChanging("ExpiryDate");
					this.ValidateProperty("ExpiryDate", value);
					this._expiryDate = value;
					this.RaiseDataMemberChanged("ExpiryDate");
				}
			}
		}
		private Nullable<DateTime> _expiryDate;

		[RoundtripOriginal]
		[ColumnDisplayIndex(17)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[ColumnHeader("IDS_COLUMNHEADER_ACCESSTYPEID")]
		public Nullable<int> AccessTypeId
		{
			get
			{
				return this._accessTypeId;
			}
			set
			{
				if ((this._accessTypeId != value))
				{
					this.RaiseDataMemberChanging("AccessTypeId");
					this.ValidateProperty("AccessTypeId", value);
					this._accessTypeId = value;
					this.RaiseDataMemberChanged("AccessTypeId");
				}
			}
		}
		private Nullable<int> _accessTypeId;

		[RoundtripOriginal]
		[ColumnDisplayIndex(5)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(200)]
		[ColumnHeader("IDS_COLUMNHEADER_ADRLINE1")]
		public string AdrLine1
		{
			get
			{
				return this._adrLine1;
			}
			set
			{
				if ((this._adrLine1 != value))
				{
					this.RaiseDataMemberChanging("AdrLine1");
					this.ValidateProperty("AdrLine1", value);
					this._adrLine1 = value;
					this.RaiseDataMemberChanged("AdrLine1");
				}
			}
		}
		private string _adrLine1;

		[RoundtripOriginal]
		[ColumnDisplayIndex(6)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(200)]
		[ColumnHeader("IDS_COLUMNHEADER_ADRLINE2")]
		public string AdrLine2
		{
			get
			{
				return this._adrLine2;
			}
			set
			{
				if ((this._adrLine2 != value))
				{
					this.RaiseDataMemberChanging("AdrLine2");
					this.ValidateProperty("AdrLine2", value);
					this._adrLine2 = value;
					this.RaiseDataMemberChanged("AdrLine2");
				}
			}
		}
		private string _adrLine2;

		[RoundtripOriginal]
		[ColumnDisplayIndex(8)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(200)]
		[ColumnHeader("IDS_COLUMNHEADER_CITY")]
		public string City
		{
			get
			{
				return this._city;
			}
			set
			{
				if ((this._city != value))
				{
					this.RaiseDataMemberChanging("City");
					this.ValidateProperty("City", value);
					this._city = value;
					this.RaiseDataMemberChanged("City");
				}
			}
		}
		private string _city;

		/// <summary>
		/// ErrorMsg allows up to 255 characters, the widest limit in this class. Together with
		/// ErrorNo it is an ordinary editable, validated and tracked field, not a computed one.
		/// </summary>
		[RoundtripOriginal]
		[ColumnDisplayIndex(31)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(255)]
		[ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
		public string ErrorMsg
		{
			get
			{
				return this._errorMsg;
			}
			set
			{
				// Setting ErrorMsg to the same text it already holds raises no events, so writing
				// an identical message to a row again does not register as an edit.
				if ((this._errorMsg != value))
				{
					this.RaiseDataMemberChanging("ErrorMsg");
					this.ValidateProperty("ErrorMsg", value);
					this._errorMsg = value;
					this.RaiseDataMemberChanged("ErrorMsg");
				}
			}
		}
		private string _errorMsg;

		/// <summary>
		/// ColumnDisplayIndex 30 and 31 are the two highest indexes in the sequence and belong to
		/// ErrorNo and ErrorMsg.
		/// </summary>
		[RoundtripOriginal]
		[ColumnDisplayIndex(30)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
		public Nullable<int> ErrorNo
		{
			get
			{
				return this._errorNo;
			}
			set
			{
				if ((this._errorNo != value))
				{
					this.RaiseDataMemberChanging("ErrorNo");
					this.ValidateProperty("ErrorNo", value);
					this._errorNo = value;
					this.RaiseDataMemberChanged("ErrorNo");
				}
			}
		}
		private Nullable<int> _errorNo;

		[RoundtripOriginal]
		[ColumnDisplayIndex(9)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(50)]
		[ColumnHeader("IDS_COLUMNHEADER_COUNTRYCODE")]
		public string CountryCode
		{
			get
			{
				return this._countryCode;
			}
			set
			{
				if ((this._countryCode != value))
				{
					this.RaiseDataMemberChanging("CountryCode");
					this.ValidateProperty("CountryCode", value);
					this._countryCode = value;
					this.RaiseDataMemberChanged("CountryCode");
				}
			}
		}
		private string _countryCode;

		[RoundtripOriginal]
		[ColumnDisplayIndex(10)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(50)]
		[ColumnHeader("IDS_COLUMNHEADER_TEL")]
		public string Tel
		{
			get
			{
				return this._tel;
			}
			set
			{
				if ((this._tel != value))
				{
					this.RaiseDataMemberChanging("Tel");
					this.ValidateProperty("Tel", value);
					this._tel = value;
					this.RaiseDataMemberChanged("Tel");
				}
			}
		}
		private string _tel;

		[RoundtripOriginal]
		[ColumnDisplayIndex(11)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(50)]
		[ColumnHeader("IDS_COLUMNHEADER_MOBILE")]
		public string Mobile
		{
			get
			{
				return this._mobile;
			}
			set
			{
				if ((this._mobile != value))
				{
					this.RaiseDataMemberChanging("Mobile");
					this.ValidateProperty("Mobile", value);
					this._mobile = value;
					this.RaiseDataMemberChanged("Mobile");
				}
			}
		}
		private string _mobile;

		[RoundtripOriginal]
		[ColumnDisplayIndex(12)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(200)]
		[ColumnHeader("IDS_COLUMNHEADER_EMAIL")]
		public string Email
		{
			get
			{
				return this._email;
			}
			set
			{
				if ((this._email != value))
				{
					this.RaiseDataMemberChanging("Email");
					this.ValidateProperty("Email", value);
					this._email = value;
					this.RaiseDataMemberChanged("Email");
				}
			}
		}
		private string _email;

		[RoundtripOriginal]
		[ColumnDisplayIndex(7)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(200)]
		[ColumnHeader("IDS_COLUMNHEADER_POSTCODE")]
		public string Postcode
		{
			get
			{
				return this._postcode;
			}
			set
			{
				if ((this._postcode != value))
				{
					this.RaiseDataMemberChanging("Postcode");
					this.ValidateProperty("Postcode", value);
					this._postcode = value;
					this.RaiseDataMemberChanged("Postcode");
				}
			}
		}
		private string _postcode;

		[RoundtripOriginal]
		[ColumnDisplayIndex(19)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(50)]
		[ColumnHeader("IDS_COLUMNHEADER_USERLOGIN")]
		public string UserLogin
		{
			get
			{
				return this._userLogin;
			}
			set
			{
				if ((this._userLogin != value))
				{
					this.RaiseDataMemberChanging("UserLogin");
					this.ValidateProperty("UserLogin", value);
					this._userLogin = value;
					this.RaiseDataMemberChanged("UserLogin");
				}
			}
		}
		private string _userLogin;

		/// <summary>
		/// UserPW is stored and serialized as a plain string field, like the other string
		/// properties, with a 50-character limit.
		/// </summary>
		[RoundtripOriginal]
		[ColumnDisplayIndex(20)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[StringLength(50)]
		[ColumnHeader("IDS_COLUMNHEADER_USERPW")]
		public string UserPW
		{
			get
			{
				return this._userPW;
			}
			set
			{
				if ((this._userPW != value))
				{
					this.RaiseDataMemberChanging("UserPW");
					this.ValidateProperty("UserPW", value);
					this._userPW = value;
					this.RaiseDataMemberChanged("UserPW");
				}
			}
		}
		private string _userPW;

		/// <summary>
		/// The backing field for LCID is named _lcID. Properties and fields are paired by hand
		/// throughout this class, so a renamed property has to keep its field, its notification
		/// strings and its ValidateProperty name in step.
		/// </summary>
		[RoundtripOriginal]
		[ColumnDisplayIndex(23)]
		[ConcurrencyCheck]
		[DataMember()]
		[Editable(true)]
		[ReadOnly(false)]
		[ColumnHeader("IDS_COLUMNHEADER_LCID")]
		public Nullable<int> LCID
		{
			get
			{
				return this._lcID;
			}
			set
			{
				if ((this._lcID != value))
				{
					// The string passed to each notification and validation call has to equal the
					// property name exactly. A mismatch would validate or announce the wrong
					// member.
					this.RaiseDataMemberChanging("LCID");
					this.ValidateProperty("LCID", value);
					this._lcID = value;
					this.RaiseDataMemberChanged("LCID");
				}
			}
		}
		private Nullable<int> _lcID;
        #endregion

        /// <summary>
        /// The identity is the boxed value of _recId, which is read directly from the field. It
        /// returns the same value as RecId and raises no events. Two instances with equal RecId
        /// values report equal identities, and every new instance that has not been assigned a
        /// RecId reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }
}
