// The network namespaces are seen by every script, as the game's files use RpcNet, ServerType and
// HttpServer without importing them.
global using net;
global using net.Controller;
// The callbacks' IExtensible is seen the same way by the controllers that take answers.
global using ProtoBuf;
