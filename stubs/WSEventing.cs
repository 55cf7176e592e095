// Stand-in for the WelvaLix.WSEventing library, which no registry serves.
using System.Collections.Concurrent;
using System.ServiceModel;

namespace WelvaLix.WSEventing
{
    [ServiceContract]
    public interface ISubscriptionManager
    {
        [OperationContract] void Subscribe(string notifyTo);
    }

    [ServiceContract]
    public interface IEventSink
    {
        [OperationContract] void Notify(string message);
    }

    public class SubscriptionManagerService : ISubscriptionManager
    {
        internal static ConcurrentBag<string> Subscribers = new ConcurrentBag<string>();

        public void Subscribe(string notifyTo)
        {
            Subscribers.Add(notifyTo);
        }
    }

    public class NotificationManagerService : IEventSink
    {
        public void Notify(string message)
        {
            foreach (string address in SubscriptionManagerService.Subscribers)
            {
                new ChannelFactory<IEventSink>(new BasicHttpBinding(), address).CreateChannel().Notify(message);
            }
        }
    }
}
