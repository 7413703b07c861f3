using UnityEngine;

[FriendlyName("Send Custom Event to Target", "Sends a basic custom event to target GammeObject.")]
[NodePath("!Project-Z/Actions/Events")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Sends a basic custom event.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Send_Custom_Event")]


public class uScriptAct_SendCustomEventToTarget : uScriptLogic
{
    private GameObject m_Parent = null;



    public uScriptAct_SendCustomEventToTarget()
    {
    }

    public bool Out
    {
        get { return true; }
    }

    /// <summary>
    /// Sends the specified event and value to the specified target GameObject's behavior scripts.
    /// </summary>
    /// <param name="inEventName">The string-based event name.</param>
    /// <param name="inTarget">Where the event is being sent to.</param>
    /// <param name="inEventSender">Overrides the event sender. Defaults owner if not used.</param>
    [FriendlyName("Send Custom Event")]
    public void SendCustomEvent(
        [FriendlyName("Event Name", "The string-based event name.")]string inEventName,
        [FriendlyName("Send To", "Where to send this event,")]GameObject[] inTarget,
        [SocketState(false, false)]
        [FriendlyName("Event Sender","The GameObject responsible for sending the event. If not specified, the sender will be the owner of this uScript.")]
        GameObject inEventSender,
        [FriendlyName("Send To Children", "Send To Children")]bool inToChildren
        )
    {
        var owner = m_Parent;
        if (inEventSender != null)
        {
            owner = inEventSender;
        }


        // This variant sends only the event name; its value is always null.
        var eventData = new uScriptCustomEvent.CustomEventData(inEventName, null, owner);

        // Null targets are skipped so the remaining targets still receive the event.
        foreach (GameObject target in inTarget)
        {
            if (target == null) continue;
            MonoBehaviour receiverComponent = target.GetComponent<MonoBehaviour>();
            // Adds a temporary receiver that is destroyed at the end of the frame, so the send
            // below still has a component to call from.
            if (receiverComponent == null)
            {
                receiverComponent = target.AddComponent<UScriptMessageBehavior>();
                GameObject.Destroy(receiverComponent);
            }

            if (inToChildren)
            {
                receiverComponent.BroadcastMessage("CustomEvent", eventData, SendMessageOptions.DontRequireReceiver);
            }
            else
            {
                receiverComponent.SendMessage("CustomEvent", eventData, SendMessageOptions.RequireReceiver);
            }
        }
    }


    /// <summary>
    /// Stores the owning GameObject.
    /// </summary>
    public override void SetParent(GameObject parent)
    {
        m_Parent = parent;
    }
}
