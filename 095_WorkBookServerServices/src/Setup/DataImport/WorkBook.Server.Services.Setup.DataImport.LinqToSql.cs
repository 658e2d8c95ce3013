/*
 * Holds one staged contact row from the dbo.ImpContacts table for LINQ to SQL, with a property per
 * column and an identity key. Each setter does nothing when the new value equals the stored one.
 * Otherwise it raises PropertyChanging, writes the backing field, then raises PropertyChanged with
 * the property's name, which lets a change tracker record the old state before the edit. A nested
 * metadata class, linked by MetadataTypeAttribute, adds display order, header resource keys and
 * read-only flags by matching property names. Missing-XML-comment warnings are switched off for
 * the whole file and restored after the namespace.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.DataImport
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The table mapping names dbo.ImpContacts, and each ColumnAttribute below ties a property to a
	/// column through its Storage field. The metadata link works by property name only, so renaming
	/// a property here without renaming its twin in ImpContactMetadata silently drops that column's
	/// display attributes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpContacts")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ImpContact.ImpContactMetadata))]
	[global::WorkBook.Server.CustomAttributes.GridDefaultVisibility(true)]
	public class ImpContact : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// no allocation happens per edit. Listeners cannot tell from these arguments which
		/// property is about to change; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Nullable fields back the columns declared as plain Int without NOT NULL, so a database
		/// NULL reads back as null rather than 0.
		/// </summary>
		private System.Nullable<int> _ResTypeId;
		private string _RefNum;
		private string _ContactName;
		private string _EmployPosition;
		private string _Email;
		private string _Mobile;
		private string _Tel;
		private string _Fax;
		private string _AdrLine1;
		private string _AdrLine2;
		private string _Postcode;
		private string _City;
		private string _CountryCode;
		private string _Comment;
		/// <summary>
		/// IsCreated is the one non-nullable value column apart from the key, matching Bit NOT
		/// NULL, so a new instance starts as false.
		/// </summary>
		private bool _IsCreated;
		private System.Nullable<int> _ResId;
		/// <summary>
		/// RecId stays 0 on a new instance until the database assigns the identity value on insert.
		/// </summary>
		private int _RecId;
		private System.Nullable<int> _ErrorNo;
		private string _ErrorMsg;
		private System.Nullable<int> _RessParentId;

		/// <summary>
		/// The constructor sets nothing, so every string starts as null and every nullable int as
		/// null.
		/// </summary>
		public ImpContact()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResTypeId", DbType="Int")]
		public System.Nullable<int> ResTypeId
		{
			get
			{
				return this._ResTypeId;
			}
			set
			{
				// The comparison uses lifted nullable equality: null against null counts as equal
				// and raises no events, while null against 5 or 5 against 7 counts as a change.
				if ((this._ResTypeId != value))
				{
					// Raising the changing event before the field is written lets a listener still
					// read the old value.
					this.SendPropertyChanging();
					this._ResTypeId = value;
					this.SendPropertyChanged("ResTypeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefNum", DbType="NVarChar(50)")]
		public string RefNum
		{
			get
			{
				return this._RefNum;
			}
			set
			{
				// String inequality compares contents, so assigning an equal but separate string
				// raises no events, while null against an empty string counts as a change.
				if ((this._RefNum != value))
				{
					this.SendPropertyChanging();
					this._RefNum = value;
					this.SendPropertyChanged("RefNum");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactName", DbType="NVarChar(255)")]
		public string ContactName
		{
			get
			{
				return this._ContactName;
			}
			set
			{
				if ((this._ContactName != value))
				{
					this.SendPropertyChanging();
					this._ContactName = value;
					this.SendPropertyChanged("ContactName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployPosition", DbType="NVarChar(255)")]
		public string EmployPosition
		{
			get
			{
				return this._EmployPosition;
			}
			set
			{
				if ((this._EmployPosition != value))
				{
					this.SendPropertyChanging();
					this._EmployPosition = value;
					this.SendPropertyChanged("EmployPosition");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(255)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mobile", DbType="NVarChar(50)")]
		public string Mobile
		{
			get
			{
				return this._Mobile;
			}
			set
			{
				if ((this._Mobile != value))
				{
					this.SendPropertyChanging();
					this._Mobile = value;
					this.SendPropertyChanged("Mobile");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel", DbType="NVarChar(50)")]
		public string Tel
		{
			get
			{
				return this._Tel;
			}
			set
			{
				if ((this._Tel != value))
				{
					this.SendPropertyChanging();
					this._Tel = value;
					this.SendPropertyChanged("Tel");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(50)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrLine1", DbType="NVarChar(255)")]
		public string AdrLine1
		{
			get
			{
				return this._AdrLine1;
			}
			set
			{
				if ((this._AdrLine1 != value))
				{
					this.SendPropertyChanging();
					this._AdrLine1 = value;
					this.SendPropertyChanged("AdrLine1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrLine2", DbType="NVarChar(255)")]
		public string AdrLine2
		{
			get
			{
				return this._AdrLine2;
			}
			set
			{
				if ((this._AdrLine2 != value))
				{
					this.SendPropertyChanging();
					this._AdrLine2 = value;
					this.SendPropertyChanged("AdrLine2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Postcode", DbType="NVarChar(50)")]
		public string Postcode
		{
			get
			{
				return this._Postcode;
			}
			set
			{
				if ((this._Postcode != value))
				{
					this.SendPropertyChanging();
					this._Postcode = value;
					this.SendPropertyChanged("Postcode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(255)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCode", DbType="NVarChar(50)")]
		public string CountryCode
		{
			get
			{
				return this._CountryCode;
			}
			set
			{
				if ((this._CountryCode != value))
				{
					this.SendPropertyChanging();
					this._CountryCode = value;
					this.SendPropertyChanged("CountryCode");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic concurrency check, so a
		/// concurrent edit to Comment alone does not make an update or delete conflict. That is
		/// also why NText values never have to be compared in a WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}

		/// <summary>
		/// Because the column is NOT NULL, the property is a plain bool and cannot carry a missing
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCreated", DbType="Bit NOT NULL")]
		public bool IsCreated
		{
			get
			{
				return this._IsCreated;
			}
			set
			{
				if ((this._IsCreated != value))
				{
					this.SendPropertyChanging();
					this._IsCreated = value;
					this.SendPropertyChanged("IsCreated");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
		public System.Nullable<int> ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
				}
			}
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the server supplies this identity key and the
		/// value is read back into _RecId after the insert. Being the only primary key, it is what
		/// updates and deletes use to find the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			// The setter stays public and raises the same events as the others. Changing the key
			// of a row that is already tracked would point later updates at a different record.
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		/// <summary>
		/// ErrorNo and ErrorMsg are nullable columns stored alongside the contact data. A null
		/// ErrorNo and a null ErrorMsg can both be held.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
		public System.Nullable<int> ErrorNo
		{
			get
			{
				return this._ErrorNo;
			}
			set
			{
				if ((this._ErrorNo != value))
				{
					this.SendPropertyChanging();
					this._ErrorNo = value;
					this.SendPropertyChanged("ErrorNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
		public string ErrorMsg
		{
			get
			{
				return this._ErrorMsg;
			}
			set
			{
				if ((this._ErrorMsg != value))
				{
					this.SendPropertyChanging();
					this._ErrorMsg = value;
					this.SendPropertyChanged("ErrorMsg");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessParentId", DbType="Int")]
		public System.Nullable<int> RessParentId
		{
			get
			{
				return this._RessParentId;
			}
			set
			{
				if ((this._RessParentId != value))
				{
					this.SendPropertyChanging();
					this._RessParentId = value;
					this.SendPropertyChanged("RessParentId");
				}
			}
		}

		/// <summary>
		/// A listener attached here is told before each real value change; assignments of an equal
		/// value never reach it.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Every setter calls this through one virtual method, so a subclass can intercept or
		/// suppress all changing notifications in one place.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The null check skips raising the event when no handler is attached, which
				// otherwise would throw on a null delegate.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// The name passed in is a literal in each setter. If a property is renamed and its string
		/// is not, listeners are told about a property that no longer exists.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is created for each notification, unlike the
				// shared changing arguments, because each one carries a distinct property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#region Internal MetadataType class
		/// <summary>
		/// Attribute holder only, with object-typed properties whose names mirror the entity's.
		/// Only the names and attributes matter; the types and values are never used for data.
		/// </summary>
		internal sealed class ImpContactMetadata
		{
			
			/// <summary>
			/// The private constructor keeps the class from being instantiated outside itself, so
			/// it is read only through reflection over its attributes.
			/// </summary>
			private ImpContactMetadata()
			{
			}

			/// <summary>
			/// ColumnDisplayIndex runs from 0 for ResTypeId to 19 for RessParentId, following the
			/// field order of the entity. ColumnHeader holds a resource key string rather than
			/// display text.
			/// </summary>
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_RESTYPEID"), global::System.ComponentModel.ReadOnly(false)]
			public object ResTypeId
			{
				get;
				set;
			}
			
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_REFNUM"), global::System.ComponentModel.ReadOnly(false)]
			public object RefNum
			{
				get;
				set;
			}
			
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CONTACTNAME"), global::System.ComponentModel.ReadOnly(false)]
			public object ContactName
			{
				get;
				set;
			}
			
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_EMPLOYPOSITION"), global::System.ComponentModel.ReadOnly(false)]
			public object EmployPosition
			{
				get;
				set;
			}
			
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_EMAIL"), global::System.ComponentModel.ReadOnly(false)]
			public object Email
			{
				get;
				set;
			}
			
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_MOBILE"), global::System.ComponentModel.ReadOnly(false)]
			public object Mobile
			{
				get;
				set;
			}
			
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_TEL"), global::System.ComponentModel.ReadOnly(false)]
			public object Tel
			{
				get;
				set;
			}
			
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(7), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_FAX"), global::System.ComponentModel.ReadOnly(false)]
			public object Fax
			{
				get;
				set;
			}
			
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ADRLINE1"), global::System.ComponentModel.ReadOnly(false)]
			public object AdrLine1
			{
				get;
				set;
			}
			
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(9), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ADRLINE2"), global::System.ComponentModel.ReadOnly(false)]
			public object AdrLine2
			{
				get;
				set;
			}
			
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(10), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_POSTCODE"), global::System.ComponentModel.ReadOnly(false)]
			public object Postcode
			{
				get;
				set;
			}
			
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(11), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CITY"), global::System.ComponentModel.ReadOnly(false)]
			public object City
			{
				get;
				set;
			}
			
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(12), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COUNTRYCODE"), global::System.ComponentModel.ReadOnly(false)]
			public object CountryCode
			{
				get;
				set;
			}
			
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(13), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMMENT"), global::System.ComponentModel.ReadOnly(false)]
			public object Comment
			{
				get;
				set;
			}
			
			/// <summary>
			/// IsCreated is one of only two properties marked ReadOnly(true), along with RecId,
			/// even though the entity's own setter stays writable.
			/// </summary>
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(14), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ISCREATED"), global::System.ComponentModel.ReadOnly(true)]
			public object IsCreated
			{
				get;
				set;
			}
			
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(15), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_RESID"), global::System.ComponentModel.ReadOnly(false)]
			public object ResId
			{
				get;
				set;
			}
			
			/// <summary>
			/// RecId is read-only for display, as is fitting for a database-assigned identity key.
			/// </summary>
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(16), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_RECID"), global::System.ComponentModel.ReadOnly(true)]
			public object RecId
			{
				get;
				set;
			}
			
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(17), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ERRORNO"), global::System.ComponentModel.ReadOnly(false)]
			public object ErrorNo
			{
				get;
				set;
			}
			
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(18), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ERRORMSG"), global::System.ComponentModel.ReadOnly(false)]
			public object ErrorMsg
			{
				get;
				set;
			}
			
			/// <summary>
			/// The last index, 19, closes the sequence with no gaps. A new column added to the
			/// entity needs its own entry here with the next index, or it gets no display
			/// attributes.
			/// </summary>
			[global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(19), global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_RESSPARENTID"), global::System.ComponentModel.ReadOnly(false)]
			public object RessParentId
			{
				get;
				set;
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
