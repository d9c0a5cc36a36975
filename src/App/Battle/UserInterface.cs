// Namespace of the battle's user interface parts, opened by the ability code; it declares no types of its own.
namespace App.UserInterface
{
}
