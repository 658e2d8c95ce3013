namespace WorkBook.Server.Services
{
    /// <summary>
    /// Account types of a resource (Ress.UserAcountType): 1 is the administrator, as sign-in treats it. No file gives the
    /// member's number: the value is chosen here (listed in the README).
    /// </summary>
    public enum RessAcctype
    {
        Administrator = 1,
        Memeber = 3
    }
}
