// The operations of the client's ProfileSettingDomainContext that ProfileSettingDomainService's first part does not
// declare: the companies with the deactivated ones, one resource setting, the data grids' saved layouts
// (dbo.DataGridState, as the shared model's DataGridState maps it) and the two-factor setup of a resource (the TOTP key
// in dbo.Ress.TOTPSecretKey that the REST engine's sign-in verifies, made and checked with Otp.NET as its TotpVerifier
// does).
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using OtpNet;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Server.Services
{
    /// <summary>The client's GenerateTwoFactorAuthentcationResult of this namespace (QRCodeUrl, SecretKey, SecretKeyPlainText).</summary>
    public class GenerateTwoFactorAuthentcationResult
    {
        public string QRCodeUrl { get; set; }

        public byte[] SecretKey { get; set; }

        public string SecretKeyPlainText { get; set; }
    }

    /// <summary>The client's IsTwoFactorAuthenticationEnabledResult of this namespace (DisabledOnPrivateNetwork, Enabled).</summary>
    public class IsTwoFactorAuthenticationEnabledResult
    {
        public bool DisabledOnPrivateNetwork { get; set; }

        public bool Enabled { get; set; }
    }

    /// <summary>A resource's two-factor columns of dbo.Ress.</summary>
    [Table(Name = "dbo.Ress")]
    public class RessTwoFactor
    {
        [Column(IsPrimaryKey = true)]
        public int RessID { get; set; }

        [Column(Name = "TOTPSecretKey")]
        public string TotpSecretKey { get; set; }

        [Column]
        public bool DisableTwoFactorAuthenticationOnPrivateNetwork { get; set; }
    }

    /// <summary>A user's saved layout of a data grid (dbo.DataGridState).</summary>
    [Table(Name = "dbo.DataGridState")]
    public class DataGridState
    {
        [Column(Name = "RecordId", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecordId { get; set; }

        [Column]
        public int UserId { get; set; }

        [Column]
        public string StateName { get; set; }

        [Column]
        public byte[] Data { get; set; }
    }

    public partial class ProfileSettingDomainService
    {
        private Table<RessTwoFactor> RessTwoFactors
        {
            get { return DataContext.GetTable<RessTwoFactor>(); }
        }

        private Table<DataGridState> DataGridStates
        {
            get { return DataContext.GetTable<DataGridState>(); }
        }

        /// <summary>The companies that the user may log in to, the deactivated ones too.</summary>
        [RequiresAuthentication]
        public IQueryable<Comp> GetCompanyListWithDeactivatedCompanies()
        {
            return from comp in DataContext.Comps
                   join empComp in DataContext.EmpComps on comp.CompID equals empComp.CompId
                   where empComp.AllowLogin == true && empComp.EmpId == CurrentUser.UserID
                   orderby comp.CompName
                   select comp;
        }

        [RequiresAuthentication]
        public IQueryable<ResSetting> GetRessSettingBySettingAndResourceId(int settingId, int resourceId)
        {
            return DataContext.ResSettings.Where(x => x.SettingId == settingId && x.ResId == resourceId);
        }

        [RequiresAuthentication]
        [Invoke]
        public byte[] GetDataGridState(string stateName)
        {
            return DataGridStates.Where(x => x.UserId == CurrentUser.UserID && x.StateName == stateName).Select(x => x.Data).FirstOrDefault();
        }

        [RequiresAuthentication]
        [Invoke]
        public void SaveDataGridState(string stateName, byte[] data)
        {
            var state = DataGridStates.FirstOrDefault(x => x.UserId == CurrentUser.UserID && x.StateName == stateName);
            if (state == null)
            {
                DataGridStates.InsertOnSubmit(new DataGridState { UserId = CurrentUser.UserID, StateName = stateName, Data = data });
            }
            else
            {
                state.Data = data;
            }
            DataContext.SubmitChanges();
        }

        [RequiresAuthentication]
        [Invoke]
        public void DeleteDataGridState(string stateName)
        {
            DataGridStates.DeleteAllOnSubmit(DataGridStates.Where(x => x.UserId == CurrentUser.UserID && x.StateName == stateName));
            DataContext.SubmitChanges();
        }

        [RequiresAuthentication]
        [Invoke]
        public IsTwoFactorAuthenticationEnabledResult IsTwoFactorAuthenticationEnabled(int ressId)
        {
            var ress = RessTwoFactors.Single(x => x.RessID == ressId);
            return new IsTwoFactorAuthenticationEnabledResult
            {
                Enabled = !string.IsNullOrEmpty(ress.TotpSecretKey),
                DisabledOnPrivateNetwork = ress.DisableTwoFactorAuthenticationOnPrivateNetwork
            };
        }

        /// <summary>A new key (20 random bytes) and its authenticator link, issued by the site's host, for the user's login name.</summary>
        [RequiresAuthentication]
        [Invoke]
        public GenerateTwoFactorAuthentcationResult GenerateTwoFactorAuthentication()
        {
            var host = HttpContext.Current != null ? HttpContext.Current.Request.Url.Host : null;
            var secretKey = KeyGeneration.GenerateRandomKey(20);
            var uri = new OtpUri(OtpType.Totp, secretKey, CurrentUser.UserName, Uri.EscapeDataString(host ?? "WorkBook"), OtpHashMode.Sha1, 6, 30);
            return new GenerateTwoFactorAuthentcationResult
            {
                QRCodeUrl = uri.ToUri().ToString(),
                SecretKey = secretKey,
                SecretKeyPlainText = Base32Encoding.ToString(secretKey)
            };
        }

        /// <summary>Stores the key for the resource when the code from the authenticator matches it (one step of drift either side).</summary>
        [RequiresAuthentication]
        [Invoke]
        public bool SetTwoFactorAuthenticationForUser(int ressId, string verificationCode, byte[] secretKey)
        {
            if (!new Totp(secretKey).VerifyTotp(DateTime.UtcNow, verificationCode, out _, new VerificationWindow(1, 1)))
            {
                return false;
            }
            RessTwoFactors.Single(x => x.RessID == ressId).TotpSecretKey = Base32Encoding.ToString(secretKey);
            DataContext.SubmitChanges();
            return true;
        }

        [RequiresAuthentication]
        [Invoke]
        public void DisableTwoFactorAuthenticationForUser(int ressId)
        {
            RessTwoFactors.Single(x => x.RessID == ressId).TotpSecretKey = null;
            DataContext.SubmitChanges();
        }

        [RequiresAuthentication]
        [Invoke]
        public void DisabledTwoFactorAuthenticationOnPrivateNetwork(int ressId, bool disabled)
        {
            RessTwoFactors.Single(x => x.RessID == ressId).DisableTwoFactorAuthenticationOnPrivateNetwork = disabled;
            DataContext.SubmitChanges();
        }
    }
}
