/*
 * Declares a user's email, and settings that add a current token to the refresh settings.
 */
namespace WorkBook.Utility.Abstractions.OAuth {
	public interface IUserInfo {
		string Email { get; }
	}
	public interface IUserInfoProps : IUrlProps, INewTokenProps { 
	
		TokenData Token { get;}  
	}
}
