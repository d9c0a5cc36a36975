// Stand-in for UnityEngine.AsyncOperation and UnityEngine.ResourceRequest (engine).
using System;

namespace UnityEngine
{
	public class AsyncOperation : YieldInstruction
	{
		Action<AsyncOperation> _completed;

		public bool isDone { get; private set; }

		public float progress { get; internal set; }

		public bool allowSceneActivation { get; set; } = true;

		internal void Complete()
		{
			progress = 1f;
			isDone = true;
			Action<AsyncOperation> c = _completed;
			_completed = null;
			StandIn.Runtime.Safely(() => c?.Invoke(this));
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
