#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.DataImport
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using System.ComponentModel.DataAnnotations;
    using WorkBook.Server.CustomAttributes;

[global::System.Data.Linq.Mapping.Table(Name="dbo.ImpNewBizz")]
[GridDefaultVisibility(true)]
[MetadataType(typeof(ImpNewBizz.ImpNewBizzMetadata))]
public class ImpNewBizz : INotifyPropertyChanging, INotifyPropertyChanged
{
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    private int _RowId;

    private string _SubjectNum;

    private string _SubjectName;

    private string _AdrLine1;

    private string _AdrLine2;

    private string _Postcode;

    private string _City;

    private string _CountryCode;

    private string _Tel;

    private string _Fax;

    private string _wwwAdr;

    private bool _IsCreated;

    private System.Nullable<int> _ResId;

    private System.Nullable<int> _ErrorNo;

    private string _ErrorMsg;

    #region Constructors
    public ImpNewBizz()
    {
    }

    #endregion

    #region Properties

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
    public int RecId
    {
        get
        {
            return this._RowId;
        }
        set
        {
            if ((this._RowId != value))
            {
                this.SendPropertyChanging();
                this._RowId = value;
                this.SendPropertyChanged("RecId");
            }
        }
    }


    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectNum", DbType="NVarChar(50)")]

