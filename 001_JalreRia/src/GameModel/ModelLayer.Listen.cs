using Global;

namespace GameModel
{
    public partial class ModelLayer
    {
        /// <summary>A model listens for a message of another id family (MessengerEvent, GMsgID).</summary>
        public static void Listen<T>(System.Enum id, Callback<T> handler)
        {
            Messenger.AddListener<T>(id, handler);
            s_unlisten.Add(() => Messenger.RemoveListener<T>(id, handler));
        }

        /// <summary>A model listens for a message with two arguments.</summary>
        public static void Listen<T, U>(DgMsgID id, Callback<T, U> handler)
        {
            Messenger.AddListener<T, U>(id, handler);
            s_unlisten.Add(() => Messenger.RemoveListener<T, U>(id, handler));
        }
    }
}
