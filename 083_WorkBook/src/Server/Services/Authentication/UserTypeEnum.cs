namespace WorkBook.Server.Services.Authentication
{
    /// <summary>
    /// The user types of an access role (enum list 153) as the access role screens compare them, in the namespace they
    /// name it in: 008's UserType values (SystemAdmin 0, Basic 3). TimeOnly, the bound above the types a new role may
    /// take, no file shows: a value of its own, the first above 008's user types (0..5).
    /// </summary>
    public enum UserTypeEnum
    {
        SystemAdministrator = 0,
        Basic = 3,
        TimeOnly = 6
    }
}
