/*
 * Turns Unity's Update, LateUpdate and FixedUpdate callbacks into three graph events. Each event
 * is raised with a new EventArgs only when something has subscribed. Unity calls these private
 * methods by name on an enabled component, so OnUpdate and OnLateUpdate fire once per frame, and
 * OnFixedUpdate fires at each physics step.
 */
using System;
using UnityEngine;


[FriendlyName("Global Update", "Fires an event signal when various global events (Update, LateUpdate, and FixedUpdate) take place.")]
[NodeToolTip("Fires an event signal when various global events take place.")]
[NodeAutoAssignMasterInstance(true)]
[NodePath("Events/Game Events")]
[NodeHelp(@"http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Global_Update")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", @"http://www.detoxstudios.com")]
public class uScript_Update : uScriptEvent
{
    public delegate void uScriptEventHandler(object sender, System.EventArgs args);

    [FriendlyName("On Update")]
    public event uScriptEventHandler OnUpdate;

    [FriendlyName("On LateUpdate")]
    public event uScriptEventHandler OnLateUpdate;

    [FriendlyName("On FixedUpdate")]
    public event uScriptEventHandler OnFixedUpdate;

    private void Update()
    {
        // An event with no subscribers is null, so each handler checks before raising it.
        if (OnUpdate != null)
            OnUpdate(this, new EventArgs());
    }

    /// <summary>
    /// LateUpdate runs after every Update of the frame, so OnLateUpdate sees that frame's changes.
    /// </summary>
    private void LateUpdate()
    {
        if (OnLateUpdate != null)
            OnLateUpdate(this, new EventArgs());
    }

    /// <summary>
    /// FixedUpdate may run zero or several times in one frame, following the fixed physics
    /// timestep.
    /// </summary>
    private void FixedUpdate()
    {
        if (OnFixedUpdate != null)
            OnFixedUpdate(this, new EventArgs());
    }
}
