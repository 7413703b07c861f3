/*
 * Reads a GameObject's layer index and returns it as both a LayerMask and an int.
 */
using UnityEngine;

[NodePath("!Project-Z/Actions/GameObjects")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Gets the Layer of a GameObject.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Get_Game_Object_Layer")]
[FriendlyName("Get Layer", "Gets the Layer of a GameObject.")]


public class uScriptAct_GetGameObjectLayer : uScriptLogic 
{
    public uScriptAct_GetGameObjectLayer()
    {
    }
	
	
	//! Receive an outgoing event.
	[FriendlyName("Out")]
	public bool Out
	{
		get
		{
            return true;
		}
	}
	
	//! Receive incoming events.
	[FriendlyName("In")]
	public void In([FriendlyName("Target", "The GameObject.")]GameObject gameObject, [FriendlyName("Layer", "The returned Layer of the GameObject.")]out LayerMask outLayer, [FriendlyName("Layer Integer", "The returned Layer of the GameObject.")]out int outLayerInteger)
	{
        // The cast stores the layer index itself as the mask value, not the bit 1 << layer. For
        // example, layer 8 gives a mask value of 8 and an integer of 8.
        outLayer = (LayerMask)gameObject.layer;
        outLayerInteger = (int)outLayer;
	}

}
