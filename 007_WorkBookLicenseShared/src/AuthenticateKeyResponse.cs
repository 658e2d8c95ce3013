namespace WorkBook.License.Shared
{
    /// <summary>
    /// Returned from LicenseServer's /authenticate-key method. Will return an error if authentication fails.
    /// if the Success field is true, the ThinClient can proceed with login, and download it's licenses from the server.
    /// </summary>
    public class AuthenticateKeyResponse
    {
        /// <summary>
        /// Flag indicating that the authentication (of HW and given credentials) was
        /// successful.
        /// </summary>
        public bool Success { get; set; }
    }
}
