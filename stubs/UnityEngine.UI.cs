// Stand-in for Unity's UI package, not Unity itself: the two components that the scripts use.
namespace UnityEngine.UI {
	
	public class Button : MonoBehaviour {
		public bool interactable = true;
	}
	
	public class Image : MonoBehaviour {
	}
}
