// Namespace of the info message window's users in the Garden (farewell, contract); it declares no types of its own.
namespace App.Message
{
}
