using UnityEngine;

[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Sends a custom event with a GameObject variable.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Send_Custom_Event_.28GameObject.29")]
[FriendlyName("Send Custom Event to Target (GameObject)", "Sends a custom event with a GameObject variable to target GammeObject.")]
[NodePath("!Project-Z/Actions/Events")]


public class uScriptAct_SendCustomEventGameObjectToTarget : uScriptLogic
{
    private GameObject m_Parent = null;



    public uScriptAct_SendCustomEventGameObjectToTarget()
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
    /// <param name="inEventValue">The value to pass in the event.</param>
    /// <param name="inTarget">Where the event is being sent to.</param>
    /// <param name="inEventSender">Overrides the event sender. Defaults owner if not used.</param>
    [FriendlyName("Send Custom Event")]
    public void SendCustomEvent(
        [FriendlyName("Event Name", "The string-based event name.")]string inEventName,
        [FriendlyName("Event Value", "The value to pass in the event.")]GameObject inEventValue,
        [FriendlyName("Send To", "Where to send this event,")]GameObject inTarget,
        [FriendlyName("Event Sender", "The GameObject responsible for sending the event. If not specified, the sender will be the owner of this uScript.")]
        [SocketState(false, false)]GameObject inEventSender
        )
    {
        // The owner is the sender unless an explicit Event Sender is connected.
        GameObject owner = m_Parent;
        if (inEventSender != null)
        {
            owner = inEventSender;
        }

        // Send the event to the first behavior on the target
        uScriptCustomEvent.CustomEventData eventData = new uScriptCustomEvent.CustomEventData(inEventName, inEventValue, owner);
        // A missing target is skipped; the message goes to the target GameObject itself.
        if (inTarget != null)
        {
            inTarget.SendMessage("CustomEvent", eventData, SendMessageOptions.RequireReceiver);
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
