/*
 * Maps rows of the dbo.HelpLinks table to HelpLink objects for LINQ to SQL, pairing a wbLink value
 * with a HelpSiteLink value under a database-generated key. Every property setter follows one
 * sequence: it returns early if the value is unchanged, calls the partial Changing hook, raises
 * PropertyChanging, stores the field, raises PropertyChanged with the property name, and then
 * calls the partial Changed hook. The partial hooks do nothing unless another part of the class
 * implements them.
 */
namespace WorkBook.Server.Services.Help{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Server;

[Table(Name="dbo.HelpLinks")]
public partial class HelpLink : INotifyPropertyChanging, INotifyPropertyChanged
{
		
	/// <summary>
	/// One shared instance with an empty property name is reused for every PropertyChanging event,
	/// so listeners learn that something is about to change but not which property.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
	private int _HelpLinkId;
	
	private string _wbLink;
	
	private string _HelpSiteLink;
	
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnHelpLinkIdChanging(int value);
    partial void OnHelpLinkIdChanged();
    partial void OnwbLinkChanging(string value);
    partial void OnwbLinkChanged();
    partial void OnHelpSiteLinkChanging(string value);
    partial void OnHelpSiteLinkChanged();
    #endregion
	
    public HelpLink()
    {
		OnCreated();
    }
	
	/// <summary>
	/// The database assigns this identity value. AutoSync.OnInsert reads it back into the object
	/// after an insert, so a new object holds 0 until then.
	/// </summary>
	[Column(Storage="_HelpLinkId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
	public int HelpLinkId
	{
		get
		{
			return this._HelpLinkId;
		}
		set
		{
			if ((this._HelpLinkId != value))
			{
				this.OnHelpLinkIdChanging(value);
				// Raised before the field is written so a listener can still read the old value.
				this.SendPropertyChanging();
				this._HelpLinkId = value;
				this.SendPropertyChanged("HelpLinkId");
				this.OnHelpLinkIdChanged();
			}
		}
	}
	
	[Column(Storage="_wbLink", DbType="NVarChar(1000)")]
	public string wbLink
	{
		get
		{
			return this._wbLink;
		}
		set
		{
			if ((this._wbLink != value))
			{
				this.OnwbLinkChanging(value);
				this.SendPropertyChanging();
				this._wbLink = value;
				this.SendPropertyChanged("wbLink");
				this.OnwbLinkChanged();
			}
		}
	}
	
	[Column(Storage="_HelpSiteLink", DbType="NVarChar(1000)")]
	public string HelpSiteLink
	{
		get
		{
			return this._HelpSiteLink;
		}
		set
		{
			if ((this._HelpSiteLink != value))
			{
				this.OnHelpSiteLinkChanging(value);
				this.SendPropertyChanging();
				this._HelpSiteLink = value;
				this.SendPropertyChanged("HelpSiteLink");
				this.OnHelpSiteLinkChanged();
			}
		}
	}
	
	public event PropertyChangingEventHandler PropertyChanging;
	
	public event PropertyChangedEventHandler PropertyChanged;
		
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
}
}
