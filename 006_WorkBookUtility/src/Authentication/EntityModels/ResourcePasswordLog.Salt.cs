/*
 * Adds the Salt column to the password history rows, so a logged hash can be checked again later:
 * with a salt as PBKDF2, without one as unsalted SHA-256.
 */
namespace WorkBook.Utility.Authentication.EntityModels
{
    using System.Data.Linq.Mapping;

    public partial class ResourcePasswordLog
    {
        private string _Salt;

        /// <summary>
        /// The salt of PasswordHash; null for an unsalted (SHA-256) hash.
        /// </summary>
        [Column(Storage = "_Salt", DbType = "NVarChar(MAX)")]
        public string Salt
        {
            get
            {
                return this._Salt;
            }
            set
            {
                // Only a real change raises the change notifications, so setting the same salt
                // again leaves the row unchanged.
                if ((this._Salt != value))
                {
                    this.SendPropertyChanging();
                    this._Salt = value;
                    this.SendPropertyChanged("Salt");
                }
            }
        }
    }
}