    public string SubjectNum
    {
        get
        {
            return this._SubjectNum;
        }
        set
        {
            if ((this._SubjectNum != value))
            {
                this.SendPropertyChanging();
                this._SubjectNum = value;
                this.SendPropertyChanged("SubjectNum");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectName", DbType="NVarChar(200)")]
    public string SubjectName
    {
        get
        {
            return this._SubjectName;
        }
        set
        {
            if ((this._SubjectName != value))
            {
                this.SendPropertyChanging();
                this._SubjectName = value;
                this.SendPropertyChanged("SubjectName");
            }
        }
    }


    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrLine1", DbType="NVarChar(200)")]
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrLine2", DbType="NVarChar(200)")]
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Postcode", DbType="NVarChar(200)")]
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(200)")]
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel", DbType="NVarChar(200)")]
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(200)")]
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wwwAdr", DbType="NVarChar(255)")]
    public string wwwAdr
    {
        get
        {
            return this._wwwAdr;
        }
        set
        {
            if ((this._wwwAdr != value))
            {
                this.SendPropertyChanging();
                this._wwwAdr = value;
                this.SendPropertyChanged("wwwAdr");
            }
        }
    }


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
    #endregion

    #region INotifyPropertyChanging Members

    public event PropertyChangingEventHandler PropertyChanging;

    #endregion

    #region INotifyPropertyChanged Members

    public event PropertyChangedEventHandler PropertyChanged;

    #endregion

    #region Change Methods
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
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    #endregion
    #region MetaData Class

    internal sealed class ImpNewBizzMetadata
    {
        private ImpNewBizzMetadata()
        {
        }

        [ReadOnly(true)]
        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_ROWID")]
        public object RecId { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_SUBJECTNUM")]
        public object SubjectNum { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_SUBJECTNAME")]
        public object SubjectName { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_ADRLINE1")]
        public object AdrLine1 { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(4)]
        [ColumnHeader("IDS_COLUMNHEADER_ADRLINE2")]
        public object AdrLine2 { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_POSTCODE")]
        public object Postcode { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_CITY")]
        public object City { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_COUNTRYCODE")]
        public object CountryCode { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_COLUMNHEADER_TEL")]
        public object Tel { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(9)]
        [ColumnHeader("IDS_COLUMNHEADER_FAX")]
        public object Fax { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(10)]
        [ColumnHeader("IDS_COLUMNHEADER_WWWADR")]
        public object wwwAdr { get; set; }

        [ReadOnly(true)]
        [ColumnDisplayIndex(11)]
        [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        public object IsCreated { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(12)]
        [ColumnHeader("IDS_COLUMNHEADER_RESID")]
        public object ResId { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(13)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        public object ErrorNo { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(14)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        public object ErrorMsg { get; set; }
    }
    #endregion
    
}

[global::System.Data.Linq.Mapping.Table(Name="dbo.ImpResMedia")]
[GridDefaultVisibility(true)]
[MetadataType(typeof(ImpResMedia.ImpResMediaMetadata))]
public class ImpResMedia : INotifyPropertyChanging, INotifyPropertyChanged
{
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    private int _RowId;

    private string _RefNum;

    private string _RefName;

    private string _AdrLine1;

    private string _AdrLine2;

    private string _Postcode;

    private string _City;

    private string _CountryCode;

    private string _Tel;

    private string _Fax;

    private string _wwwAdr;

    private bool _IsCreated;

    private System.Nullable<int> _ResId;

    private System.Nullable<int> _ErrorNo;

    private string _ErrorMsg;

    #region Constructors
    public ImpResMedia()
    {
    }
    #endregion

    #region Properties

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", DbType="Int NOT NULL", IsPrimaryKey=true)]
    public int RecId
    {
        get
        {
            return this._RowId;
        }
        set
        {
            if ((this._RowId != value))
            {
                this.SendPropertyChanging();
                this._RowId = value;
                this.SendPropertyChanged("RecId");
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
            if ((this._RefNum != value))
            {
                this.SendPropertyChanging();
                this._RefNum = value;
                this.SendPropertyChanged("RefNum");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefName", DbType="NVarChar(200)")]
    public string RefName
    {
        get
        {
            return this._RefName;
        }
        set
        {
            if ((this._RefName != value))
            {
                this.SendPropertyChanging();
                this._RefName = value;
                this.SendPropertyChanged("RefName");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrLine1", DbType="NVarChar(200)")]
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrLine2", DbType="NVarChar(200)")]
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(200)")]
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wwwAdr", DbType="nvarchar(255)")]
    public string wwwAdr
    {
        get
        {
            return this._wwwAdr;
        }
        set
        {
            if ((this._wwwAdr != value))
            {
                this.SendPropertyChanging();
                this._wwwAdr = value;
                this.SendPropertyChanged("wwwAdr");
            }
        }
    }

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
    #endregion

    #region INotifyPropertyChanging Members

    public event PropertyChangingEventHandler PropertyChanging;

    #endregion

    #region INotifyPropertyChanged Members

    public event PropertyChangedEventHandler PropertyChanged;

    #endregion

    #region Change Methods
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
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
    #endregion
    #region MetaData Class

    internal sealed class ImpResMediaMetadata
    {
        private ImpResMediaMetadata()
        {
        }

        [ReadOnly(true)]
        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_ROWID")]
        public object RecId { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_REFNUM")]
        public object RefNum { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_REFNAME")]
        public object RefName { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_ADRLINE1")]
        public object AdrLine1 { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(4)]
        [ColumnHeader("IDS_COLUMNHEADER_ADRLINE2")]
        public object AdrLine2 { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_POSTCODE")]
        public object Postcode { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_CITY")]
        public object City { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_COUNTRYCODE")]
        public object CountryCode { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_COLUMNHEADER_TEL")]
        public object Tel { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(9)]
        [ColumnHeader("IDS_COLUMNHEADER_FAX")]
        public object Fax { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(10)]
        [ColumnHeader("IDS_COLUMNHEADER_WWWADR")]
        public object wwwAdr { get; set; }

        [ReadOnly(true)]
        [ColumnDisplayIndex(11)]
        [ColumnHeader("IDS_COLUMNHEADER_ISCREATED")]
        public object IsCreated { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(12)]
        [ColumnHeader("IDS_COLUMNHEADER_RESID")]
        public object ResId { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(13)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORNO")]
        public object ErrorNo { get; set; }

        [ReadOnly(false)]
        [ColumnDisplayIndex(14)]
        [ColumnHeader("IDS_COLUMNHEADER_ERRORMSG")]
        public object ErrorMsg { get; set; }
    }
    #endregion
}
}
#pragma warning restore 1591
