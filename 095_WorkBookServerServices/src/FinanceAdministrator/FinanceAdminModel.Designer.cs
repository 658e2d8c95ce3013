namespace WorkBook.Server.Services.FinanceAdministrator 
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class JobReqEmployeeResponsibleList : INotifyPropertyChanging, INotifyPropertyChanged {
        
        private int _RespEmpId;

        private string _RespEmpName;
        
        public override string ToString()
        {
            return EmpName.ToString();
        }
    
        public JobReqEmployeeResponsibleList()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int EmpId
        {
			get
            {
				return this._RespEmpId;
			}
			set
            {
				if ((this._RespEmpId != value))
                {
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpName", DbType="NVarChar(250)", CanBeNull=false)]
        public string EmpName
        {
            get
            {
                return this._RespEmpName;
            }
            set
            {
                if ((this._RespEmpName != value))
                {
                    this.SendPropertyChanging();
                    this._RespEmpName = value;
                    this.SendPropertyChanged("EmpName");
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
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	} 
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class JobReqProjectManagerList : INotifyPropertyChanging, INotifyPropertyChanged {
        
        private int _RespEmpId;

        private string _RespEmpName;
        
        public override string ToString()
        {
            return EmpName.ToString();
        }
    
        public JobReqProjectManagerList()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int EmpId
        {
			get
            {
				return this._RespEmpId;
			}
			set
            {
				if ((this._RespEmpId != value))
                {
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpName", DbType="NVarChar(250)", CanBeNull=false)]
        public string EmpName
        {
            get
            {
                return this._RespEmpName;
            }
            set
            {
                if ((this._RespEmpName != value))
                {
                    this.SendPropertyChanging();
                    this._RespEmpName = value;
                    this.SendPropertyChanged("EmpName");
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
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	} 
}
