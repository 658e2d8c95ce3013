using System;
using System.IO;

namespace WorkBook.Agent.Logic
{
    /// <summary>
    /// The exception that is thrown when the application is unable to enforce a single instance.
    /// </summary>
    public sealed class SingleInstanceCouldNotBeEnsuredException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SingleInstanceCouldNotBeEnsuredException"/> class.
        /// </summary>
        /// <param name="message">The message that describes the exception.</param>
        /// <param name="innerException">The exception that is the cause of the current exception.</param>
        public SingleInstanceCouldNotBeEnsuredException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Ensures that only one instance of the application can run at a time, using file locking.
    /// </summary>
    public sealed class SingleInstanceEnforcer : IDisposable
    {
        /// <summary>
        /// The path is kept after the stream closes so Dispose can delete the file.
        /// </summary>
        private readonly string _lockFilePath;
        /// <summary>
        /// Stays null until Ensure succeeds; holding it open is what keeps the lock.
        /// </summary>
        private FileStream _lockFileStream;

        /// <summary>
        /// Initializes a new instance of the <see cref="SingleInstanceEnforcer"/> class.
        /// </summary>
        /// <param name="lockFilePath">The file path used for the lock file.</param>
        public SingleInstanceEnforcer(string lockFilePath)
        {
            _lockFilePath = lockFilePath ?? throw new ArgumentNullException(nameof(lockFilePath));
        }

        /// <summary>
        /// Ensures that no other instance of the application is running.
        /// </summary>
        /// <exception cref="SingleInstanceCouldNotBeEnsuredException">Thrown when another instance is already running.</exception>
        public void Ensure()
        {
            // Every failure is rethrown as SingleInstanceCouldNotBeEnsuredException, so callers
            // need to catch only that one type.
            try
            {
                // FileShare.None makes any second open of the same path fail while this stream
                // lives, so the lock lasts until Dispose.
                _lockFileStream = new FileStream(_lockFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException ex)
            {
                // IOException typically indicates that another instance is locking the file.
                throw new SingleInstanceCouldNotBeEnsuredException(
                    "Another instance of the application is open!", ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                // Handle permission issues gracefully.
                throw new SingleInstanceCouldNotBeEnsuredException(
                    "Cannot access the lock file due to insufficient permissions.", ex);
            }
            catch (Exception ex)
            {
                // Catch-all to handle other unforeseen issues.
                throw new SingleInstanceCouldNotBeEnsuredException(
                    "An unexpected error occurred while trying to ensure a single instance.", ex);
            }
        }

        /// <summary>
        /// Releases all resources held by the <see cref="SingleInstanceEnforcer"/>.
        /// </summary>
        public void Dispose()
        {
            // Close and dispose file stream if it was opened.
            _lockFileStream?.Dispose();

            // Clean up the lock file so it does not linger on disk.
            if (!string.IsNullOrEmpty(_lockFilePath) && File.Exists(_lockFilePath))
            {
                // Another instance may have opened the file between the check and the delete; such
                // an error is swallowed.
                try
                {
                    File.Delete(_lockFilePath);
                }
                catch
                {
                    // Ignore errors if the file cannot be deleted right now.
                }
            }

        }
    }
}
