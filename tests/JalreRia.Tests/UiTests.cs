using Global;
using Xunit;

namespace JalreRia.Tests
{
    public class UiTests
    {
        // A message sent by its int value meets the listener added by its enum id, a broadcast
        // of another signature doesn't, and RemoveListener stops the listener.
        [Fact]
        public void MessengerMeetsByIdAndSignatureUntilRemoved()
        {
            int total = 0;
            Callback<int> onValue = v => total += v;
            Messenger.AddListener<int>(DgMsgID.DgMsgID_BattlePassInfoRefresh, onValue);
            Messenger.Broadcast<int>((int)DgMsgID.DgMsgID_BattlePassInfoRefresh, 2);
            Messenger.Broadcast<string>(DgMsgID.DgMsgID_BattlePassInfoRefresh, "3");
            Messenger.RemoveListener<int>(DgMsgID.DgMsgID_BattlePassInfoRefresh, onValue);
            Messenger.Broadcast<int>(DgMsgID.DgMsgID_BattlePassInfoRefresh, 5);
            Assert.Equal(2, total);
        }
    }
}
