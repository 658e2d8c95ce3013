namespace WorkBook.Server.Services {
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpPost")]
    public class EmpPost : INotifyPropertyChanging, INotifyPropertyChanged {
        
        private int _PostId;
        
        private string _Title;
        
        private string _Descr;
        
        private System.Nullable<int> _CapPlanEmpId;
        
        private System.Nullable<int> _UpdateResId;
        
        private System.Nullable<System.DateTime> _UpdateDate;
        
        private System.Nullable<int> _UpdateType;
        
        public override string ToString()
        {
			return  this.Title.ToString();
        }
    
        public EmpPost()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int PostId {
			get {
				return this._PostId;
			}
			set {
				if ((this._PostId != value)) {
					this.SendPropertyChanging();
					this._PostId = value;
					this.SendPropertyChanged("PostId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        public string Title {
			get {
				return this._Title;
			}
			set {
				if ((this._Title != value)) {
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="NVarChar(2000)")]
        public string Descr {
			get {
				return this._Descr;
			}
			set {
				if ((this._Descr != value)) {
					this.SendPropertyChanging();
					this._Descr = value;
					this.SendPropertyChanged("Descr");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CapPlanEmpId", DbType="Int")]
        public System.Nullable<int> CapPlanEmpId {
			get {
				return this._CapPlanEmpId;
			}
			set {
				if ((this._CapPlanEmpId != value)) {
					this.SendPropertyChanging();
					this._CapPlanEmpId = value;
					this.SendPropertyChanged("CapPlanEmpId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
        public System.Nullable<int> UpdateResId {
			get {
				return this._UpdateResId;
			}
			set {
				if ((this._UpdateResId != value)) {
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate {
			get {
				return this._UpdateDate;
			}
			set {
				if ((this._UpdateDate != value)) {
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
        public System.Nullable<int> UpdateType {
			get {
				return this._UpdateType;
			}
			set {
				if ((this._UpdateType != value)) {
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSel")]
    public class RessSel : INotifyPropertyChanging, INotifyPropertyChanged {
        
        private int _SelID;
        
        private string _SelNavn;
        
        private bool _AktivFlg;
        
        public override string ToString()
        {
			return  this.SelNavn.ToString();
        }
    
        public RessSel()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int SelID {
			get {
				return this._SelID;
			}
			set {
				if ((this._SelID != value)) {
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelNavn", DbType="VarChar(250) NOT NULL", CanBeNull=false)]
        public string SelNavn {
			get {
				return this._SelNavn;
			}
			set {
				if ((this._SelNavn != value)) {
					this.SendPropertyChanging();
					this._SelNavn = value;
					this.SendPropertyChanged("SelNavn");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AktivFlg", DbType="Bit NOT NULL")]
        public bool AktivFlg {
			get {
				return this._AktivFlg;
			}
			set {
				if ((this._AktivFlg != value)) {
					this.SendPropertyChanging();
					this._AktivFlg = value;
					this.SendPropertyChanged("AktivFlg");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
	
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSelAfd")]
    public class RessSelAfd : INotifyPropertyChanging, INotifyPropertyChanged {
        
        private int _AfdID;
        
        private int _SelID;
        
        private string _AfdNavn;
        
        public override string ToString()
        {
			return  this.AfdNavn.ToString();
        }
    
        public RessSelAfd()
        {
        }
       
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AfdID {
			get {
				return this._AfdID;
			}
			set {
				if ((this._AfdID != value)) {
					this.SendPropertyChanging();
					this._AfdID = value;
					this.SendPropertyChanged("AfdID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL")]
        public int SelID {
			get {
				return this._SelID;
			}
			set {
				if ((this._SelID != value)) {
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdNavn", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
        public string AfdNavn {
			get {
				return this._AfdNavn;
			}
			set {
				if ((this._AfdNavn != value)) {
					this.SendPropertyChanging();
					this._AfdNavn = value;
					this.SendPropertyChanged("AfdNavn");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccessRole")]
    public class AccessRole : INotifyPropertyChanging, INotifyPropertyChanged {
        
        private int _AccessRoleId;
        
        private string _Title;
        
        private int _UserType;

        private string _Comment;
        
        public override string ToString()
        {
			return this.Title;
        }
    
        public AccessRole()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessRoleId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AccessRoleId {
			get {
				return this._AccessRoleId;
			}
			set {
				if ((this._AccessRoleId != value)) {
					this.SendPropertyChanging();
					this._AccessRoleId = value;
					this.SendPropertyChanged("AccessRoleId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(200)")]
        public string Title {
			get {
				return this._Title;
			}
			set {
				if ((this._Title != value)) {
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserType", DbType="Int NOT NULL")]
        public int UserType {
			get {
				return this._UserType;
			}
			set {
				if ((this._UserType != value)) {
					this.SendPropertyChanging();
					this._UserType = value;
					this.SendPropertyChanged("UserType");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
        public string Comment {
			get {
				return this._Comment;
			}
			set {
				if ((this._Comment != value)) {
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }

}
