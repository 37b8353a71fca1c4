// The network namespaces are seen by every script, as the game's files use RpcNet, ServerType and
// HttpServer without importing them.
global using net;
global using net.Controller;
