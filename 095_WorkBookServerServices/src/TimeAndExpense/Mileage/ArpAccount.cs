/*
 * Maps one row of dbo.ArpAccount to a LINQ to SQL entity with four columns, each held in a private
 * field behind a public property. A setter acts only when the new value differs: it raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name, so a
 * change tracker sees the object before the field moves.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.TimeAndExpense.Mileage {
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccount")]
  public class ArpAccount : INotifyPropertyChanging, INotifyPropertyChanged {
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    private int _ArpAccId;
    private string _ArpAccNo;
    private int _CompId;
    private string _ArpAccName;
    public ArpAccount() {
    }

    /// <summary>
    /// Database identity key. AutoSync.OnInsert copies the generated number back into this property
    /// after an insert, so a new entity reads 0 until then unless it is assigned.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
    public int ArpAccId {
      get {
        return this._ArpAccId;
      }
      set {
        if ((this._ArpAccId != value)) {
          this.SendPropertyChanging();
          this._ArpAccId = value;
          this.SendPropertyChanged("ArpAccId");
        }
      }
    }

    /// <summary>
    /// CanBeNull=false tells LINQ to SQL the column never holds NULL, and the 50-character limit is
    /// not checked here. String != compares contents, so reassigning an equal string raises no
    /// events.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
    public string ArpAccNo {
      get {
        return this._ArpAccNo;
      }
      set {
        if ((this._ArpAccNo != value)) {
          this.SendPropertyChanging();
          this._ArpAccNo = value;
          this.SendPropertyChanged("ArpAccNo");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
    public int CompId {
      get {
        return this._CompId;
      }
      set {
        if ((this._CompId != value)) {
          this.SendPropertyChanging();
          this._CompId = value;
          this.SendPropertyChanged("CompId");
        }
      }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
    public string ArpAccName {
      get {
        return this._ArpAccName;
      }
      set {
        if ((this._ArpAccName != value)) {
          this.SendPropertyChanging();
          this._ArpAccName = value;
          this.SendPropertyChanged("ArpAccName");
        }
      }
    }

    public event PropertyChangingEventHandler PropertyChanging;
    
    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Sends the shared empty-name args, so handlers learn that some column is about to change but
    /// not which one.
    /// </summary>
    protected virtual void SendPropertyChanging() {
      if ((this.PropertyChanging != null)) {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }
    
    protected virtual void SendPropertyChanged(String propertyName) {
      if ((this.PropertyChanged != null)) {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
