// The message ids and the messenger are used all over the scripts, with and without "using Global;".
global using Global;
