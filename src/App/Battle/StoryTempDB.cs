// Namespace of the story scratch data, opened by the battle pause menu; it declares no types of its own.
namespace StoryTempDB
{
}
