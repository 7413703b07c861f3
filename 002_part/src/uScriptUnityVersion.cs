using System;
using UnityEngine;

/// <summary>
/// Reports a Unity version of 0 through uScriptIUnityVersion.
/// </summary>
public class uScriptUnityVersion : uScriptIUnityVersion
{
	public float Version
	{
		get
		{	
			return 0;
		}
	}
	
}
