// Stand-in for UnityEngine.EventSystems.EventSystem (Unity UI): the input gate; disabling it stops taps.
namespace UnityEngine.EventSystems
{
	public class EventSystem : UIBehaviour
	{
		public static EventSystem current { get; set; }

		protected virtual void OnEnable()
		{
			current = this;
		}

		protected virtual void OnDisable()
		{
			if (current == this)
			{
				current = null;
			}
		}
	}
}
