// Stand-in for the uScript runtime's standard event components that the project's graphs attach:
// the custom event listener, the global start events and the GUI listener.
using UnityEngine;

/// <summary>Raises OnCustomEvent for every "CustomEvent" message its GameObject receives.</summary>
public class uScript_CustomEvent : uScriptEvent
{
    public class CustomEventBoolArgs : System.EventArgs
    {
        public CustomEventBoolArgs(GameObject sender, string eventName)
        {
            Sender = sender;
            EventName = eventName;
        }

        public GameObject Sender { get; private set; }
        public string EventName { get; private set; }
    }

    public delegate void uScriptEventHandler(object sender, CustomEventBoolArgs args);

    public event uScriptEventHandler OnCustomEvent;

    private void CustomEvent(uScriptCustomEvent.CustomEventData eventData)
    {
        if (OnCustomEvent != null)
            OnCustomEvent(this, new CustomEventBoolArgs(eventData.Sender, eventData.EventName));
    }
}

/// <summary>On the master object: uScriptStart fires once on its first Update, uScriptLateStart on its first LateUpdate.</summary>
public class uScript_Global : uScriptEvent
{
    public delegate void uScriptEventHandler(object sender, System.EventArgs args);

    public event uScriptEventHandler uScriptStart;
    public event uScriptEventHandler uScriptLateStart;

    private bool m_Started, m_LateStarted;

    private void Update()
    {
        if (m_Started) return;
        m_Started = true;
        if (uScriptStart != null) uScriptStart(this, System.EventArgs.Empty);
    }

    private void LateUpdate()
    {
        if (m_LateStarted) return;
        m_LateStarted = true;
        if (uScriptLateStart != null) uScriptLateStart(this, System.EventArgs.Empty);
    }
}

/// <summary>The GUI listener that every graph declares; no graph subscribes to it.</summary>
public class uScript_GUI : uScriptEvent
{
}
