/*
 * Tracks whether isolated storage can be used, and gates all storage access on that flag.
 * CheckStorage must run first: the flag starts false and is set true only after a test file write
 * and delete and a settings save and remove both succeed. DoStorageOperation then runs work only
 * while the flag is true. It clears the flag on any IsolatedStorageException or IOException, so
 * one failure disables every later operation. SafeSave serializes settings saves through a shared
 * lock.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;

namespace WorkBook.Client.Helper
{
	public static class IsolatedStorageHelper
	{
		#region Constant and Fields

		private const string TestFileName = "WorkBook_TestFile.test";
		private const string TestSettingName = "WorkBook_TestSetting";
		/// <summary>
		/// 250 * 1024 * 1024 = 262,144,000 bytes, the quota IncreaseQuota requests when the store
		/// is smaller.
		/// </summary>
		private const int IsolatedStorageQuotaRequired = 250 * 1024 * 1024;

		private static bool isIsolatedStorageWorking;

		#endregion

		#region Properties

		public static bool IsIsolatedStorageWorking
		{
			get
			{
				return isIsolatedStorageWorking;
			}
			private set
			{
				isIsolatedStorageWorking = value;
			}
		}

		#endregion

		#region Methods

		public static void CheckStorage()
		{
			try
			{
				//Check if the user enabled the isolated storage
				if (!IsolatedStorageFile.IsEnabled)
				{
					IsIsolatedStorageWorking = false;
					return;
				}

				// A test file left from an earlier run is removed first. The file is then created,
				// written and deleted again, so any failure in file access surfaces as an
				// exception here.
				using (IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForApplication())
				{
					if (storage.FileExists(TestFileName))
					{
						storage.DeleteFile(TestFileName);
					}

					using (StreamWriter writer = new StreamWriter(storage.CreateFile(TestFileName)))
					{
						writer.WriteLine("Test");
					}

					storage.DeleteFile(TestFileName);
				}

				//Test if one can save a setting
				IsolatedStorageSettings.ApplicationSettings[TestSettingName] = "Test";
				IsolatedStorageSettings.ApplicationSettings.SafeSave();
				IsolatedStorageSettings.ApplicationSettings.Remove(TestSettingName);
				IsolatedStorageSettings.ApplicationSettings.SafeSave();
				
				// Reached only when both the file test and the settings test finished without
				// throwing.
				IsIsolatedStorageWorking = true;
			}
			catch (IsolatedStorageException)
			{
				IsIsolatedStorageWorking = false;
			}
		}

		public static void IncreaseQuota()
		{
			DoStorageOperation(storage =>
			{
				if (storage.Quota < IsolatedStorageQuotaRequired)
				{
					// The quota request is attempted only on the dispatcher thread; elsewhere
					// nothing happens and the flag is untouched. A refused request marks storage
					// as not working.
					if (System.Windows.Deployment.Current.Dispatcher.CheckAccess())
					{
						if (!storage.IncreaseQuotaTo(IsolatedStorageQuotaRequired))
						{
							IsIsolatedStorageWorking = false;
						}
					}
				}
			});
		}

		public static void DoStorageOperation(Action action, Action<Exception> error = null)
		{
			// When the flag is false the action is skipped silently and error is not called.
			if (IsIsolatedStorageWorking)
			{
				try
				{
					action();
				}
				catch (IsolatedStorageException exception)
				{
					IsIsolatedStorageWorking = false;
					if (error != null)
					{
						error(exception);
					}
				}
				catch (IOException exception)
				{
					IsIsolatedStorageWorking = false;
					if (error != null)
					{
						error(exception);
					}
				}
			}
		}

		public static void DoStorageOperation(Action<IsolatedStorageFile> action, Action<Exception> error = null)
		{
			// Opens the user store for each call and disposes it after the action runs, leaving
			// exceptions to the overload above.
			DoStorageOperation(() =>
			{
				using (IsolatedStorageFile storage = IsolatedStorageFile.GetUserStoreForApplication())
				{
					action(storage);
				}
			}, error);
		}

		#endregion

		#region Settings members

		private static object isolatedStorageLockObject = new object();

		public static void SafeSave(this IsolatedStorageSettings settings)
		{
			// The lock is shared by every SafeSave call, so two saves never run at the same time.
			lock (isolatedStorageLockObject)
				settings.Save();
		}

		#endregion
	}
}
