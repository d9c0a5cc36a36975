// Namespace of the story UI's users in the Garden; it declares no types of its own.
namespace App.Story
{
}
