/*
 * LINQ to SQL mapping of the dbo.RepWatermark table: a database-generated integer record id, an
 * optional company id and a required watermark name of up to 128 characters. Each setter skips
 * unchanged values. Otherwise it calls the partial Changing hook, raises PropertyChanging, stores
 * the value, raises PropertyChanged and calls the partial Changed hook. Listeners therefore see
 * the old state before the write and the new state after it.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{

	#region 实体对象
	[Table(Name="dbo.RepWatermark")]
	public partial class RepWatermark : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single static argument with an empty property name is reused for every
		/// PropertyChanging event, so listeners learn that a change is coming but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private System.Nullable<int> _CompId;
		
		private string _WatermarkName;
		
    public RepWatermark()
    {
      // The constructor only calls the OnCreated hook, giving another part of the partial class a
      // place to initialize a new instance.
      OnCreated();
    }

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the IDENTITY column produces the value, and
		/// it is read back into _RecId after an insert. Until then a new instance holds 0.
		/// </summary>
		[Column(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					// The Changing hook sees the incoming value while the field still holds the
					// old one; PropertyChanging is raised next, before the store.
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged(value);
				}
			}
		}
		
    /// <summary>
    /// CompId maps to a nullable Int column, so null is stored as a database NULL rather than 0.
    /// </summary>
    [Column(Storage="_CompId", DbType = "Int")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged(value);
				}
			}
		}
		
    /// <summary>
    /// CanBeNull=false matches the NOT NULL column type, so the name must have a value when the row
    /// is written.
    /// </summary>
    [Column(Storage="_WatermarkName", DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
		public string WatermarkName
		{
			get
			{
				return this._WatermarkName;
			}
			set
			{
				if ((this._WatermarkName != value))
				{
					this.OnWatermarkNameChanging(value);
					this.SendPropertyChanging();
					this._WatermarkName = value;
					this.SendPropertyChanged("WatermarkName");
					this.OnWatermarkNameChanged(value);
				}
			}
		}

		
    public event PropertyChangingEventHandler PropertyChanging;
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Both raisers check for subscribers first, so with no listener attached a setter only runs
    /// its hooks and the store.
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
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
	
    /// <summary>
    /// These partial hooks have no body in this part; without an implementation elsewhere the calls
    /// to them in the constructor and setters do nothing.
    /// </summary>
    partial void OnCreated();
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged(int value);
    partial void OnCompIdChanging(System.Nullable<int> value);
    partial void OnCompIdChanged(System.Nullable<int> value);
    partial void OnWatermarkNameChanging(string value);
    partial void OnWatermarkNameChanged(string value);
	}
  #endregion
}
