// Stand-in for MessagePack.Unity.UnityResolver (MessagePack for C#, Unity extension): the save data holds no
// Unity struct, so it serves no formatter and the next resolver in the chain answers.
using MessagePack.Formatters;

namespace MessagePack.Unity
{
	public class UnityResolver : IFormatterResolver
	{
		public static readonly IFormatterResolver Instance = new UnityResolver();

		private UnityResolver()
		{
		}

		public IMessagePackFormatter<T> GetFormatter<T>()
		{
			return null;
		}
	}
}
