/*
 * Implements tree nodes 19 to 26 as paired Tick and Reset methods that share per-node fields. An
 * rst flag is set on every tick and cleared by Reset, an init flag tells the agent whether a leaf
 * starts fresh, and an idx cursor tracks composite nodes. Leaf nodes forward to sender.TickAgent
 * with a fixed action id and record it in LastTickedAction, sequence nodes 20 and 24 walk two
 * children in order, and node 21 asks the agent to pick one of three children, then keeps ticking
 * that child. Leaves reset themselves when they finish and parents reset their children, with the
 * rst flag keeping each reset to one effective call.
 */
using UnityEngine;
public partial class @BTBehaveLibraryC0T0 : global::Behave.Runtime.Tree {
	/// <summary>
	/// Leaf node for action id 8. After any Reset19, init19 is true, so the agent sees a fresh
	/// start on the next tick.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick19 (global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data) {
		// Marks the node as touched so that a later Reset19 runs instead of returning early.
		rst19 = true;
		var result = sender.TickAgent (agent, 8, init19, sender, string.Empty, 0, data); sender.LastTickedAction = 8;
		// Running clears init19 so the next tick continues the action; any other result sets it
		// true for a fresh start.
		init19 = !(result == global::Behave.Runtime.BehaveResult.Running);
		// Finishing either way resets the node and clears rst19, so a parent's later Reset19
		// returns at once and ResetAgent for action 8 is called only once per run.
		if (result == global::Behave.Runtime.BehaveResult.Success) {
			Reset19 (agent, sender, data);
			return global::Behave.Runtime.BehaveResult.Success;
		}
		if (result == global::Behave.Runtime.BehaveResult.Failure) {
			Reset19 (agent, sender, data);
			return global::Behave.Runtime.BehaveResult.Failure;
		}
		return global::Behave.Runtime.BehaveResult.Running;
	}
	private void Reset19 (global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data) {
		if (!rst19) {
			return;
		}
		init19 = true;
		sender.ResetAgent (agent, 8, sender, string.Empty, 0, data);
		rst19 = false;
	}
	/// <summary>
	/// Sequence over nodes 18 and 19. A child's Success advances idx20 and reports Running, so the
	/// next child starts only on the following tick. Example: on tick 1 node 18 succeeds, idx20
	/// becomes 1 and Running is returned; on tick 2 node 19 succeeds, idx20 becomes 2, and Reset20
	/// runs before Success is returned.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick20 (global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data) {
		rst20 = true;
		global::Behave.Runtime.BehaveResult childResult = global::Behave.Runtime.BehaveResult.Failure;
		switch (idx20) {
		case 0:
			{
				childResult = Tick18 (agent, sender, data);
				break;
			}
		case 1:
			{
				childResult = Tick19 (agent, sender, data);
				break;
			}
		// A cursor past the last child is treated as a finished sequence.
		default:
			{
				Reset20 (agent, sender, data);
				return (global::Behave.Runtime.BehaveResult.Success);
			}}
		switch (childResult) {
		case Behave.Runtime.BehaveResult.Success:
			idx20++;
			if (idx20 >= 2) {
				Reset20 (agent, sender, data);
				return (global::Behave.Runtime.BehaveResult.Success);
			}
			return (global::Behave.Runtime.BehaveResult.Running);
		// A Failure from either child fails the whole sequence and rewinds it to node 18.
		case Behave.Runtime.BehaveResult.Failure:
			Reset20 (agent, sender, data);
			return (global::Behave.Runtime.BehaveResult.Failure);
		}
		return (global::Behave.Runtime.BehaveResult.Running);
	}
	/// <summary>
	/// Clears the cursor and resets both children; a child that has already reset itself skips the
	/// reset through its own rst guard.
	/// </summary>
	private void Reset20 (global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data) {
		if (!rst20) {
			return;
		}
		idx20 = 0;
		Reset18 (agent, sender, data);
		Reset19 (agent, sender, data);
		rst20 = false;
	}
	/// <summary>
	/// Priority selector over nodes 22, 23 and 24.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick21 (global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data) {
		rst21 = true;
		// The context is set on every tick, before the choice, so it reads SelectJumping while
		// this selector runs.
		activeContext = global::BLBehaveLibrary.ContextType.SelectJumping;
		// The agent chooses only while init21 is true, that is, on the first tick after a reset;
		// while a child is Running the earlier choice holds.
		if (init21) {
			var ___id0 = (global::BLBehaveLibrary.PriorityType)agent.SelectTopPriority (sender, 2, 3, 4);
			switch (___id0) {
			case global::BLBehaveLibrary.PriorityType.P_Jump:
				{
					idx21 = 22;
					break;
				}
			case global::BLBehaveLibrary.PriorityType.P_Scream:
				{
					idx21 = 23;
					break;
				}
			case global::BLBehaveLibrary.PriorityType.P_Both:
				{
					idx21 = 24;
					break;
				}
			// These paths return Failure without calling Reset21, so init21 stays true and the
			// agent is asked again on the next tick.
			case global::BLBehaveLibrary.PriorityType.Unknown:
				{
					return (global::Behave.Runtime.BehaveResult.Failure);
				}
			default:
				{
					return (global::Behave.Runtime.BehaveResult.Failure);
				}
			}
		}
		// If idx21 matches no case, childResult stays Failure and the selector resets and fails.
		global::Behave.Runtime.BehaveResult childResult = global::Behave.Runtime.BehaveResult.Failure;
		switch (idx21) {
		case 22:
			{
				childResult = Tick22 (agent, sender, data);
				break;
			}
		case 23:
			{
				childResult = Tick23 (agent, sender, data);
				break;
			}
		case 24:
			{
				childResult = Tick24 (agent, sender, data);
				break;
			}}
		switch (childResult) {
		case Behave.Runtime.BehaveResult.Success:
			Reset21 (agent, sender, data);
			return (global::Behave.Runtime.BehaveResult.Success);
		case Behave.Runtime.BehaveResult.Failure:
			Reset21 (agent, sender, data);
			return (global::Behave.Runtime.BehaveResult.Failure);
		case Behave.Runtime.BehaveResult.Running:
			// Clearing init21 sends later ticks straight to the chosen child.
			init21 = false;
			break;
		default:
			return (global::Behave.Runtime.BehaveResult.Failure);
		}
		return (global::Behave.Runtime.BehaveResult.Running);
	}
	/// <summary>
	/// Restores idx21 to 0, which matches no child case, and init21 to true so the next tick
	/// chooses again.
	/// </summary>
	private void Reset21 (global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data) {
		if (!rst21) {
			return;
		}
		init21 = true;
		idx21 = 0;
		Reset22 (agent, sender, data);
		Reset23 (agent, sender, data);
		Reset24 (agent, sender, data);
		rst21 = false;
	}
	/// <summary>
	/// Leaf for action id 9, the child chosen on P_Jump.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick22 (global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data) {
		rst22 = true;
		var result = sender.TickAgent (agent, 9, init22, sender, string.Empty, 0, data); sender.LastTickedAction = 9;
		init22 = !(result == global::Behave.Runtime.BehaveResult.Running);
		if (result == global::Behave.Runtime.BehaveResult.Success) {
			Reset22 (agent, sender, data);
			return global::Behave.Runtime.BehaveResult.Success;
		}
		if (result == global::Behave.Runtime.BehaveResult.Failure) {
			Reset22 (agent, sender, data);
			return global::Behave.Runtime.BehaveResult.Failure;
		}
		return global::Behave.Runtime.BehaveResult.Running;
	}
	private void Reset22 (global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data) {
		if (!rst22) {
			return;
		}
		init22 = true;
		sender.ResetAgent (agent, 9, sender, string.Empty, 0, data);
		rst22 = false;
	}
	/// <summary>
	/// Leaf for action id 10, the child chosen on P_Scream.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick23 (global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data) {
		rst23 = true;
		var result = sender.TickAgent (agent, 10, init23, sender, string.Empty, 0, data); sender.LastTickedAction = 10;
		init23 = !(result == global::Behave.Runtime.BehaveResult.Running);
		if (result == global::Behave.Runtime.BehaveResult.Success) {
			Reset23 (agent, sender, data);
			return global::Behave.Runtime.BehaveResult.Success;
		}
		if (result == global::Behave.Runtime.BehaveResult.Failure) {
			Reset23 (agent, sender, data);
			return global::Behave.Runtime.BehaveResult.Failure;
		}
		return global::Behave.Runtime.BehaveResult.Running;
	}
	private void Reset23 (global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data) {
		if (!rst23) {
			return;
		}
		init23 = true;
		sender.ResetAgent (agent, 10, sender, string.Empty, 0, data);
		rst23 = false;
	}
	/// <summary>
	/// Chosen on P_Both, this sequence runs node 25 and then node 26, that is, action 10 followed
	/// by action 9, advancing one child per tick as Tick20 does.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick24 (global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data) {
		rst24 = true;
		global::Behave.Runtime.BehaveResult childResult = global::Behave.Runtime.BehaveResult.Failure;
		switch (idx24) {
		case 0:
			{
				childResult = Tick25 (agent, sender, data);
				break;
			}
		case 1:
			{
				childResult = Tick26 (agent, sender, data);
				break;
			}
		default:
			{
				Reset24 (agent, sender, data);
				return (global::Behave.Runtime.BehaveResult.Success);
			}}
		switch (childResult) {
		case Behave.Runtime.BehaveResult.Success:
			idx24++;
			if (idx24 >= 2) {
				Reset24 (agent, sender, data);
				return (global::Behave.Runtime.BehaveResult.Success);
			}
			return (global::Behave.Runtime.BehaveResult.Running);
		case Behave.Runtime.BehaveResult.Failure:
			Reset24 (agent, sender, data);
			return (global::Behave.Runtime.BehaveResult.Failure);
		}
		return (global::Behave.Runtime.BehaveResult.Running);
	}
	private void Reset24 (global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data) {
		if (!rst24) {
			return;
		}
		idx24 = 0;
		Reset25 (agent, sender, data);
		Reset26 (agent, sender, data);
		rst24 = false;
	}
	/// <summary>
	/// Uses action id 10 like node 23, but its own init25 and rst25 flags track its start and reset
	/// state apart from node 23.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick25 (global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data) {
		rst25 = true;
		var result = sender.TickAgent (agent, 10, init25, sender, string.Empty, 0, data); sender.LastTickedAction = 10;
		init25 = !(result == global::Behave.Runtime.BehaveResult.Running);
		if (result == global::Behave.Runtime.BehaveResult.Success) {
			Reset25 (agent, sender, data);
			return global::Behave.Runtime.BehaveResult.Success;
		}
		if (result == global::Behave.Runtime.BehaveResult.Failure) {
			Reset25 (agent, sender, data);
			return global::Behave.Runtime.BehaveResult.Failure;
		}
		return global::Behave.Runtime.BehaveResult.Running;
	}
	private void Reset25 (global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data) {
		if (!rst25) {
			return;
		}
		init25 = true;
		sender.ResetAgent (agent, 10, sender, string.Empty, 0, data);
		rst25 = false;
	}
	/// <summary>
	/// Uses action id 9 with its own flags, separate from node 22.
	/// </summary>
	private global::Behave.Runtime.BehaveResult Tick26 (global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data) {
		rst26 = true;
		var result = sender.TickAgent (agent, 9, init26, sender, string.Empty, 0, data); sender.LastTickedAction = 9;
		init26 = !(result == global::Behave.Runtime.BehaveResult.Running);
		if (result == global::Behave.Runtime.BehaveResult.Success) {
			Reset26 (agent, sender, data);
			return global::Behave.Runtime.BehaveResult.Success;
		}
		if (result == global::Behave.Runtime.BehaveResult.Failure) {
			Reset26 (agent, sender, data);
			return global::Behave.Runtime.BehaveResult.Failure;
		}
		return global::Behave.Runtime.BehaveResult.Running;
	}
	private void Reset26 (global::Behave.Runtime.IAgent agent, global::Behave.Runtime.Tree sender, object data) {
		if (!rst26) {
			return;
		}
		init26 = true;
		sender.ResetAgent (agent, 9, sender, string.Empty, 0, data);
		rst26 = false;
	}
}
