// Replacement of MvvmCross's Messenger plugin (not served by any registry).
namespace MvvmCross.Plugin.Messenger
{
    public abstract class MvxMessage
    {
        public object Sender { get; }

        protected MvxMessage(object sender)
        {
            Sender = sender;
        }
    }

    public sealed class MvxSubscriptionToken : IDisposable
    {
        internal Type MessageType { get; }
        internal Action<object> Deliver { get; }
        private readonly Action<MvxSubscriptionToken> _unsubscribe;

        internal MvxSubscriptionToken(Type messageType, Action<object> deliver, Action<MvxSubscriptionToken> unsubscribe)
        {
            MessageType = messageType;
            Deliver = deliver;
            _unsubscribe = unsubscribe;
        }

        public void Dispose() => _unsubscribe(this);
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;
        MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage;
        void Unsubscribe<TMessage>(MvxSubscriptionToken token) where TMessage : MvxMessage;
        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
    }

    /// <summary>
    /// Delivers each published message at once to every subscriber of its type, for as long as
    /// the subscription token is kept.
    /// </summary>
    public class MvxMessengerHub : IMvxMessenger
    {
        private readonly List<MvxSubscriptionToken> _subscriptions = new();

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
        {
            // The list holds the token strongly, so delivery lasts until Dispose or Unsubscribe
            // even if the caller drops the token. MvvmCross's default weak subscription ends once
            // the token is collected.
            var token = new MvxSubscriptionToken(typeof(TMessage), message => deliveryAction((TMessage)message), Remove);
            lock (_subscriptions)
                _subscriptions.Add(token);
            return token;
        }

        public MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction) where TMessage : MvxMessage
            => Subscribe(deliveryAction);

        public void Unsubscribe<TMessage>(MvxSubscriptionToken token) where TMessage : MvxMessage => Remove(token);

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage
        {
            if (message == null)
                throw new ArgumentNullException(nameof(message));
            List<MvxSubscriptionToken> targets;
            lock (_subscriptions)
                targets = _subscriptions.Where(s => s.MessageType.IsInstanceOfType(message)).ToList();
            foreach (var target in targets)
                target.Deliver(message);
        }

        private void Remove(MvxSubscriptionToken token)
        {
            lock (_subscriptions)
                _subscriptions.Remove(token);
        }
    }
}
