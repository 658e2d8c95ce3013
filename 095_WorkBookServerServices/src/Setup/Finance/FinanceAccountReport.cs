/*
 * Maps rows of dbo.FinAccRep for LINQ to SQL as an entity with an integer key, a required title
 * and an active flag. Each setter compares the new value with the stored one. Only on a real
 * change does it wrap the field write in PropertyChanging and PropertyChanged, so a change tracker
 * can record the edit, and it calls the partial Changing and Changed hooks around them.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using ServiceStack.DataAnnotations;
    using WorkBook;
    using WorkBook.Server;

    
    [Table(Name="dbo.FinAccRep")]
    public partial class FinanceAccountReport : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Reused for every PropertyChanging raise, which avoids one allocation per set, and the
        /// empty name covers all properties.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _AccRepId;
        
        private string _AccRepTitle;
        
        private bool _IsActive;

        #region Extensibility Method Declarations
        partial void OnCreated();
        partial void OnAccRepIdChanging(int value);
        partial void OnAccRepIdChanged();
        partial void OnAccRepTitleChanging(string value);
        partial void OnAccRepTitleChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        #endregion

    
        public FinanceAccountReport()
        {
            // OnCreated runs after the field initializers and gives another part of the partial
            // class a place to set defaults; without one, IsActive starts false and AccRepTitle
            // starts null.
            OnCreated();
        }
        
        /// <summary>
        /// The key is not generated by the database, so it must be assigned before the row is
        /// inserted.
        /// </summary>
        [Column(Storage="_AccRepId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int AccRepId
        {
            get
            {
                return this._AccRepId;
            }
            set
            {
                if ((this._AccRepId != value))
                {
                    // The Changing hook sees the new value while _AccRepId still holds the old
                    // one, so it can compare the two.
                    OnAccRepIdChanging(value);
                    this.SendPropertyChanging();
                    this._AccRepId = value;
                    this.SendPropertyChanged("AccRepId");
                    this.OnAccRepIdChanged();
                }
            }
        }
        
        [Column(Storage="_AccRepTitle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        public string AccRepTitle
        {
            get
            {
                return this._AccRepTitle;
            }
            set
            {
                if ((this._AccRepTitle != value))
                {
                    OnAccRepTitleChanging(value);
                    this.SendPropertyChanging();
                    this._AccRepTitle = value;
                    this.SendPropertyChanged("AccRepTitle");
                    this.OnAccRepTitleChanged();
                }
            }
        }
        
        [Column(Storage="_IsActive", DbType="Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                // For a bool, setting true when the value is already true raises no events.
                if ((this._IsActive != value))
                {
                    OnIsActiveChanging(value);
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            // When no handler is attached the event field is null, so nothing is raised.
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
