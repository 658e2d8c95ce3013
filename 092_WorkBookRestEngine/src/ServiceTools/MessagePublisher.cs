/*
 * Forwards any message to the injected ServiceStack message producer.
 */
using ServiceStack;
using ServiceStack.Messaging;
using WorkBook.RestEngine.Shared.ServiceTools;

namespace WorkBook.RestEngine.ServiceTools;

public class MessagePublisher : IMessagePublisher
{
	private IMessageProducer _producer;

	public MessagePublisher(IMessageProducer producer)
	{
		_producer = producer;
	}

	public void PublishMessage<T>(T message)
	{
		_producer.Publish(message);
	}
}
