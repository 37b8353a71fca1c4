// The item icon of the pools (UEItemIcon) under the name some item views give it.
global using UE_ItemIcon = JalreRia.UEItemIcon;
