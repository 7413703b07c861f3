/*
 * Turns the player's camera toward a focus object over a given number of seconds. In records the
 * player transform's starting rotation and resets the timer. Each Update slerps from that rotation
 * toward a look rotation at the focus by elapsed/total time and converts the result into camera
 * yaw and pitch. When the fraction reaches 1, Update raises Finished and clears m_Target, so later
 * Updates do nothing. A time of zero finishes inside In.
 */
using UnityEngine;

[NodeToolTip("Gets the Layer of a GameObject.")]
[NodePath("!Project-Z/Actions/PlayerStatus")]
[FriendlyName("Player Look At", "Player Look At")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
public class uScriptAct_TweenLookAt : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, System.EventArgs args);
    public event uScriptEventHandler Finished;

	private vp_FPSPlayer	m_Target;
    private GameObject		m_Focus;
    private Quaternion		m_StartRotation;

    float m_Time;
    float m_TotalTime;

    #region Properties

    public bool Out
    {
        get
        {
			return true;
        }
    }
	#endregion

    #region Functions


    public void In(
        [FriendlyName("Focus", "The item to focus on")]
        GameObject Focus, 
        [FriendlyName("Seconds", "The amount of time (in seconds) it takes to complete the look.  Use 0 for an instantaneous look.")]
        float time
        )
    {
        // A null focus leaves any turn already in progress untouched and never raises Finished.
        if (Focus == null)
            return;

        m_Time = 0;
        m_TotalTime = time;

        m_Target = PlayerStatus.Player;
        m_Focus = Focus;
        m_StartRotation = m_Target.transform.rotation;

        if (m_TotalTime == 0) // instantaneous look
        {
            // With zero total time, t is 1, so this single Update applies the final rotation and
            // raises Finished.
            Update();
        }
    }

    public void Update()
    {
        if (m_Target == null)
            return;

        // Fraction of the turn done: with 2 seconds total and 0.5 elapsed, t is 0.25. The clamp
        // below makes exactly 1 reachable.
        float t = (m_TotalTime == 0f) ? 1 : (m_Time / m_TotalTime);

        if (t > 1f)
        {
           t = 1f;
        }

		Vector3 focusPos = m_Focus.transform.position;

        // Make up vector: unified
        var upVector = Vector3.up;

        // Aim vector: point from our position to the target
        var aimVector = focusPos - m_Target.transform.position;
        aimVector.Normalize();

		Quaternion targetRotation = Quaternion.LookRotation(aimVector, upVector);

        var rot = Quaternion.Slerp(m_StartRotation, targetRotation, t);

        // Turns the blended rotation back into a direction, which is the form ComputeYawPitch
        // takes.
        var aim = rot * Vector3.forward;

        float yaw, pitch;

		vp_FPSCamera.ComputeYawPitch(PlayerStatus.Player.Camera, aim, out yaw, out pitch);

        PlayerStatus.Player.Camera.Yaw = yaw;
        PlayerStatus.Player.Camera.Pitch = -pitch;

        if (t == 1f)
        {
            if (Finished != null)
			{
                Finished(this, System.EventArgs.Empty);
			}

            m_Target = null;
        }

        // Time advances after it is used, so the first Update after In returns to the start
        // rotation.
        m_Time += Time.deltaTime;
    }

	#endregion
}
