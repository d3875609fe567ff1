// Stand-in for the uScript runtime (node attributes FriendlyName, NodePath, SocketState): not uScript.
using System;

/// <summary>Name (and description) the uScript editor shows for a node, socket or graph.</summary>
[AttributeUsage(AttributeTargets.All)]
public class FriendlyNameAttribute : Attribute
{
    public string Name { get; private set; }
    public string Description { get; private set; }

    public FriendlyNameAttribute(string name, string description = "")
    {
        Name = name;
        Description = description;
    }
}

/// <summary>Where a node sits in the uScript editor's node menu.</summary>
[AttributeUsage(AttributeTargets.All)]
public class NodePathAttribute : Attribute
{
    public string Path { get; private set; }

    public NodePathAttribute(string path)
    {
        Path = path;
    }
}

/// <summary>Whether a node's socket shows in the uScript editor and whether it is locked there.</summary>
[AttributeUsage(AttributeTargets.All)]
public class SocketStateAttribute : Attribute
{
    public bool Visible { get; private set; }
    public bool Locked { get; private set; }

    public SocketStateAttribute(bool visible, bool locked)
    {
        Visible = visible;
        Locked = locked;
    }
}
