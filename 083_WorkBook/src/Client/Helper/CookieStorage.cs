using System;

namespace WorkBook.Client.Helper
{
	using System.Windows;
	using System.Windows.Browser;
	using System.Windows.Controls;
	using System.Windows.Ink;
	using System.Windows.Media.Animation;
	public static class CookieStorage
	{
		/// <summary>
		/// Gets the cookie for the current page.  If no cookie with the given key value exists, returns a null string.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public static string GetCookie(string key)
		{
			// document.cookie returns every pair in one string separated by ';' with a space after
			// each separator, hence the Trim on the name.
			string [] cookies = HtmlPage.Document.Cookies.Split(';');

			string [] cookieToSet;
			foreach(string cookie in cookies)
			{
				cookieToSet = cookie.Split('=');
				// Only pairs with exactly one '=' are compared, so a value that itself contains
				// '=' gives null. The value is returned untrimmed.
				if(cookieToSet.Length == 2)
					if( (cookieToSet[0] as string).Trim() == key)
						return cookieToSet[1];
			}

			return null;

		}

		/// <summary>
		/// Sets the new value for the cookie with the given key.
		/// Default  that the cookie will expire once a week.
		/// </summary>
		/// <param name="key"></param>
		/// <param name="value"></param>
		public static void SetCookie(string key, string value)
		{
			DateTime expires = DateTime.Now + TimeSpan.FromDays (7);

			// Format "R" writes the HTTP date form that the expires attribute expects.
			string cookieToSet = key + "=" + value + ";" + "expires=" + expires.ToString("R");

			((ScriptObject) (HtmlPage.Document)).SetProperty("cookie", cookieToSet);
		}

		public static void SetCookie(string key, string value, int expire)
		{
			// A zero or negative expire gives a date that is not in the future, so the browser
			// drops the cookie at once.
			DateTime expires = DateTime.Now + TimeSpan.FromDays(expire);

			string cookieToSet = key + "=" + value + ";" + "expires=" + expires.ToString("R");

			((ScriptObject)(HtmlPage.Document)).SetProperty("cookie", cookieToSet);
		}

		/// <summary>
		/// Deleting the cookie. 
		/// Does not really "delete" the cookie but sets the data for the given 
		/// key value to expire 2 days ago, therefore making it unavailable.
		/// </summary>
		/// <param name="key"></param>
		public static void DeleteCookie(string key)
		{
			((ScriptObject)(HtmlPage.Document)).GetProperty("cookie");
			// An expiry in the past makes the browser discard the cookie.
			DateTime expireCookieDateTime = DateTime.Now - TimeSpan.FromDays (2);
			string cookieToSet = string.Format("{0}=;expires={1}", key, expireCookieDateTime.ToString("R"));

			((ScriptObject)(HtmlPage.Document)).SetProperty("cookie", cookieToSet);
		}
	}
}
