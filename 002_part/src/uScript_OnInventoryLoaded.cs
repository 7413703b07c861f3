/*
 * Relays the player inventory's loaded notification to the graph as InventoryWasLoaded. The node
 * subscribes when it is enabled and unsubscribes when it is disabled, provided the inventory still
 * exists.
 */
using UnityEngine;
using System;

[NodeToolTip("Fires an event signal when a level is finished loading.")]
[NodePath("!Project-Z/Events/Inventory")]
[FriendlyName("Inventory Loaded", "")]
[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Level_Load")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeAutoAssignMasterInstance(true)]
public class uScript_OnInventoryLoaded : uScriptEvent
{
	public delegate void uScriptEventHandler(object sender, System.EventArgs args);

	[FriendlyName("On Inventory Loaded")]
	public event uScriptEventHandler InventoryWasLoaded;

	private void OnEnable()
	{
		// PlayerStatus.Inventory must exist when the node is enabled; a load that happens before
		// this point is not seen.
		PlayerStatus.Inventory.OnInventoryLoaded += OnInventoryLoaded;
	}

	private void OnDisable()
	{
		if (PlayerStatus.Inventory != null)
		{
			PlayerStatus.Inventory.OnInventoryLoaded -= OnInventoryLoaded;
		}
	}

	void OnInventoryLoaded()
	{
		if (InventoryWasLoaded != null)
		{
			// Carries no data; listeners learn only that loading finished.
			InventoryWasLoaded(this, new System.EventArgs());
		}
	}
}
