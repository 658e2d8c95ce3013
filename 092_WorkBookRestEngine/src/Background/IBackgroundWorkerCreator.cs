using System;

namespace WorkBook.RestEngine.Background
{
	/// <summary>
	/// IBackgroundWorkerCreator interface
	/// </summary>
	public interface IBackgroundWorkerCreator
	{
		/// <summary>
		/// CreateBackgroundWork method
		/// </summary>
		/// <param name="request">CreateMessageQueueRequest</param>
		void CreateBackgroundWork(WorkBookService.CreateMessageQueueRequest request);
		/// <summary>
		/// CreateException method
		/// </summary>
		/// <param name="e">Exception</param>
		/// <param name="ErrorType">CreateTaskErrorType?</param>
		/// <param name="OnlyMessageToCurrentUser">bool</param>
		/// <param name="Background">bool</param>
		void CreateException(Exception e,WorkBookService.CreateTaskErrorType? ErrorType = null, bool OnlyMessageToCurrentUser = true, bool Background = false);
	}
}
