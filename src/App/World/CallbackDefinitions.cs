// Namespace of the callback signatures, opened by the map list; it declares no types of its own.
namespace CallbackDefinitions
{
}
