// Stand-in for UnityEngine.AsyncOperation and UnityEngine.ResourceRequest (engine).
namespace UnityEngine
{
	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; private set; }

		internal void Complete()
		{
			isDone = true;
		}
	}

	public class ResourceRequest : AsyncOperation
	{
		internal Object _asset;

		public Object asset
		{
			get { return _asset; }
		}
	}
}
