// Stand-in for the browser-hosted XAML runtime's local messaging receiver (System.Windows.Messaging): listening
// takes the receiver's name on this machine as a named pipe; a name already taken fails as the runtime's does.
using System.IO;
using System.IO.Pipes;

namespace System.Windows.Messaging
{
    public sealed class LocalMessageReceiver : IDisposable
    {
        private NamedPipeServerStream pipe;

        public LocalMessageReceiver(string receiverName)
        {
            if (receiverName == null)
            {
                throw new ArgumentNullException("receiverName");
            }
            ReceiverName = receiverName;
        }

        public string ReceiverName { get; private set; }

        public bool IsListening
        {
            get { return pipe != null; }
        }

        public void Listen()
        {
            if (pipe != null)
            {
                throw new InvalidOperationException("The receiver is already listening.");
            }
            try
            {
                // The pipe is only created and is never read, so this receiver delivers no
                // messages and has no MessageReceived event, unlike the runtime's receiver, which
                // raises that event for each message sent.
                pipe = new NamedPipeServerStream("LocalMessageReceiver." + ReceiverName, PipeDirection.In, 1,
                    PipeTransmissionMode.Message, PipeOptions.Asynchronous);
            }
            catch (IOException ex)
            {
                throw new ListenFailedException("The receiver name '" + ReceiverName + "' is already in use.", ex);
            }
        }

        public void Dispose()
        {
            if (pipe != null)
            {
                pipe.Dispose();
                pipe = null;
            }
        }
    }

    public class ListenFailedException : InvalidOperationException
    {
        public ListenFailedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
