/*
 * Pairs a spell type with a string key name; it has no behavior.
 */
namespace JalreRia
{
    public class SpellTypeInfo
    {
        public SpellType spellType;
        public string spellKeyName;
    }
}
