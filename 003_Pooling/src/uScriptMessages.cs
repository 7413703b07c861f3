/// @class   uScriptMessages
/// @brief   Predefined messages used by UnityScript Pro.
public static class uScriptMessages
{
    /// <summary>
    /// Each value is spelled exactly like its constant's name, so a received string can be matched
    /// back to its constant by text alone.
    /// </summary>
    public const string MESSAGE_ON = "MESSAGE_ON";
    public const string MESSAGE_OFF = "MESSAGE_OFF";
    public const string MESSAGE_TOGGLE = "MESSAGE_TOGGLE";
    public const string MESSAGE_ONESHOT = "MESSAGE_ONESHOT";

    /// <summary>
    /// Enter and leave form a pair for trigger events.
    /// </summary>
    public const string MESSAGE_TRIGGER_ENTER = "MESSAGE_TRIGGER_ENTER";
    public const string MESSAGE_TRIGGER_LEAVE = "MESSAGE_TRIGGER_LEAVE";

    public const string MESSAGE_ENABLE = "MESSAGE_ENABLE";
    public const string MESSAGE_DISABLE = "MESSAGE_DISABLE";
}
