namespace WorkBook.Utility.Authentication.EntityModels
{
    using System.Data.Linq.Mapping;

    public partial class Account
    {
        private int _UserPasswordHashingMethod;

        /// <summary>
        /// How UserPWNewMethod was hashed when a salt is stored: 0 PBKDF2 with the old (slow)
        /// iteration count, 1 with the current (fast) one.
        /// </summary>
        [Column(Storage = "_UserPasswordHashingMethod", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int UserPasswordHashingMethod
        {
            get
            {
                return this._UserPasswordHashingMethod;
            }
            set
            {
                if ((this._UserPasswordHashingMethod != value))
                {
                    this.SendPropertyChanging();
                    this._UserPasswordHashingMethod = value;
                    this.SendPropertyChanged("UserPasswordHashingMethod");
                }
            }
        }
    }
}
