// Stand-in for the uScript runtime's standard action nodes (uScriptAct_*) that the project's graphs call:
// delay, variables, math, pass-through, log, transform queries.
using UnityEngine;

/// <summary>
/// In(Duration) starts the countdown; the graph then polls DrivenDelay() every frame while it returns true.
/// The poll that brings the time to zero returns true with AfterDelay set; later polls return false.
/// </summary>
public class uScriptAct_Delay : uScriptLogic
{
    private float m_TimeLeft;
    private bool m_AfterDelay;

    public bool AfterDelay { get { return m_AfterDelay; } }

    public void In(float Duration)
    {
        m_TimeLeft = Duration;
        m_AfterDelay = false;
    }

    public bool DrivenDelay()
    {
        m_AfterDelay = false;
        if (m_TimeLeft <= 0)
            return false;

        m_TimeLeft -= Time.deltaTime;
        if (m_TimeLeft <= 0)
            m_AfterDelay = true;
        return true;
    }
}

public class uScriptAct_SetBool : uScriptLogic
{
    private bool m_SetTrue, m_SetFalse;

    public bool Out { get { return true; } }
    public bool SetTrue { get { return m_SetTrue; } }
    public bool SetFalse { get { return m_SetFalse; } }

    public void True(out bool Target)
    {
        Target = true;
        m_SetTrue = true;
        m_SetFalse = false;
    }

    public void False(out bool Target)
    {
        Target = false;
        m_SetTrue = false;
        m_SetFalse = true;
    }
}

public class uScriptAct_SetInt : uScriptLogic
{
    public void In(int Value, out int Target)
    {
        Target = Value;
    }
}

/// <summary>Sums every entry of A and B.</summary>
public class uScriptAct_AddInt : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(int[] A, int[] B, out int IntResult, out float FloatResult)
    {
        IntResult = 0;
        foreach (int a in A) IntResult += a;
        foreach (int b in B) IntResult += b;
        FloatResult = IntResult;
    }
}

public class uScriptAct_SubtractInt : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(int A, int B, out int IntResult, out float FloatResult)
    {
        IntResult = A - B;
        FloatResult = IntResult;
    }
}

public class uScriptAct_InvertBool : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(bool Target, out bool Value)
    {
        Value = !Target;
    }
}

public class uScriptAct_Passthrough : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In()
    {
    }
}

public class uScriptAct_Log : uScriptLogic
{
    public void In(object Prefix, object[] Target, object Postfix)
    {
        string text = "" + Prefix;
        foreach (object o in Target) text += o;
        Debug.Log(text + Postfix);
    }
}

public class uScriptAct_GetPositionAndRotation : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(GameObject Target, bool GetLocal, out Vector3 Position, out Quaternion Rotation, out Vector3 EulerAngles,
                   out Vector3 Forward, out Vector3 Up, out Vector3 Right)
    {
        Transform t = Target.transform;
        Position = GetLocal ? t.localPosition : t.position;
        Rotation = GetLocal ? t.localRotation : t.rotation;
        EulerAngles = GetLocal ? t.localEulerAngles : t.eulerAngles;
        Forward = t.forward;
        Up = t.up;
        Right = t.right;
    }
}

public class uScriptAct_GetVector3Distance : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(Vector3 A, Vector3 B, out float Distance)
    {
        Distance = Vector3.Distance(A, B);
    }
}
