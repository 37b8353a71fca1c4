// The sports ready room names the engine's scroll view (UEGUI.UEScrollView) UGUIScrollView.
global using UGUIScrollView = UEGUI.UEScrollView;
