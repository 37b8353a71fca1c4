// The UI layer as the screens name it when they ask UIManager for it by type: one layer, several names.
global using UGUI_MainLayer = JalreRia.UILayer;
global using UI_MainLayer = JalreRia.UILayer;
global using UIControllerLayer = JalreRia.UILayer;
global using UIFrontLayer = JalreRia.UILayer;
global using UG_DialogLayer = JalreRia.UILayer;
