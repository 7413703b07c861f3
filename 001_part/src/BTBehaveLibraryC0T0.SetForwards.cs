/*
 * Routes per-node callbacks of a behaviour tree by integer ID. ResetAgent resets one node for an
 * agent, and the Set*Forward methods store replacement callbacks ("forwards") for the init, tick
 * and reset stages of that node. IDs 1 to 10 map to slots whose agent fallbacks are named as
 * actions, and IDs 12 to 19 to slots whose fallbacks are named as decorators. Each slot has a full
 * and a short (S) field per stage, plus a P field for tick and reset. Storing a non-null callback
 * through these setters nulls the other variants of the same slot that the setter touches, so
 * ResetAgent finds at most the newest reset forward set here. The shared field activeID holds the
 * ID under reset while ResetAgent runs and is -1 once it returns normally.
 */
using Behave.Runtime;

/// <summary>
/// Behave Generated Script Class
/// </summary>
public partial class BTBehaveLibraryC0T0 : Behave.Runtime.Tree
{
    /// <summary>
    /// Resets the node with the given id for one agent. For a known id the first non-null reset
    /// forward wins, checked in the order full, short, P. The full forward gets every argument, the
    /// short one only the sender, and the P one just BehaveResult.Success. Whichever of them runs
    /// ends the method at once, so neither the agent-specific reset nor agent.Reset runs for that
    /// node. With no forward set, a BABehaveLibrary_ZombieMeleeAgent gets its matching Reset…Action
    /// or Reset…Decorator call, and every path that reaches the end then calls agent.Reset(sender).
    /// </summary>
    public override void ResetAgent(Behave.Runtime.IAgent agent, int id, Behave.Runtime.Tree sender, string stringParameter, float floatParameter, object data) {
        // Set before any callback runs, so code invoked from here can read which node is being
        // reset; every return path below puts it back to -1.
        activeID = id;
        // Only 1 to 10 and 12 to 19 have cases and there is no default, so any other id (11, 0,
        // negatives) skips all forwards and agent-specific resets and goes straight to
        // agent.Reset.
        switch (id) {
            case 1:
               // Example: after SetResetForward(1, f), f(sender, stringParameter, floatParameter,
               // agent, data) runs, activeID becomes -1 and the method returns, so agent.Reset is
               // skipped for this node. The forward therefore replaces the generic reset rather
               // than adding to it.
               if (ARFStartFollow != null) { ARFStartFollow(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               // Reached only when the full forward is null; the short form receives just the
               // sender, and the string, float, agent and data arguments are dropped.
               if (ARFSStartFollow != null) { ARFSStartFollow(sender); activeID = -1; return; }
               // The P form is handed a fixed BehaveResult.Success, not a value computed from the
               // agent or the parameters.
               if (ARFPStartFollow != null) { ARFPStartFollow(BehaveResult.Success); activeID = -1; return; }
               // Fallback when no forward is set. The type test is false for other agent types and
               // for a null agent, so then only the common agent.Reset below runs, and a null
               // agent throws a NullReferenceException there.
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetStartFollowAction(sender, stringParameter, floatParameter, agent, data); }
               // break rather than return, so the generic agent.Reset still runs after the
               // agent-specific reset, in that order.
               break;
            case 2:
               if (ARFTurnAtTarget != null) { ARFTurnAtTarget(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (ARFSTurnAtTarget != null) { ARFSTurnAtTarget(sender); activeID = -1; return; }
               if (ARFPTurnAtTarget != null) { ARFPTurnAtTarget(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetTurnAtTargetAction(sender, stringParameter, floatParameter, agent, data); }
               break;
            case 3:
               if (ARFAttack != null) { ARFAttack(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (ARFSAttack != null) { ARFSAttack(sender); activeID = -1; return; }
               if (ARFPAttack != null) { ARFPAttack(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetAttackAction(sender, stringParameter, floatParameter, agent, data); }
               break;
            case 4:
               if (ARFStandUP != null) { ARFStandUP(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (ARFSStandUP != null) { ARFSStandUP(sender); activeID = -1; return; }
               if (ARFPStandUP != null) { ARFPStandUP(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetStandUPAction(sender, stringParameter, floatParameter, agent, data); }
               break;
            case 5:
               if (ARFCharge != null) { ARFCharge(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (ARFSCharge != null) { ARFSCharge(sender); activeID = -1; return; }
               if (ARFPCharge != null) { ARFPCharge(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetChargeAction(sender, stringParameter, floatParameter, agent, data); }
               break;
            case 6:
               if (ARFDoNothing != null) { ARFDoNothing(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (ARFSDoNothing != null) { ARFSDoNothing(sender); activeID = -1; return; }
               if (ARFPDoNothing != null) { ARFPDoNothing(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetDoNothingAction(sender, stringParameter, floatParameter, agent, data); }
               break;
            case 7:
               if (ARFMoveToPOI != null) { ARFMoveToPOI(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (ARFSMoveToPOI != null) { ARFSMoveToPOI(sender); activeID = -1; return; }
               if (ARFPMoveToPOI != null) { ARFPMoveToPOI(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetMoveToPOIAction(sender, stringParameter, floatParameter, agent, data); }
               break;
            case 8:
               if (ARFHandlePOI != null) { ARFHandlePOI(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (ARFSHandlePOI != null) { ARFSHandlePOI(sender); activeID = -1; return; }
               if (ARFPHandlePOI != null) { ARFPHandlePOI(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetHandlePOIAction(sender, stringParameter, floatParameter, agent, data); }
               break;
            case 9:
               if (ARFJump != null) { ARFJump(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (ARFSJump != null) { ARFSJump(sender); activeID = -1; return; }
               if (ARFPJump != null) { ARFPJump(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetJumpAction(sender, stringParameter, floatParameter, agent, data); }
               break;
            case 10:
               if (ARFScream != null) { ARFScream(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (ARFSScream != null) { ARFSScream(sender); activeID = -1; return; }
               if (ARFPScream != null) { ARFPScream(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetScreamAction(sender, stringParameter, floatParameter, agent, data); }
               break;
            // Decorator IDs start here. The same full, short, P, then agent order applies, but the
            // fields use the DRF prefixes and the agent fallback calls the Reset…Decorator
            // methods.
            case 12:
               if (DRFIsFar != null) { DRFIsFar(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (DRFSIsFar != null) { DRFSIsFar(sender); activeID = -1; return; }
               // As for actions, the decorator P form always gets Success here, whatever the
               // decorator would have evaluated to.
               if (DRFPIsFar != null) { DRFPIsFar(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetIsFarDecorator(sender, stringParameter, floatParameter, agent, data); }
               break;
            case 13:
               if (DRFIsNear != null) { DRFIsNear(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (DRFSIsNear != null) { DRFSIsNear(sender); activeID = -1; return; }
               if (DRFPIsNear != null) { DRFPIsNear(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetIsNearDecorator(sender, stringParameter, floatParameter, agent, data); }
               break;
            case 14:
               if (DRFHasGoodRotation != null) { DRFHasGoodRotation(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (DRFSHasGoodRotation != null) { DRFSHasGoodRotation(sender); activeID = -1; return; }
               if (DRFPHasGoodRotation != null) { DRFPHasGoodRotation(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetHasGoodRotationDecorator(sender, stringParameter, floatParameter, agent, data); }
               break;
            case 15:
               if (DRFCanJump != null) { DRFCanJump(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (DRFSCanJump != null) { DRFSCanJump(sender); activeID = -1; return; }
               if (DRFPCanJump != null) { DRFPCanJump(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetCanJumpDecorator(sender, stringParameter, floatParameter, agent, data); }
               break;
            case 16:
               if (DRFWantStandUP != null) { DRFWantStandUP(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (DRFSWantStandUP != null) { DRFSWantStandUP(sender); activeID = -1; return; }
               if (DRFPWantStandUP != null) { DRFPWantStandUP(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetWantStandUPDecorator(sender, stringParameter, floatParameter, agent, data); }
               break;
            case 17:
               if (DRFCanCharge != null) { DRFCanCharge(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (DRFSCanCharge != null) { DRFSCanCharge(sender); activeID = -1; return; }
               if (DRFPCanCharge != null) { DRFPCanCharge(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetCanChargeDecorator(sender, stringParameter, floatParameter, agent, data); }
               break;
            case 18:
               if (DRFCanAttack != null) { DRFCanAttack(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (DRFSCanAttack != null) { DRFSCanAttack(sender); activeID = -1; return; }
               if (DRFPCanAttack != null) { DRFPCanAttack(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetCanAttackDecorator(sender, stringParameter, floatParameter, agent, data); }
               break;
            case 19:
               if (DRFCanIdle != null) { DRFCanIdle(sender, stringParameter, floatParameter, agent, data); activeID = -1; return; }
               if (DRFSCanIdle != null) { DRFSCanIdle(sender); activeID = -1; return; }
               if (DRFPCanIdle != null) { DRFPCanIdle(BehaveResult.Success); activeID = -1; return; }
               if (agent is BABehaveLibrary_ZombieMeleeAgent) { (agent as BABehaveLibrary_ZombieMeleeAgent).ResetCanIdleDecorator(sender, stringParameter, floatParameter, agent, data); }
               break;

        }
        // Common reset for every path that no forward handled, including unknown ids and agents
        // that are not BABehaveLibrary_ZombieMeleeAgent; for a matching agent it runs after the
        // specific reset.
        agent.Reset(sender);
        // Clears the marker set at the top. If agent.Reset throws, this line is skipped and
        // activeID keeps the id.
        activeID = -1;
    } // agent reset

    /// <summary>
    /// Stores the full-form init forward for one node. A non-null value nulls the short init field
    /// of the same slot, so only the new one stays registered. Null clears just the full field and
    /// leaves any short init in place. Example: after a short init is set for id 3, calling this
    /// with id 3 and null sets AIFAttack to null while AIFSAttack keeps its value.
    /// </summary>
    public override void SetInitForward(int id, Behave.Runtime.TickForward init)
    {
        // Each case touches only the fields of its own slot, so registering one node never
        // disturbs another.
        switch (id) {
            case 1:
                AIFStartFollow = init;
                // The assignment above happens even for null; the clearing here is gated on
                // non-null, so passing null never removes the other variant's registration.
                if (init != null) { AIFSStartFollow = null; }
                break;
            case 2:
                AIFTurnAtTarget = init;
                if (init != null) { AIFSTurnAtTarget = null; }
                break;
            case 3:
                AIFAttack = init;
                if (init != null) { AIFSAttack = null; }
                break;
            case 4:
                AIFStandUP = init;
                if (init != null) { AIFSStandUP = null; }
                break;
            case 5:
                AIFCharge = init;
                if (init != null) { AIFSCharge = null; }
                break;
            case 6:
                AIFDoNothing = init;
                if (init != null) { AIFSDoNothing = null; }
                break;
            case 7:
                AIFMoveToPOI = init;
                if (init != null) { AIFSMoveToPOI = null; }
                break;
            case 8:
                AIFHandlePOI = init;
                if (init != null) { AIFSHandlePOI = null; }
                break;
            case 9:
                AIFJump = init;
                if (init != null) { AIFSJump = null; }
                break;
            case 10:
                AIFScream = init;
                if (init != null) { AIFSScream = null; }
                break;
            // Decorator init slots use DIF (full) and DIFS (short) fields with the same rule.
            case 12:
                DIFIsFar = init;
                if (init != null) { DIFSIsFar = null; }
                break;
            case 13:
                DIFIsNear = init;
                if (init != null) { DIFSIsNear = null; }
                break;
            case 14:
                DIFHasGoodRotation = init;
                if (init != null) { DIFSHasGoodRotation = null; }
                break;
            case 15:
                DIFCanJump = init;
                if (init != null) { DIFSCanJump = null; }
                break;
            case 16:
                DIFWantStandUP = init;
                if (init != null) { DIFSWantStandUP = null; }
                break;
            case 17:
                DIFCanCharge = init;
                if (init != null) { DIFSCanCharge = null; }
                break;
            case 18:
                DIFCanAttack = init;
                if (init != null) { DIFSCanAttack = null; }
                break;
            case 19:
                DIFCanIdle = init;
                if (init != null) { DIFSCanIdle = null; }
                break;
            default:
                // Unknown ids store nothing and throw nothing. The error text includes the
                // BLBehaveLibrary.IsAction and IsDecorator results for the id to help locate the
                // mismatch, and the call then returns normally.
                Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaveLibrary.IsAction(id) + ", IsDecorator: " + BLBehaveLibrary.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Stores the full-form tick forward. Unlike the init setter, a non-null tick nulls both the
    /// short (S) and P tick fields of the slot, so afterwards the full tick is the only one of the
    /// three set. Null clears only the full field.
    /// </summary>
    public override void SetTickForward(int id, Behave.Runtime.TickForward tick)
    {
        switch (id) {
            case 1:
                ATFStartFollow = tick;
                if (tick != null) { ATFSStartFollow = null; }
                // The two checks are independent but share one condition, so for a non-null tick
                // both the short and P fields end up null, and for null neither is touched.
                if (tick != null) { ATFPStartFollow = null; }
                break;
            case 2:
                ATFTurnAtTarget = tick;
                if (tick != null) { ATFSTurnAtTarget = null; }
                if (tick != null) { ATFPTurnAtTarget = null; }
                break;
            case 3:
                ATFAttack = tick;
                if (tick != null) { ATFSAttack = null; }
                if (tick != null) { ATFPAttack = null; }
                break;
            case 4:
                ATFStandUP = tick;
                if (tick != null) { ATFSStandUP = null; }
                if (tick != null) { ATFPStandUP = null; }
                break;
            case 5:
                ATFCharge = tick;
                if (tick != null) { ATFSCharge = null; }
                if (tick != null) { ATFPCharge = null; }
                break;
            case 6:
                ATFDoNothing = tick;
                if (tick != null) { ATFSDoNothing = null; }
                if (tick != null) { ATFPDoNothing = null; }
                break;
            case 7:
                ATFMoveToPOI = tick;
                if (tick != null) { ATFSMoveToPOI = null; }
                if (tick != null) { ATFPMoveToPOI = null; }
                break;
            case 8:
                ATFHandlePOI = tick;
                if (tick != null) { ATFSHandlePOI = null; }
                if (tick != null) { ATFPHandlePOI = null; }
                break;
            case 9:
                ATFJump = tick;
                if (tick != null) { ATFSJump = null; }
                if (tick != null) { ATFPJump = null; }
                break;
            case 10:
                ATFScream = tick;
                if (tick != null) { ATFSScream = null; }
                if (tick != null) { ATFPScream = null; }
                break;
            // Decorator tick slots follow the same rule with the DTF, DTFS and DTFP fields.
            case 12:
                DTFIsFar = tick;
                if (tick != null) { DTFSIsFar = null; }
                if (tick != null) { DTFPIsFar = null; }
                break;
            case 13:
                DTFIsNear = tick;
                if (tick != null) { DTFSIsNear = null; }
                if (tick != null) { DTFPIsNear = null; }
                break;
            case 14:
                DTFHasGoodRotation = tick;
                if (tick != null) { DTFSHasGoodRotation = null; }
                if (tick != null) { DTFPHasGoodRotation = null; }
                break;
            case 15:
                DTFCanJump = tick;
                if (tick != null) { DTFSCanJump = null; }
                if (tick != null) { DTFPCanJump = null; }
                break;
            case 16:
                DTFWantStandUP = tick;
                if (tick != null) { DTFSWantStandUP = null; }
                if (tick != null) { DTFPWantStandUP = null; }
                break;
            case 17:
                DTFCanCharge = tick;
                if (tick != null) { DTFSCanCharge = null; }
                if (tick != null) { DTFPCanCharge = null; }
                break;
            case 18:
                DTFCanAttack = tick;
                if (tick != null) { DTFSCanAttack = null; }
                if (tick != null) { DTFPCanAttack = null; }
                break;
            case 19:
                DTFCanIdle = tick;
                if (tick != null) { DTFSCanIdle = null; }
                if (tick != null) { DTFPCanIdle = null; }
                break;
            default:
                // Same unknown-id handling as the init setter: the message says "tick" and nothing
                // is stored.
                Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaveLibrary.IsAction(id) + ", IsDecorator: " + BLBehaveLibrary.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Stores the full-form reset forward that ResetAgent checks first. A non-null reset nulls the
    /// short and P reset fields of the slot, so ResetAgent takes it and skips both the
    /// agent-specific reset and agent.Reset. Null clears only the full field. ResetAgent then falls
    /// back to whichever short or P field is still set, or else to the agent.
    /// </summary>
    public override void SetResetForward(int id, ResetForward reset)
    {
        switch (id) {
            case 1:
                // Example: SetResetForward(5, r) sets ARFCharge to r and nulls ARFSCharge and
                // ARFPCharge; a later ResetAgent with id 5 calls r and returns without calling
                // agent.Reset.
                ARFStartFollow = reset;
                if (reset != null) { ARFSStartFollow = null; }
                if (reset != null) { ARFPStartFollow = null; }
                break;
            case 2:
                ARFTurnAtTarget = reset;
                if (reset != null) { ARFSTurnAtTarget = null; }
                if (reset != null) { ARFPTurnAtTarget = null; }
                break;
            case 3:
                ARFAttack = reset;
                if (reset != null) { ARFSAttack = null; }
                if (reset != null) { ARFPAttack = null; }
                break;
            case 4:
                ARFStandUP = reset;
                if (reset != null) { ARFSStandUP = null; }
                if (reset != null) { ARFPStandUP = null; }
                break;
            case 5:
                ARFCharge = reset;
                if (reset != null) { ARFSCharge = null; }
                if (reset != null) { ARFPCharge = null; }
                break;
            case 6:
                ARFDoNothing = reset;
                if (reset != null) { ARFSDoNothing = null; }
                if (reset != null) { ARFPDoNothing = null; }
                break;
            case 7:
                ARFMoveToPOI = reset;
                if (reset != null) { ARFSMoveToPOI = null; }
                if (reset != null) { ARFPMoveToPOI = null; }
                break;
            case 8:
                ARFHandlePOI = reset;
                if (reset != null) { ARFSHandlePOI = null; }
                if (reset != null) { ARFPHandlePOI = null; }
                break;
            case 9:
                ARFJump = reset;
                if (reset != null) { ARFSJump = null; }
                if (reset != null) { ARFPJump = null; }
                break;
            case 10:
                ARFScream = reset;
                if (reset != null) { ARFSScream = null; }
                if (reset != null) { ARFPScream = null; }
                break;
            // Decorator reset slots use DRF, DRFS and DRFP, the same fields ResetAgent reads in
            // its cases 12 to 19.
            case 12:
                DRFIsFar = reset;
                if (reset != null) { DRFSIsFar = null; }
                if (reset != null) { DRFPIsFar = null; }
                break;
            case 13:
                DRFIsNear = reset;
                if (reset != null) { DRFSIsNear = null; }
                if (reset != null) { DRFPIsNear = null; }
                break;
            case 14:
                DRFHasGoodRotation = reset;
                if (reset != null) { DRFSHasGoodRotation = null; }
                if (reset != null) { DRFPHasGoodRotation = null; }
                break;
            case 15:
                DRFCanJump = reset;
                if (reset != null) { DRFSCanJump = null; }
                if (reset != null) { DRFPCanJump = null; }
                break;
            case 16:
                DRFWantStandUP = reset;
                if (reset != null) { DRFSWantStandUP = null; }
                if (reset != null) { DRFPWantStandUP = null; }
                break;
            case 17:
                DRFCanCharge = reset;
                if (reset != null) { DRFSCanCharge = null; }
                if (reset != null) { DRFPCanCharge = null; }
                break;
            case 18:
                DRFCanAttack = reset;
                if (reset != null) { DRFSCanAttack = null; }
                if (reset != null) { DRFPCanAttack = null; }
                break;
            case 19:
                DRFCanIdle = reset;
                if (reset != null) { DRFSCanIdle = null; }
                if (reset != null) { DRFPCanIdle = null; }
                break;
            default:
                // As in the other setters, an id without a case is only logged, here under
                // "reset".
                Behave.Runtime.Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaveLibrary.IsAction(id) + ", IsDecorator: " + BLBehaveLibrary.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Short-form counterpart of the first SetInitForward, selected by the compile-time type of
    /// init. A non-null value nulls the full init of the slot, and no P field is involved, so the
    /// last non-null call of the two overloads decides which init stays.
    /// </summary>
    public override void SetInitForward(int id, Behave.Runtime.TickForwardShort init)
    {
        switch (id) {
            case 1:
                AIFSStartFollow = init;
                // Mirrors the full overload: clearing is skipped for null, so storing a null short
                // init leaves a full init forward registered.
                if (init != null) { AIFStartFollow = null; }
                break;
            case 2:
                AIFSTurnAtTarget = init;
                if (init != null) { AIFTurnAtTarget = null; }
                break;
            case 3:
                AIFSAttack = init;
                if (init != null) { AIFAttack = null; }
                break;
            case 4:
                AIFSStandUP = init;
                if (init != null) { AIFStandUP = null; }
                break;
            case 5:
                AIFSCharge = init;
                if (init != null) { AIFCharge = null; }
                break;
            case 6:
                AIFSDoNothing = init;
                if (init != null) { AIFDoNothing = null; }
                break;
            case 7:
                AIFSMoveToPOI = init;
                if (init != null) { AIFMoveToPOI = null; }
                break;
            case 8:
                AIFSHandlePOI = init;
                if (init != null) { AIFHandlePOI = null; }
                break;
            case 9:
                AIFSJump = init;
                if (init != null) { AIFJump = null; }
                break;
            case 10:
                AIFSScream = init;
                if (init != null) { AIFScream = null; }
                break;
            // Decorator slots again, writing DIFS and clearing DIF.
            case 12:
                DIFSIsFar = init;
                if (init != null) { DIFIsFar = null; }
                break;
            case 13:
                DIFSIsNear = init;
                if (init != null) { DIFIsNear = null; }
                break;
            case 14:
                DIFSHasGoodRotation = init;
                if (init != null) { DIFHasGoodRotation = null; }
                break;
            case 15:
                DIFSCanJump = init;
                if (init != null) { DIFCanJump = null; }
                break;
            case 16:
                DIFSWantStandUP = init;
                if (init != null) { DIFWantStandUP = null; }
                break;
            case 17:
                DIFSCanCharge = init;
                if (init != null) { DIFCanCharge = null; }
                break;
            case 18:
                DIFSCanAttack = init;
                if (init != null) { DIFCanAttack = null; }
                break;
            case 19:
                DIFSCanIdle = init;
                if (init != null) { DIFCanIdle = null; }
                break;
            default:
                // The unknown-id message is the same as in the full init overload, so the log does
                // not show which overload was called.
                Behave.Runtime.Resources.LogError("Unable to register init forward for ID " + id + " - IsAction: " + BLBehaveLibrary.IsAction(id) + ", IsDecorator: " + BLBehaveLibrary.IsDecorator(id) + ".");
                break;
        }
    }

    /// <summary>
    /// Short-form tick setter. A non-null value nulls both the full and the P tick fields of the
    /// slot, matching the full-form tick setter. The last non-null call of either tick setter is
    /// therefore the only one of the three fields left set, while null only clears the short field.
    /// </summary>
    public override void SetTickForward(int id, Behave.Runtime.TickForwardShort tick)
    {
        switch (id) {
            case 1:
                // Example: SetTickForward(1, fullTick) followed by SetTickForward(1, shortTick)
                // leaves ATFSStartFollow holding shortTick, with ATFStartFollow and
                // ATFPStartFollow null.
                ATFSStartFollow = tick;
                if (tick != null) { ATFStartFollow = null; }
                if (tick != null) { ATFPStartFollow = null; }
                break;
            case 2:
                ATFSTurnAtTarget = tick;
                if (tick != null) { ATFTurnAtTarget = null; }
                if (tick != null) { ATFPTurnAtTarget = null; }
                break;
            case 3:
                ATFSAttack = tick;
                if (tick != null) { ATFAttack = null; }
                if (tick != null) { ATFPAttack = null; }
                break;
            case 4:
                ATFSStandUP = tick;
                if (tick != null) { ATFStandUP = null; }
                if (tick != null) { ATFPStandUP = null; }
                break;
            case 5:
                ATFSCharge = tick;
                if (tick != null) { ATFCharge = null; }
                if (tick != null) { ATFPCharge = null; }
                break;
            case 6:
                ATFSDoNothing = tick;
                if (tick != null) { ATFDoNothing = null; }
                if (tick != null) { ATFPDoNothing = null; }
                break;
            case 7:
                ATFSMoveToPOI = tick;
                if (tick != null) { ATFMoveToPOI = null; }
                if (tick != null) { ATFPMoveToPOI = null; }
                break;
            case 8:
                ATFSHandlePOI = tick;
                if (tick != null) { ATFHandlePOI = null; }
                if (tick != null) { ATFPHandlePOI = null; }
                break;
            case 9:
                ATFSJump = tick;
                if (tick != null) { ATFJump = null; }
                if (tick != null) { ATFPJump = null; }
                break;
            case 10:
                ATFSScream = tick;
                if (tick != null) { ATFScream = null; }
                if (tick != null) { ATFPScream = null; }
                break;
            // Decorator tick slots in short form: DTFS is written, and DTF and DTFP are cleared
            // when the value is non-null.
            case 12:
                DTFSIsFar = tick;
                if (tick != null) { DTFIsFar = null; }
                if (tick != null) { DTFPIsFar = null; }
                break;
            case 13:
                DTFSIsNear = tick;
                if (tick != null) { DTFIsNear = null; }
                if (tick != null) { DTFPIsNear = null; }
                break;
            case 14:
                DTFSHasGoodRotation = tick;
                if (tick != null) { DTFHasGoodRotation = null; }
                if (tick != null) { DTFPHasGoodRotation = null; }
                break;
            case 15:
                DTFSCanJump = tick;
                if (tick != null) { DTFCanJump = null; }
                if (tick != null) { DTFPCanJump = null; }
                break;
            case 16:
                DTFSWantStandUP = tick;
                if (tick != null) { DTFWantStandUP = null; }
                if (tick != null) { DTFPWantStandUP = null; }
                break;
            case 17:
                DTFSCanCharge = tick;
                if (tick != null) { DTFCanCharge = null; }
                if (tick != null) { DTFPCanCharge = null; }
                break;
            case 18:
                DTFSCanAttack = tick;
                if (tick != null) { DTFCanAttack = null; }
                if (tick != null) { DTFPCanAttack = null; }
                break;
            case 19:
                DTFSCanIdle = tick;
                if (tick != null) { DTFCanIdle = null; }
                if (tick != null) { DTFPCanIdle = null; }
                break;
            default:
                // Same unknown-id handling as the full tick setter: nothing is stored, an error is
                // logged and the method returns normally.
                Behave.Runtime.Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaveLibrary.IsAction(id) + ", IsDecorator: " + BLBehaveLibrary.IsDecorator(id) + ".");
                break;
        }
    }

}; // class BTBehaveLibraryC0T0
