/*
 * Turns a notification icon value into a BitmapImage loaded from an application resource stream. A
 * NotificationIcon value picks a fixed image in the shared resources assembly. A string that
 * doesn't end in a slash is used as the resource path as it is. Anything else, including null,
 * keeps the default image.
 */
using System;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.Windows;
using System.IO;

namespace WorkBook.Client.Controls.Notification
{
	public class ImageIconConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			//Set default resource
			string hrefStr = "WorkBook.SharedResources;component/Resources/flag_denmark.png";
			BitmapImage returnvalue = new System.Windows.Media.Imaging.BitmapImage();
			
			// A string ending in "/" matches neither branch below, so it keeps the default image.
			if (value != null)
			{
				if (Enum.IsDefined(typeof(NotificationIcon), value))
				{
					//Check if the value is one of enums
					switch (((NotificationIcon)value))
					{
						case NotificationIcon.CommentIcon:
							hrefStr = "WorkBook.SharedResources;component/Resources/Notification_Comment.png";
							break;
						case NotificationIcon.MailIcon:
							hrefStr = "WorkBook.SharedResources;component/Resources/Mails_32.png";
							break;
						case NotificationIcon.FollowUp:
							hrefStr = "WorkBook.SharedResources;component/Resources/Notification_Followup.png";
							break;
						case NotificationIcon.Info:
							hrefStr = "WorkBook.SharedResources;component/Resources/info.png";
							break;
						case NotificationIcon.Conversation:
							hrefStr = "WorkBook.SharedResources;component/Resources/Conversation.png";
							break;
						default:
							hrefStr = "WorkBook.SharedResources;component/Resources/flag_denmark.png";
							break;
					}
				}
				else if ((value is string) && !((string)value).EndsWith("/"))
				{
					//Just use the given string as href if its not an enum
					hrefStr = value.ToString();
				}
			}

			// The path is accepted as either relative or absolute. Component-style resource paths
			// and full URI strings go through the same call.
			Stream streamInfo = Application.GetResourceStream(new Uri(hrefStr, UriKind.RelativeOrAbsolute)).Stream;
			returnvalue.SetSource(streamInfo);
			return returnvalue;
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
