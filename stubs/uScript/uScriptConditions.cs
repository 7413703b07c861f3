// Stand-in for the uScript runtime's standard condition nodes (uScriptCon_*) that the project's graphs call.
using UnityEngine;

public class uScriptCon_CompareBool : uScriptLogic
{
    private bool m_Bool;

    public bool True { get { return m_Bool; } }
    public bool False { get { return !m_Bool; } }

    public void In(bool Bool)
    {
        m_Bool = Bool;
    }
}

public class uScriptCon_CompareBoolEquality : uScriptLogic
{
    private bool m_Equal;

    public bool NotEqualTo { get { return !m_Equal; } }

    public void In(bool A, bool B)
    {
        m_Equal = A == B;
    }
}

public class uScriptCon_CompareInt : uScriptLogic
{
    private bool m_Equal;

    public bool EqualTo { get { return m_Equal; } }

    public void In(int A, int B)
    {
        m_Equal = A == B;
    }
}

public class uScriptCon_CompareFloat : uScriptLogic
{
    private bool m_LessThanOrEqual;

    public bool LessThanOrEqualTo { get { return m_LessThanOrEqual; } }

    public void In(float A, float B)
    {
        m_LessThanOrEqual = A <= B;
    }
}

public class uScriptCon_CompareString : uScriptLogic
{
    private bool m_Same;

    public bool Same { get { return m_Same; } }

    public void In(string A, string B)
    {
        m_Same = A == B;
    }
}

/// <summary>Counts its In calls from A (set by the first In and by Reset) and compares the count with B.</summary>
public class uScriptCon_IntCounter : uScriptLogic
{
    private bool m_Started;
    private int m_Count;
    private bool m_GreaterThan;

    public bool GreaterThan { get { return m_GreaterThan; } }

    public void In(int A, int B, out int currentValue)
    {
        if (!m_Started)
        {
            m_Count = A;
            m_Started = true;
        }
        m_Count++;
        Compare(B, out currentValue);
    }

    public void Reset(int A, int B, out int currentValue)
    {
        m_Count = A;
        m_Started = true;
        Compare(B, out currentValue);
    }

    private void Compare(int B, out int currentValue)
    {
        m_GreaterThan = m_Count > B;
        currentValue = m_Count;
    }
}
