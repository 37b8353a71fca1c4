// The input widget is named without "using UEGUI;" by the login screen, as by the files that import it.
global using UETMPInputField = UEGUI.UETMPInputField;
