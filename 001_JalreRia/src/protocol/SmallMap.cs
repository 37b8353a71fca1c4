// Protocol contracts: the small map service's namespace, imported by the map items; it holds no
// message of its own.
namespace protocol.game.smap { }
