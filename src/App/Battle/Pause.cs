// Namespace of the battle pause, opened by the battle controller; it declares no types of its own.
namespace App.Pause
{
}
