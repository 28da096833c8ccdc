// Stand-in for Unity's advertisement package, not Unity itself: the scripts name the namespace and
// call nothing in it, so it is empty and no ad service runs.
namespace UnityEngine.Advertisements {
}
