/*
 * Sends fixed behavior messages such as "MESSAGE_ON" or "MESSAGE_TOGGLE" as uScript custom events
 * to a list of target GameObjects. Each public input only picks the event name and passes it to
 * one private sender. The sender wraps the name in event data that has no value and has the owner
 * stored by SetParent as sender. It then calls "CustomEvent" on each target, or on each target and
 * all of its children.
 */
using UnityEngine;

[FriendlyName("Send Behavior Event to Target", "Sends a behavior event to target GammeObject.")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Sends a basic custom event.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Send_Custom_Event")]
[NodePath("!Project-Z/Actions/Events")]


public class uScriptAct_SendBehaviorEventToTarget : uScriptLogic
{
    /// <summary>
    /// Set by SetParent and used as the sender of every event. SetParent must run before any send.
    /// </summary>
    private GameObject m_Parent = null;



    public uScriptAct_SendBehaviorEventToTarget()
    {
    }

    public bool Out
    {
        get { return true; }
    }


    [FriendlyName("Send Message On")]
    public void SendMessageOnEvent([FriendlyName("Send To", "Where to send this event,")]GameObject[] inTarget, [FriendlyName("Send To Children", "Send To Children")]bool inToChildren)
    {
        SendMessage(inTarget, inToChildren, "MESSAGE_ON");
    }

    [FriendlyName("Send Message Off")]
    public void SendMessageOffEvent(GameObject[] inTarget, bool inToChildren)
    {
        SendMessage(inTarget, inToChildren, "MESSAGE_OFF");
    }

    [FriendlyName("Send Message Toggle")]
    public void SendMessageToggleEvent(GameObject[] inTarget, bool inToChildren)
    {
        SendMessage(inTarget, inToChildren, "MESSAGE_TOGGLE");
    }

    [FriendlyName("Send Message OneShot")]
    public void SendMessageOneShotEvent(GameObject[] inTarget, bool inToChildren)
    {
        SendMessage(inTarget, inToChildren, "MESSAGE_ONESHOT");
    }

    [FriendlyName("Send Message Trigger Enter")]
    public void SendMessageTriggerEnterEvent(GameObject[] inTarget, bool inToChildren)
    {
        SendMessage(inTarget, inToChildren, "MESSAGE_TRIGGER_ENTER");
    }

    [FriendlyName("Send Message Trigger Leave")]
    public void SendMessageTriggerLeaveEvent(GameObject[] inTarget, bool inToChildren)
    {
        SendMessage(inTarget, inToChildren, "MESSAGE_TRIGGER_LEAVE");
    }

    [FriendlyName("Send Message Enable")]
    public void SendMessageEnableEvent(GameObject[] inTarget, bool inToChildren)
    {
        SendMessage(inTarget, inToChildren, "MESSAGE_ENABLE");
    }

    [FriendlyName("Send Message Disable")]
    public void SendMessageDisableEvent(GameObject[] inTarget, bool inToChildren)
    {
        SendMessage(inTarget, inToChildren, "MESSAGE_DISABLE");
    }


    /// <summary>
    /// A null target is logged and skipped, so the remaining targets still receive the event.
    /// </summary>
    private void SendMessage(GameObject[] inTarget, bool inToChildren, string inEventName)
    {
        var owner = m_Parent;
        var eventData = new uScriptCustomEvent.CustomEventData(inEventName, null, owner);

        foreach (GameObject target in inTarget)
        {
            if (target == null) { Debug.LogError("SendMessage - Target is NULL! (" + owner.name + ")"); continue; }

            // SendMessage and BroadcastMessage need a component to call from, so the first
            // MonoBehaviour on the target is used as that starting point.
            MonoBehaviour receiverComponent = target.GetComponent<MonoBehaviour>();
            if (receiverComponent == null)
            {
                // Object.Destroy only takes effect at the end of the frame, so this temporary
                // component can still relay the message below.
                receiverComponent = target.AddComponent<UScriptMessageBehavior>();
                GameObject.Destroy(receiverComponent);
            }

            // Broadcasting uses DontRequireReceiver, so children without a handler are silent. A
            // direct send uses RequireReceiver, which makes Unity log an error when nothing on the
            // target handles "CustomEvent".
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
