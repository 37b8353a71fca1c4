using System.Collections.Generic;
using protocol;

namespace GameModel
{
    // The demon spirit model's side of the buddy put-on responses (buddy_demon: each hero with the
    // demon spirits it carries).
    public partial class DemonSpiritModel
    {
        public void RefreshDemonBuddyIndex(List<BuddyDemon> buddyDemon)
        {
            ClearRelations();
            SetDemonSpiritOn(buddyDemon);
        }

        public void SetDemonSpiritOn(List<BuddyDemon> buddyDemon)
        {
            if (buddyDemon == null)
                return;
            foreach (BuddyDemon b in buddyDemon)
                SetBuddyDemons(b.buddy_guid, b.demon_guids);
        }

        public void SetDemonSpiritDown(List<BuddyDemon> buddyDemon)
        {
            SetDemonSpiritOn(buddyDemon);
        }
    }
}
