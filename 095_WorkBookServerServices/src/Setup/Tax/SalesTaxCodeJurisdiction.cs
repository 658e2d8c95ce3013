/*
 * Maps rows of the dbo.SalesTaxCodeJurisdiction table to a LINQ to SQL entity with change
 * notification. Every property setter follows the same sequence: compare with the stored value,
 * call the partial Changing hook, raise PropertyChanging, write the field, raise PropertyChanged,
 * then call the partial Changed hook. Raising PropertyChanging before the write gives a listening
 * DataContext the chance to record the original values. The nested metadata class, linked through
 * MetadataType, supplies grid column headers and display order by matching property names.
 */
namespace WorkBook.Server.Services.Setup.Tax
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using WorkBook.Server.CustomAttributes;

    [GridDefaultVisibility(false)]
	[MetadataType(typeof(SalesTaxCodeJurisdictionMetadata))]
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.SalesTaxCodeJurisdiction")]
    public partial class SalesTaxCodeJurisdiction : INotifyPropertyChanging, INotifyPropertyChanged
    {


        /// <summary>
        /// One shared instance with an empty property name, so PropertyChanging handlers are never
        /// told which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _JurisdictionId;
        
        private System.Nullable<int> _SalesTaxCountryId;
        
        private string _JurisdictionCode;
        
        private string _JurisdictionName;
        
        private string _JurisdictionAddress;
        
        private string _JurisdictionTelephone;

        /// <summary>
        /// These hooks have no body here, so calls to them do nothing unless another part of this
        /// partial class implements them. Each Changing hook receives the incoming value before the
        /// field is overwritten.
        /// </summary>
        partial void OnCreated();
        partial void OnJurisdictionIdChanging(int value);
        partial void OnJurisdictionIdChanged();
        partial void OnSalesTaxCountryIdChanging(System.Nullable<int> value);
        partial void OnSalesTaxCountryIdChanged();
        partial void OnJurisdictionCodeChanging(string value);
        partial void OnJurisdictionCodeChanged();
        partial void OnJurisdictionNameChanging(string value);
        partial void OnJurisdictionNameChanged();
        partial void OnJurisdictionAddressChanging(string value);
        partial void OnJurisdictionAddressChanged();
        partial void OnJurisdictionTelephoneChanging(string value);
        partial void OnJurisdictionTelephoneChanged();

        /// <summary>
        /// A null name yields an empty string rather than null, so list or grid displays always get
        /// text.
        /// </summary>
        public override string ToString()
        {
            return JurisdictionName??string.Empty;
        }
			
		/// <summary>
		/// Runs only the OnCreated hook. The key starts at 0 and the string fields start as null
		/// until they are set or loaded.
		/// </summary>
		public SalesTaxCodeJurisdiction()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this key. AutoSync.OnInsert reads the new value back after an
		/// insert, which writes it through this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurisdictionId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int JurisdictionId
		{
			get
			{
				return this._JurisdictionId;
			}
			set
			{
				// Assigning an equal value returns without raising any events or hooks, so the
				// entity is not marked as changed.
				if ((this._JurisdictionId != value))
				{
					this.OnJurisdictionIdChanging(value);
					// Raised before the write so that listeners still see the old value.
					this.SendPropertyChanging();
					this._JurisdictionId = value;
					this.SendPropertyChanged("JurisdictionId");
					this.OnJurisdictionIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxCountryId", DbType="Int NOT NULL")]
		public System.Nullable<int> SalesTaxCountryId
		{
			get
			{
				return this._SalesTaxCountryId;
			}
			set
			{
				// Comparison uses lifted nullable semantics. For example, null compared with 5
				// counts as a change, but null compared with null does not.
				if ((this._SalesTaxCountryId != value))
				{
					this.OnSalesTaxCountryIdChanging(value);
					this.SendPropertyChanging();
					this._SalesTaxCountryId = value;
					this.SendPropertyChanged("SalesTaxCountryId");
					this.OnSalesTaxCountryIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurisdictionCode", DbType="NVarChar(50) NOT NULL")]
		public string JurisdictionCode
		{
			get
			{
				return this._JurisdictionCode;
			}
			set
			{
				// String inequality compares contents, so assigning a different string instance
				// with the same text does nothing.
				if ((this._JurisdictionCode != value))
				{
					this.OnJurisdictionCodeChanging(value);
					this.SendPropertyChanging();
					this._JurisdictionCode = value;
					this.SendPropertyChanged("JurisdictionCode");
					this.OnJurisdictionCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurisdictionName", DbType="NVarChar(200)")]
		public string JurisdictionName
		{
			get
			{
				return this._JurisdictionName;
			}
			set
			{
				if ((this._JurisdictionName != value))
				{
					this.OnJurisdictionNameChanging(value);
					this.SendPropertyChanging();
					this._JurisdictionName = value;
					this.SendPropertyChanged("JurisdictionName");
					this.OnJurisdictionNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurisdictionAddress", DbType="NVarChar(MAX)")]
		public string JurisdictionAddress
		{
			get
			{
				return this._JurisdictionAddress;
			}
			set
			{
				if ((this._JurisdictionAddress != value))
				{
					this.OnJurisdictionAddressChanging(value);
					this.SendPropertyChanging();
					this._JurisdictionAddress = value;
					this.SendPropertyChanged("JurisdictionAddress");
					this.OnJurisdictionAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurisdictionTelephone", DbType="NVarChar(100)")]
		public string JurisdictionTelephone
		{
			get
			{
				return this._JurisdictionTelephone;
			}
			set
			{
				if ((this._JurisdictionTelephone != value))
				{
					this.OnJurisdictionTelephoneChanging(value);
					this.SendPropertyChanging();
					this._JurisdictionTelephone = value;
					this.SendPropertyChanged("JurisdictionTelephone");
					this.OnJurisdictionTelephoneChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can change how changing notifications are raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is built for each call so that it carries the specific
				// property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	/// <summary>
	/// Nested, with a private constructor. Its object-typed properties exist only to carry
	/// attributes, which are matched by name to the entity's properties. Code, Name, Address and
	/// Telephone get display indexes 0 to 3, while both Id properties have no entry here.
	/// </summary>
	internal sealed class SalesTaxCodeJurisdictionMetadata
   {
    
    private SalesTaxCodeJurisdictionMetadata()
    {
    }

    [ColumnHeader("IDS_COLUMNHEADER_CODE"), ColumnDisplayIndex(0)]
    public object JurisdictionCode { get; set; }
   
    [ColumnHeader("IDS_COLUMNHEADER_NAME"), ColumnDisplayIndex(1)]
    public object JurisdictionName { get; set; }
    
    [ColumnHeader("IDS_COLUMNHEADER_ADDRESS"), ColumnDisplayIndex(2)]
    public object JurisdictionAddress { get; set; }
    
    [ColumnHeader("IDS_COLUMNHEADER_TELEPHONE"), ColumnDisplayIndex(3)]
    public object JurisdictionTelephone { get; set; }
   }
}
}
