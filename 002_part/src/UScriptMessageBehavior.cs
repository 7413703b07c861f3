using UnityEngine;

/// <summary>
/// Empty behaviour that the send-event nodes add to a target with no MonoBehaviour, so that SendMessage has a
/// component to call from; the node destroys it at the end of the frame.
/// </summary>
public class UScriptMessageBehavior : MonoBehaviour
{
}
