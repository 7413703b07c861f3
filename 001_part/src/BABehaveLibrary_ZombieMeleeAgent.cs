/*
 * Provides a Unity component base that joins the Behave runtime as an agent and gives every named
 * action and decorator a default Init, Tick and Reset hook. Each default Init reports Success at
 * once, each default Tick hands off to the abstract Tick with the tree's TickInit value, and each
 * default Reset hands off to the abstract Reset. A subclass that defines only the three abstract
 * members therefore still answers for every node. It overrides a specific hook only where one node
 * needs its own behaviour. The string, float, agent and data arguments reach every hook, but none
 * of the defaults reads them.
 */
using UnityEngine;

/// <summary>
/// Being abstract and a MonoBehaviour, it must be subclassed and attached to a GameObject. The
/// subclass must define Tick, Reset and SelectTopPriority, since every per-node default funnels
/// into the first two.
/// </summary>
public abstract class @BABehaveLibrary_ZombieMeleeAgent : UnityEngine.MonoBehaviour, global::Behave.Runtime.IAgent {
	/// <summary>
	/// Shared fallback for every per-node Tick hook below. It receives only the tree and the init
	/// value taken from sender.TickInit, so it gets no hint of which action or decorator is being
	/// ticked; telling nodes apart needs an override of the specific hook.
	/// </summary>
	public abstract global::Behave.Runtime.BehaveResult Tick (global::Behave.Runtime.Tree sender, bool init);
	/// <summary>
	/// Shared fallback for every per-node Reset hook. Like Tick it gets only the tree, so cleanup
	/// for one particular node needs an override of that node's Reset method.
	/// </summary>
	public abstract void Reset (global::Behave.Runtime.Tree sender);
	/// <summary>
	/// The priority selector in the tree calls this with the ids 2, 3 and 4 and casts the returned
	/// int to PriorityType. It proceeds only on P_Jump, P_Scream or P_Both; Unknown or any other
	/// value makes that selector return Failure, so implementations must return a value that casts
	/// to one of those three.
	/// </summary>
	public abstract int SelectTopPriority (global::Behave.Runtime.Tree sender, params int[] ids);
	/// <summary>
	/// Default Init ignores all of its arguments and reports Success, so a node that needs setup
	/// must override it. The same Init, Tick and Reset triple repeats for every action and
	/// decorator below.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitStartFollowAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	/// <summary>
	/// Default Tick ignores the string and float parameters, so all nodes that keep this default
	/// share one result. For example, if the abstract Tick returns Running, every non-overridden
	/// action and decorator reports Running on that tick.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  TickStartFollowAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	/// <summary>
	/// Default Reset drops its per-node arguments and calls the abstract Reset with the tree alone.
	/// </summary>
	public virtual void  ResetStartFollowAction  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// Overriding only TickTurnAtTargetAction changes this node's tick, while its Init still
	/// reports Success and its Reset still reaches the shared Reset.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitTurnAtTargetAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickTurnAtTargetAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	public virtual void  ResetTurnAtTargetAction  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// The attack hooks follow the same defaults, so attack behaviour comes from the abstract Tick
	/// until TickAttackAction is overridden.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitAttackAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickAttackAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	public virtual void  ResetAttackAction  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// Default InitStandUPAction succeeds without looking at the agent, so any state a stand-up
	/// needs must be set up in an override or in the shared Tick.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitStandUPAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickStandUPAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	public virtual void  ResetStandUPAction  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// The charge hooks keep the defaults, so InitChargeAction cannot block a charge unless it is
	/// overridden to return something other than Success.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitChargeAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickChargeAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	public virtual void  ResetChargeAction  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// Even the do-nothing hooks forward to the abstract Tick and Reset, so this node does whatever
	/// the shared Tick does unless it is overridden.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitDoNothingAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickDoNothingAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	public virtual void  ResetDoNothingAction  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// The MoveToPOI hooks receive the data object but ignore it in the defaults, so a subclass
	/// that needs a target from it must override TickMoveToPOIAction.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitMoveToPOIAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickMoveToPOIAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	public virtual void  ResetMoveToPOIAction  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// The HandlePOI hooks share the shared Tick's result with every other default node.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitHandlePOIAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickHandlePOIAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	public virtual void  ResetHandlePOIAction  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// The jump hooks back the tree's leaf action reached when the selector picks jumping; without
	/// an override, the shared Tick's result decides whether that leaf succeeds, fails or keeps
	/// running.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitJumpAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickJumpAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	public virtual void  ResetJumpAction  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// The scream hooks keep the defaults; the tree ticks a scream leaf alone and again inside a
	/// sequence, and both reach this same shared fallback.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitScreamAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickScreamAction (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	public virtual void  ResetScreamAction  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// Decorators use the same signature and defaults as actions. A decorator that is not
	/// overridden therefore reports whatever the shared Tick returns, rather than evaluating a
	/// condition of its own.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitIsFarDecorator (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickIsFarDecorator (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	public virtual void  ResetIsFarDecorator  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// Default InitIsNearDecorator reports Success, so this check passes its init stage regardless
	/// of distance until overridden.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitIsNearDecorator (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickIsNearDecorator (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	public virtual void  ResetIsNearDecorator  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// The rotation check keeps the defaults; a real angle test needs an override of
	/// TickHasGoodRotationDecorator.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitHasGoodRotationDecorator (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickHasGoodRotationDecorator (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	public virtual void  ResetHasGoodRotationDecorator  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// The CanJump hooks keep the defaults, so they cannot gate a jump until TickCanJumpDecorator
	/// is overridden to return Failure when jumping is not allowed.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitCanJumpDecorator (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickCanJumpDecorator (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	public virtual void  ResetCanJumpDecorator  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// The WantStandUP hooks pass the float parameter through unused, so any threshold carried
	/// there is read only by an override.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitWantStandUPDecorator (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickWantStandUPDecorator (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	public virtual void  ResetWantStandUPDecorator  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// The CanCharge hooks share the abstract Tick's result with every other default hook.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitCanChargeDecorator (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickCanChargeDecorator (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	public virtual void  ResetCanChargeDecorator  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// Overriding InitCanAttackDecorator alone changes only this node's init result; its tick still
	/// comes from the shared Tick.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitCanAttackDecorator (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickCanAttackDecorator (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	public virtual void  ResetCanAttackDecorator  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
	/// <summary>
	/// The CanIdle hooks keep the defaults, so with no overrides at all every action and decorator
	/// gets the same result from the one abstract Tick.
	/// </summary>
	public virtual global::Behave.Runtime.BehaveResult  InitCanIdleDecorator (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return global::Behave.Runtime.BehaveResult.Success; }
	public virtual global::Behave.Runtime.BehaveResult  TickCanIdleDecorator (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { return Tick(sender, sender.TickInit); }
	/// <summary>
	/// Default reset for the last decorator, again reaching the shared Reset with the tree alone.
	/// </summary>
	public virtual void  ResetCanIdleDecorator  (global::Behave.Runtime.Tree sender, string stringParameter, float floatParameter, global::Behave.Runtime.IAgent agent, object data) { Reset(sender); }
}
