// Stand-in for Unity's event system, not Unity itself: it only holds the selected object, which
// the host sets to the pressed button's object before that button's handler runs.
namespace UnityEngine.EventSystems {
	
	public class EventSystem : MonoBehaviour {
		
		public static EventSystem current;
		public GameObject currentSelectedGameObject { get; private set; }
		
		void Awake () {
			current = this;
		}
		
		public void SetSelectedGameObject (GameObject selected) {
			currentSelectedGameObject = selected;
		}
	}
}
