// Stand-in for Amazon.UnityInitializer (AWS SDK for Unity): the client answers at once, so no object is needed.
using UnityEngine;

namespace Amazon
{
	public class UnityInitializer
	{
		public static void AttachToGameObject(GameObject gameObject)
		{
		}
	}
}
