// Stand-in for the uScript runtime's node attributes, which describe nodes, sockets and defaults to the uScript editor.
// Declared with the Attribute suffix only, so both [FriendlyName(...)] and [FriendlyNameAttribute(...)] resolve.
using System;

[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
public class FriendlyNameAttribute : Attribute
{
    public readonly string FriendlyName, Description;
    public FriendlyNameAttribute(string friendlyName) : this(friendlyName, "") { }
    public FriendlyNameAttribute(string friendlyName, string description) { FriendlyName = friendlyName; Description = description; }
}

[AttributeUsage(AttributeTargets.All)]
public class NodePathAttribute : Attribute
{
    public readonly string Value;
    public NodePathAttribute(string value) { Value = value; }
}

[AttributeUsage(AttributeTargets.All)]
public class NodeToolTipAttribute : Attribute
{
    public readonly string Value;
    public NodeToolTipAttribute(string value) { Value = value; }
}

[AttributeUsage(AttributeTargets.All)]
public class NodeAuthorAttribute : Attribute
{
    public readonly string Author, Url;
    public NodeAuthorAttribute(string author, string url) { Author = author; Url = url; }
}

[AttributeUsage(AttributeTargets.All)]
public class NodeCopyrightAttribute : Attribute
{
    public readonly string Value;
    public NodeCopyrightAttribute(string value) { Value = value; }
}

[AttributeUsage(AttributeTargets.All)]
public class NodeHelpAttribute : Attribute
{
    public readonly string Value;
    public NodeHelpAttribute(string value) { Value = value; }
}

[AttributeUsage(AttributeTargets.All)]
public class NodePropertiesPathAttribute : Attribute
{
    public readonly string Value;
    public NodePropertiesPathAttribute(string value) { Value = value; }
}

[AttributeUsage(AttributeTargets.All)]
public class NodeAutoAssignMasterInstanceAttribute : Attribute
{
    public readonly bool Value;
    public NodeAutoAssignMasterInstanceAttribute(bool value) { Value = value; }
}

[AttributeUsage(AttributeTargets.All)]
public class SocketStateAttribute : Attribute
{
    public readonly bool Visible, Locked;
    public SocketStateAttribute(bool visible, bool locked) { Visible = visible; Locked = locked; }
}

[AttributeUsage(AttributeTargets.All)]
public class DefaultValueAttribute : Attribute
{
    public readonly object Default;
    public DefaultValueAttribute(object value) { Default = value; }
}

[AttributeUsage(AttributeTargets.All)]
public class RequiresLinkAttribute : Attribute
{
}
