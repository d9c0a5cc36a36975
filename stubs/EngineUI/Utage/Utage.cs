// Stand-in for the Utage namespace (Utage scenario engine): the scripts import it but call none of its types.
namespace Utage
{
	internal static class Utage
	{
	}
}
