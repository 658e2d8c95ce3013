/*
 * Converts a bound MailImport into the plain text of its first rich-text storage, for display. Any
 * other value, or a MailImport with no storages, gives null, and converting back is not supported.
 */
using System;
using System.Windows.Data;
using System.Linq;
using WorkBook.Server.Services.Documents;

namespace WorkBook.Client.Controls
{
	public class MailArchivePlainTextConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is MailImport && ((MailImport)value).RichTextStorages.Count() > 0)
			{
				return ((MailImport)value).RichTextStorages.First().PlainText;
			}
			else
			{
				return null;
			}
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new NotImplementedException();
		}
	}
}
