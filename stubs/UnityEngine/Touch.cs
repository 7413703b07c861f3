// Stand-in for Unity's UnityEngine.TouchPhase: the phases of a touch on the screen.
namespace UnityEngine
{
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
}
