// Namespace of the app constants, opened by the tutorial table; it declares no types of its own.
namespace App.Constants
{
}
