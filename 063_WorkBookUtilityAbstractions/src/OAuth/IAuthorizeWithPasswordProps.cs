/*
 * Settings for a password-grant request: shared URL settings, user name and password.
 */
namespace WorkBook.Utility.Abstractions.OAuth {
	public interface IAuthorizeWithPasswordProps : IUrlProps {
		string UserName { get; }
		string Password { get; }
	}
}
