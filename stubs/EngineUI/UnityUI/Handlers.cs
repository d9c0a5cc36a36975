// Stand-in for the pointer handler interface of UnityEngine.EventSystems (Unity UI).
namespace UnityEngine.EventSystems
{
	public interface IPointerClickHandler
	{
		void OnPointerClick(PointerEventData eventData);
	}
}
