/*
 * Holds a demon spirit type together with a string key.
 */
using UnityEngine;

namespace JalreRia
{
public class DemonSpiritTypeInfo
{
    public DemonSpiritType demonSpiritType;
    public string DemonSpiritKeyName;//魔神界面图片Key
}
}
