/*
 * Runs part of a behaviour tree for an IAgent, one Tick method and one Reset method per node, each
 * pair sharing private flags on this instance. Leaf Tick methods pass a numeric action or
 * decorator id to sender.TickAgent, while composite Tick methods call child Tick methods and
 * combine their BehaveResult values. A node's rst flag is set whenever it is ticked and cleared by
 * its Reset, so a Reset does work only for nodes ticked since their last reset. Each Reset also
 * resets the node's children, so one parent reset returns a whole subtree to its starting state.
 */
using UnityEngine;
using Behave.Runtime;
using Tree = Behave.Runtime.Tree;


public partial class BTBehaveLibraryC0T0 : Behave.Runtime.Tree {
    /// <summary>
    /// Sets every field listed here to null; the names come in groups of eight prefixes for each of
    /// eighteen base names, 144 assignments in all.
    /// </summary>
    public override void ResetForwards() {
        AIFStartFollow = null;
        AIFSStartFollow = null;
        ATFStartFollow = null;
        ATFSStartFollow = null;
        ATFPStartFollow = null;
        ARFStartFollow = null;
        ARFSStartFollow = null;
        ARFPStartFollow = null;
        AIFTurnAtTarget = null;
        AIFSTurnAtTarget = null;
        ATFTurnAtTarget = null;
        ATFSTurnAtTarget = null;
        ATFPTurnAtTarget = null;
        ARFTurnAtTarget = null;
        ARFSTurnAtTarget = null;
        ARFPTurnAtTarget = null;
        AIFAttack = null;
        AIFSAttack = null;
        ATFAttack = null;
        ATFSAttack = null;
        ATFPAttack = null;
        ARFAttack = null;
        ARFSAttack = null;
        ARFPAttack = null;
        AIFStandUP = null;
        AIFSStandUP = null;
        ATFStandUP = null;
        ATFSStandUP = null;
        ATFPStandUP = null;
        ARFStandUP = null;
        ARFSStandUP = null;
        ARFPStandUP = null;
        AIFCharge = null;
        AIFSCharge = null;
        ATFCharge = null;
        ATFSCharge = null;
        ATFPCharge = null;
        ARFCharge = null;
        ARFSCharge = null;
        ARFPCharge = null;
        AIFDoNothing = null;
        AIFSDoNothing = null;
        ATFDoNothing = null;
        ATFSDoNothing = null;
        ATFPDoNothing = null;
        ARFDoNothing = null;
        ARFSDoNothing = null;
        ARFPDoNothing = null;
        AIFMoveToPOI = null;
        AIFSMoveToPOI = null;
        ATFMoveToPOI = null;
        ATFSMoveToPOI = null;
        ATFPMoveToPOI = null;
        ARFMoveToPOI = null;
        ARFSMoveToPOI = null;
        ARFPMoveToPOI = null;
        AIFHandlePOI = null;
        AIFSHandlePOI = null;
        ATFHandlePOI = null;
        ATFSHandlePOI = null;
        ATFPHandlePOI = null;
        ARFHandlePOI = null;
        ARFSHandlePOI = null;
        ARFPHandlePOI = null;
        AIFJump = null;
        AIFSJump = null;
        ATFJump = null;
        ATFSJump = null;
        ATFPJump = null;
        ARFJump = null;
        ARFSJump = null;
        ARFPJump = null;
        AIFScream = null;
        AIFSScream = null;
        ATFScream = null;
        ATFSScream = null;
        ATFPScream = null;
        ARFScream = null;
        ARFSScream = null;
        ARFPScream = null;
        DIFIsFar = null;
        DIFSIsFar = null;
        DTFIsFar = null;
        DTFSIsFar = null;
        DTFPIsFar = null;
        DRFIsFar = null;
        DRFSIsFar = null;
        DRFPIsFar = null;
        DIFIsNear = null;
        DIFSIsNear = null;
        DTFIsNear = null;
        DTFSIsNear = null;
        DTFPIsNear = null;
        DRFIsNear = null;
        DRFSIsNear = null;
        DRFPIsNear = null;
        DIFHasGoodRotation = null;
        DIFSHasGoodRotation = null;
        DTFHasGoodRotation = null;
        DTFSHasGoodRotation = null;
        DTFPHasGoodRotation = null;
        DRFHasGoodRotation = null;
        DRFSHasGoodRotation = null;
        DRFPHasGoodRotation = null;
        DIFCanJump = null;
        DIFSCanJump = null;
        DTFCanJump = null;
        DTFSCanJump = null;
        DTFPCanJump = null;
        DRFCanJump = null;
        DRFSCanJump = null;
        DRFPCanJump = null;
        DIFWantStandUP = null;
        DIFSWantStandUP = null;
        DTFWantStandUP = null;
        DTFSWantStandUP = null;
        DTFPWantStandUP = null;
        DRFWantStandUP = null;
        DRFSWantStandUP = null;
        DRFPWantStandUP = null;
        DIFCanCharge = null;
        DIFSCanCharge = null;
        DTFCanCharge = null;
        DTFSCanCharge = null;
        DTFPCanCharge = null;
        DRFCanCharge = null;
        DRFSCanCharge = null;
        DRFPCanCharge = null;
        DIFCanAttack = null;
        DIFSCanAttack = null;
        DTFCanAttack = null;
        DTFSCanAttack = null;
        DTFPCanAttack = null;
        DRFCanAttack = null;
        DRFSCanAttack = null;
        DRFPCanAttack = null;
        DIFCanIdle = null;
        DIFSCanIdle = null;
        DTFCanIdle = null;
        DTFSCanIdle = null;
        DTFPCanIdle = null;
        DRFCanIdle = null;
        DRFSCanIdle = null;
        DRFPCanIdle = null;
    }
    /// <summary>
    /// Leaf node for action id 1; Tick1, Tick3, Tick10, Tick12, Tick17 and Tick18 follow the same
    /// pattern with their own ids and flags.
    /// </summary>
    BehaveResult Tick0(IAgent agent, Tree sender, object data) {
        // Marks the node as ticked so that Reset0 does real work; without it a parent reset would
        // skip this node.
        rst0 = true;
        // init0 tells the agent whether this call starts the action fresh (true) or continues a
        // run that returned Running on the previous tick.
        BehaveResult result = sender.TickAgent(agent, 1, init0, sender, string.Empty, 0f, data);
        // Recorded after TickAgent returns, so the value refers to the node that has just finished
        // this tick.
        sender.LastTickedAction = 1;
        // Only a Running result clears init0; a finished action sets it back to true so the next
        // tick starts it fresh.
        init0 = result != BehaveResult.Running;
        // On Success or Failure the node resets itself before passing the result up, so the parent
        // receives a node that is already back in its starting state; Running falls through to the
        // final return.
        switch(result) {
        case BehaveResult.Success:
            Reset0(agent, sender, data);
            return BehaveResult.Success;
        break;
        case BehaveResult.Failure:
            Reset0(agent, sender, data);
            return BehaveResult.Failure;
        break;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets the action for this agent through sender.ResetAgent with the same id used in Tick0.
    /// </summary>
    void Reset0(IAgent agent, Tree sender, object data) {
        // A node that has not been ticked since its last reset is skipped, so calling this twice
        // in a row makes only one ResetAgent call.
        if (!rst0) return;
        init0 = true;
        sender.ResetAgent(agent, 1, sender, string.Empty, 0f, data);
        // Cleared last, after ResetAgent, so the next reset stays a no-op until Tick0 runs again.
        rst0 = false;
    }
    BehaveResult Tick1(IAgent agent, Tree sender, object data) {
        rst1 = true;
        BehaveResult result = sender.TickAgent(agent, 2, init1, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 2;
        init1 = result != BehaveResult.Running;
        switch(result) {
        case BehaveResult.Success:
            Reset1(agent, sender, data);
            return BehaveResult.Success;
        break;
        case BehaveResult.Failure:
            Reset1(agent, sender, data);
            return BehaveResult.Failure;
        break;
        }
        return BehaveResult.Running;
    }
    void Reset1(IAgent agent, Tree sender, object data) {
        if (!rst1) return;
        init1 = true;
        sender.ResetAgent(agent, 2, sender, string.Empty, 0f, data);
        rst1 = false;
    }
    /// <summary>
    /// Ticks Tick1 and Tick7 side by side on each call until both have finished, then returns
    /// Success whatever results they finished with; this node never returns Failure.
    /// </summary>
    BehaveResult Tick2(IAgent agent, Tree sender, object data) {
        rst2 = true;
        // A child that has already finished is not ticked again. Example: Tick1 finishes on the
        // first tick and Tick7 on the third, so comp2_0 is true from the first tick, only Tick7 is
        // ticked on the second and third, and Success is returned on the third.
        if (!comp2_0) {
            comp2_0 = Tick1(agent, sender, data) != BehaveResult.Running;
        }
        if (!comp2_1) {
            comp2_1 = Tick7(agent, sender, data) != BehaveResult.Running;
        }
        // Both completion flags must be true; while either child is still Running the node keeps
        // returning Running.
        if (comp2_0 && comp2_1) {
            Reset2(agent, sender, data);
            return BehaveResult.Success;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Clears both completion flags so a later tick runs both children again, then resets the
    /// children themselves.
    /// </summary>
    void Reset2(IAgent agent, Tree sender, object data) {
        if (!rst2) return;
        comp2_0 = false;
        comp2_1 = false;
        Reset1(agent, sender, data);
        Reset7(agent, sender, data);
        rst2 = false;
    }
    BehaveResult Tick3(IAgent agent, Tree sender, object data) {
        rst3 = true;
        BehaveResult result = sender.TickAgent(agent, 3, init3, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 3;
        init3 = result != BehaveResult.Running;
        switch(result) {
        case BehaveResult.Success:
            Reset3(agent, sender, data);
            return BehaveResult.Success;
        break;
        case BehaveResult.Failure:
            Reset3(agent, sender, data);
            return BehaveResult.Failure;
        break;
        }
        return BehaveResult.Running;
    }
    void Reset3(IAgent agent, Tree sender, object data) {
        if (!rst3) return;
        init3 = true;
        sender.ResetAgent(agent, 3, sender, string.Empty, 0f, data);
        rst3 = false;
    }
    /// <summary>
    /// Sequence over Tick14 then Tick15, with idx4 holding the position of the child to tick next.
    /// </summary>
    BehaveResult Tick4(IAgent agent, Tree sender, object data) {
        rst4 = true;
        BehaveResult behaveResult;
        switch(idx4) {
        case 0:
            behaveResult = Tick14(agent, sender, data);
            break;
        case 1:
            behaveResult = Tick15(agent, sender, data);
            break;
        // An index past the last child is treated as a finished sequence: the node resets and
        // reports Success.
        default:
            Reset4(agent, sender, data);
            return BehaveResult.Success;
        }
        switch(behaveResult) {
        case BehaveResult.Success:
            // A successful child moves the index on, but the next child is not ticked until the
            // next call, so a full pass takes at least two ticks even when every child succeeds at
            // once.
            ++idx4;
            if (idx4 >= 2) {
                Reset4(agent, sender, data);
                return BehaveResult.Success;
            }
            // Returned after a child succeeds while another child is still left, so the parent
            // keeps ticking this node.
            return BehaveResult.Running;
        break;
        // Any failing child ends the whole sequence at once; Reset4 puts idx4 back to 0 so the
        // next tick starts with Tick14 again.
        case BehaveResult.Failure:
            Reset4(agent, sender, data);
            return BehaveResult.Failure;
        break;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Resets both children, not only the one idx4 points at, since each child's own rst flag
    /// decides whether it has anything to undo.
    /// </summary>
    void Reset4(IAgent agent, Tree sender, object data) {
        if (!rst4) return;
        idx4 = 0;
        Reset14(agent, sender, data);
        Reset15(agent, sender, data);
        rst4 = false;
    }
    /// <summary>
    /// Decorator node for id 12 guarding Tick0; Tick6, Tick7, Tick8, Tick9, Tick11, Tick14 and
    /// Tick15 repeat this pattern with other ids and children.
    /// </summary>
    BehaveResult Tick5(IAgent agent, Tree sender, object data) {
        rst5 = true;
        // init5 stays true until a tick ends in Running, so the decorator is told it is starting
        // fresh on its first tick and after every reset.
        BehaveResult result = sender.TickAgent(agent, 12, init5, sender, string.Empty, 0f, data);
        sender.LastTickedDecorator = 12;
        // The decorator's result chooses what happens to the child: Success ticks the child and
        // passes its final result up, Failure skips the child, and Running still ticks the child
        // but keeps the node Running.
        switch(result) {
        case BehaveResult.Success:
            switch(Tick0(agent, sender, data)) {
            case BehaveResult.Success:
                Reset5(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset5(agent, sender, data);
                return BehaveResult.Failure;
            default:
                init5 = false;
                return BehaveResult.Running;
            }
            break;
        // When the decorator itself fails, the child is not ticked and this node reports Success
        // to its parent, not Failure.
        case BehaveResult.Failure:
            Reset5(agent, sender, data);
            return BehaveResult.Success;
        // A decorator result of Running: the child is ticked each call, but its finish does not
        // end this node.
        default:
            switch(Tick0(agent, sender, data)) {
            case BehaveResult.Success:
                // A finished child is reset so it starts again on the next tick, while the node
                // itself stays Running.
                Reset0(agent, sender, data);
                break;
            case BehaveResult.Failure:
                // Failure is handled the same way as Success here, by resetting the child.
                goto case BehaveResult.Success;
            }
            // init5 is only cleared on paths that return Running; every path that finishes goes
            // through Reset5, which sets it back to true.
            init5 = false;
            return BehaveResult.Running;
        }
    }
    /// <summary>
    /// Resets the decorator through ResetAgent with id 12 and then the guarded child, so the next
    /// tick starts both afresh.
    /// </summary>
    void Reset5(IAgent agent, Tree sender, object data) {
        if (!rst5) return;
        init5 = true;
        sender.ResetAgent(agent, 12, sender, string.Empty, 0f, data);
        Reset0(agent, sender, data);
        rst5 = false;
    }
    /// <summary>
    /// Decorator id 13 guarding the two-child node Tick2; Reset6 resets Tick2, which in turn clears
    /// its completion flags.
    /// </summary>
    BehaveResult Tick6(IAgent agent, Tree sender, object data) {
        rst6 = true;
        BehaveResult result = sender.TickAgent(agent, 13, init6, sender, string.Empty, 0f, data);
        sender.LastTickedDecorator = 13;
        switch(result) {
        case BehaveResult.Success:
            switch(Tick2(agent, sender, data)) {
            case BehaveResult.Success:
                Reset6(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset6(agent, sender, data);
                return BehaveResult.Failure;
            default:
                init6 = false;
                return BehaveResult.Running;
            }
            break;
        case BehaveResult.Failure:
            Reset6(agent, sender, data);
            return BehaveResult.Success;
        default:
            switch(Tick2(agent, sender, data)) {
            case BehaveResult.Success:
                Reset2(agent, sender, data);
                break;
            case BehaveResult.Failure:
                goto case BehaveResult.Success;
            }
            init6 = false;
            return BehaveResult.Running;
        }
    }
    void Reset6(IAgent agent, Tree sender, object data) {
        if (!rst6) return;
        init6 = true;
        sender.ResetAgent(agent, 13, sender, string.Empty, 0f, data);
        Reset2(agent, sender, data);
        rst6 = false;
    }
    /// <summary>
    /// Decorator id 14 guarding the action in Tick3; Tick7 is also one of the two children ticked
    /// by Tick2.
    /// </summary>
    BehaveResult Tick7(IAgent agent, Tree sender, object data) {
        rst7 = true;
        BehaveResult result = sender.TickAgent(agent, 14, init7, sender, string.Empty, 0f, data);
        sender.LastTickedDecorator = 14;
        switch(result) {
        case BehaveResult.Success:
            switch(Tick3(agent, sender, data)) {
            case BehaveResult.Success:
                Reset7(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset7(agent, sender, data);
                return BehaveResult.Failure;
            default:
                init7 = false;
                return BehaveResult.Running;
            }
            break;
        case BehaveResult.Failure:
            Reset7(agent, sender, data);
            return BehaveResult.Success;
        default:
            switch(Tick3(agent, sender, data)) {
            case BehaveResult.Success:
                Reset3(agent, sender, data);
                break;
            case BehaveResult.Failure:
                goto case BehaveResult.Success;
            }
            init7 = false;
            return BehaveResult.Running;
        }
    }
    void Reset7(IAgent agent, Tree sender, object data) {
        if (!rst7) return;
        init7 = true;
        sender.ResetAgent(agent, 14, sender, string.Empty, 0f, data);
        Reset3(agent, sender, data);
        rst7 = false;
    }
    /// <summary>
    /// Decorator id 15 guarding Tick21, whose Tick and Reset methods lie outside this file.
    /// </summary>
    BehaveResult Tick8(IAgent agent, Tree sender, object data) {
        rst8 = true;
        BehaveResult result = sender.TickAgent(agent, 15, init8, sender, string.Empty, 0f, data);
        sender.LastTickedDecorator = 15;
        switch(result) {
        case BehaveResult.Success:
            switch(Tick21(agent, sender, data)) {
            case BehaveResult.Success:
                Reset8(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset8(agent, sender, data);
                return BehaveResult.Failure;
            default:
                init8 = false;
                return BehaveResult.Running;
            }
            break;
        case BehaveResult.Failure:
            Reset8(agent, sender, data);
            return BehaveResult.Success;
        default:
            switch(Tick21(agent, sender, data)) {
            case BehaveResult.Success:
                Reset21(agent, sender, data);
                break;
            case BehaveResult.Failure:
                goto case BehaveResult.Success;
            }
            init8 = false;
            return BehaveResult.Running;
        }
    }
    void Reset8(IAgent agent, Tree sender, object data) {
        if (!rst8) return;
        init8 = true;
        sender.ResetAgent(agent, 15, sender, string.Empty, 0f, data);
        Reset21(agent, sender, data);
        rst8 = false;
    }
    /// <summary>
    /// Decorator id 16 guarding the action in Tick10.
    /// </summary>
    BehaveResult Tick9(IAgent agent, Tree sender, object data) {
        rst9 = true;
        BehaveResult result = sender.TickAgent(agent, 16, init9, sender, string.Empty, 0f, data);
        sender.LastTickedDecorator = 16;
        switch(result) {
        case BehaveResult.Success:
            switch(Tick10(agent, sender, data)) {
            case BehaveResult.Success:
                Reset9(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset9(agent, sender, data);
                return BehaveResult.Failure;
            default:
                init9 = false;
                return BehaveResult.Running;
            }
            break;
        case BehaveResult.Failure:
            Reset9(agent, sender, data);
            return BehaveResult.Success;
        default:
            switch(Tick10(agent, sender, data)) {
            case BehaveResult.Success:
                Reset10(agent, sender, data);
                break;
            case BehaveResult.Failure:
                goto case BehaveResult.Success;
            }
            init9 = false;
            return BehaveResult.Running;
        }
    }
    void Reset9(IAgent agent, Tree sender, object data) {
        if (!rst9) return;
        init9 = true;
        sender.ResetAgent(agent, 16, sender, string.Empty, 0f, data);
        Reset10(agent, sender, data);
        rst9 = false;
    }
    /// <summary>
    /// Leaf node for action id 4, ticked only through the decorator in Tick9.
    /// </summary>
    BehaveResult Tick10(IAgent agent, Tree sender, object data) {
        rst10 = true;
        BehaveResult result = sender.TickAgent(agent, 4, init10, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 4;
        init10 = result != BehaveResult.Running;
        switch(result) {
        case BehaveResult.Success:
            Reset10(agent, sender, data);
            return BehaveResult.Success;
        break;
        case BehaveResult.Failure:
            Reset10(agent, sender, data);
            return BehaveResult.Failure;
        break;
        }
        return BehaveResult.Running;
    }
    void Reset10(IAgent agent, Tree sender, object data) {
        if (!rst10) return;
        init10 = true;
        sender.ResetAgent(agent, 4, sender, string.Empty, 0f, data);
        rst10 = false;
    }
    /// <summary>
    /// Decorator id 17 guarding the action in Tick12, and the first child of the sequence in
    /// Tick13.
    /// </summary>
    BehaveResult Tick11(IAgent agent, Tree sender, object data) {
        rst11 = true;
        BehaveResult result = sender.TickAgent(agent, 17, init11, sender, string.Empty, 0f, data);
        sender.LastTickedDecorator = 17;
        switch(result) {
        case BehaveResult.Success:
            switch(Tick12(agent, sender, data)) {
            case BehaveResult.Success:
                Reset11(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset11(agent, sender, data);
                return BehaveResult.Failure;
            default:
                init11 = false;
                return BehaveResult.Running;
            }
            break;
        case BehaveResult.Failure:
            Reset11(agent, sender, data);
            return BehaveResult.Success;
        default:
            switch(Tick12(agent, sender, data)) {
            case BehaveResult.Success:
                Reset12(agent, sender, data);
                break;
            case BehaveResult.Failure:
                goto case BehaveResult.Success;
            }
            init11 = false;
            return BehaveResult.Running;
        }
    }
    void Reset11(IAgent agent, Tree sender, object data) {
        if (!rst11) return;
        init11 = true;
        sender.ResetAgent(agent, 17, sender, string.Empty, 0f, data);
        Reset12(agent, sender, data);
        rst11 = false;
    }
    BehaveResult Tick12(IAgent agent, Tree sender, object data) {
        rst12 = true;
        BehaveResult result = sender.TickAgent(agent, 5, init12, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 5;
        init12 = result != BehaveResult.Running;
        switch(result) {
        case BehaveResult.Success:
            Reset12(agent, sender, data);
            return BehaveResult.Success;
        break;
        case BehaveResult.Failure:
            Reset12(agent, sender, data);
            return BehaveResult.Failure;
        break;
        }
        return BehaveResult.Running;
    }
    void Reset12(IAgent agent, Tree sender, object data) {
        if (!rst12) return;
        init12 = true;
        sender.ResetAgent(agent, 5, sender, string.Empty, 0f, data);
        rst12 = false;
    }
    /// <summary>
    /// Sequence of five children in the order Tick11, Tick8, Tick9, Tick5, Tick6. Example: if every
    /// child succeeds on its first tick, idx13 goes 0, 1, 2, 3, 4 over five calls that return
    /// Running, and on the fifth call it reaches 5, the node resets and Success is returned.
    /// </summary>
    BehaveResult Tick13(IAgent agent, Tree sender, object data) {
        rst13 = true;
        BehaveResult behaveResult;
        // Each case ticks exactly one child per call; the order of these cases is the order of the
        // sequence.
        switch(idx13) {
        case 0:
            behaveResult = Tick11(agent, sender, data);
            break;
        case 1:
            behaveResult = Tick8(agent, sender, data);
            break;
        case 2:
            behaveResult = Tick9(agent, sender, data);
            break;
        case 3:
            behaveResult = Tick5(agent, sender, data);
            break;
        case 4:
            behaveResult = Tick6(agent, sender, data);
            break;
        default:
            Reset13(agent, sender, data);
            return BehaveResult.Success;
        }
        switch(behaveResult) {
        case BehaveResult.Success:
            ++idx13;
            // Checked right after incrementing, so success of the fifth child ends the sequence on
            // the same tick instead of one tick later through the default case.
            if (idx13 >= 5) {
                Reset13(agent, sender, data);
                return BehaveResult.Success;
            }
            return BehaveResult.Running;
        break;
        case BehaveResult.Failure:
            Reset13(agent, sender, data);
            return BehaveResult.Failure;
        break;
        }
        return BehaveResult.Running;
    }
    /// <summary>
    /// Puts the sequence back at its first child and resets all five children, including those not
    /// yet reached, which do nothing because they were never ticked.
    /// </summary>
    void Reset13(IAgent agent, Tree sender, object data) {
        if (!rst13) return;
        idx13 = 0;
        Reset11(agent, sender, data);
        Reset8(agent, sender, data);
        Reset9(agent, sender, data);
        Reset5(agent, sender, data);
        Reset6(agent, sender, data);
        rst13 = false;
    }
    /// <summary>
    /// Decorator id 18 guarding the five-child sequence in Tick13, and the first child of the
    /// sequence in Tick4.
    /// </summary>
    BehaveResult Tick14(IAgent agent, Tree sender, object data) {
        rst14 = true;
        BehaveResult result = sender.TickAgent(agent, 18, init14, sender, string.Empty, 0f, data);
        sender.LastTickedDecorator = 18;
        switch(result) {
        case BehaveResult.Success:
            switch(Tick13(agent, sender, data)) {
            case BehaveResult.Success:
                Reset14(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset14(agent, sender, data);
                return BehaveResult.Failure;
            default:
                init14 = false;
                return BehaveResult.Running;
            }
            break;
        case BehaveResult.Failure:
            Reset14(agent, sender, data);
            return BehaveResult.Success;
        default:
            switch(Tick13(agent, sender, data)) {
            case BehaveResult.Success:
                Reset13(agent, sender, data);
                break;
            case BehaveResult.Failure:
                goto case BehaveResult.Success;
            }
            init14 = false;
            return BehaveResult.Running;
        }
    }
    void Reset14(IAgent agent, Tree sender, object data) {
        if (!rst14) return;
        init14 = true;
        sender.ResetAgent(agent, 18, sender, string.Empty, 0f, data);
        Reset13(agent, sender, data);
        rst14 = false;
    }
    /// <summary>
    /// Decorator id 19 guarding the selection node Tick16, and the second child of the sequence in
    /// Tick4.
    /// </summary>
    BehaveResult Tick15(IAgent agent, Tree sender, object data) {
        rst15 = true;
        BehaveResult result = sender.TickAgent(agent, 19, init15, sender, string.Empty, 0f, data);
        sender.LastTickedDecorator = 19;
        switch(result) {
        case BehaveResult.Success:
            switch(Tick16(agent, sender, data)) {
            case BehaveResult.Success:
                Reset15(agent, sender, data);
                return BehaveResult.Success;
            case BehaveResult.Failure:
                Reset15(agent, sender, data);
                return BehaveResult.Failure;
            default:
                init15 = false;
                return BehaveResult.Running;
            }
            break;
        case BehaveResult.Failure:
            Reset15(agent, sender, data);
            return BehaveResult.Success;
        default:
            switch(Tick16(agent, sender, data)) {
            case BehaveResult.Success:
                Reset16(agent, sender, data);
                break;
            case BehaveResult.Failure:
                goto case BehaveResult.Success;
            }
            init15 = false;
            return BehaveResult.Running;
        }
    }
    void Reset15(IAgent agent, Tree sender, object data) {
        if (!rst15) return;
        init15 = true;
        sender.ResetAgent(agent, 19, sender, string.Empty, 0f, data);
        Reset16(agent, sender, data);
        rst15 = false;
    }
    /// <summary>
    /// Picks one of two children on its first tick and keeps ticking that child until it finishes.
    /// </summary>
    BehaveResult Tick16(IAgent agent, Tree sender, object data) {
        rst16 = true;
        // Set on every tick, before the selection, so the context is in place whenever
        // SelectTopPriority is asked.
        activeContext = BLBehaveLibrary.ContextType.HasDeadBodyNearby;
        // The choice is made only while init16 is true, that is on the first tick after a reset;
        // later ticks reuse idx16 so a Running child is not swapped mid-run.
        if (init16) {
            // The agent's answer for the two priority values is cast to PriorityType. Example:
            // True stores 20 and ticks Tick20; if Tick20 returns Running, init16 becomes false and
            // the next tick ticks Tick20 again without asking.
            switch((BLBehaveLibrary.PriorityType)agent.SelectTopPriority(sender, new int[] { 0, 1 })) {
            case BLBehaveLibrary.PriorityType.True:
                idx16 = 20;
                break;
            case BLBehaveLibrary.PriorityType.False:
                idx16 = 17;
                break;
            // Unknown or an unlisted value fails at once without calling Reset16, so init16 stays
            // true and the next tick asks the agent again.
            case BLBehaveLibrary.PriorityType.Unknown:
                return BehaveResult.Failure;
            default:
                return BehaveResult.Failure;
            }
        }
        // Starts as Failure so that an idx16 holding neither child id ends the node as a failure.
        BehaveResult behaveResult = BehaveResult.Failure;
        switch(idx16) {
        case 20:
            behaveResult = Tick20(agent, sender, data);
            break;
        case 17:
            behaveResult = Tick17(agent, sender, data);
            break;
        }
        switch(behaveResult) {
        case BehaveResult.Success:
            Reset16(agent, sender, data);
            return BehaveResult.Success;
        break;
        case BehaveResult.Failure:
            Reset16(agent, sender, data);
            return BehaveResult.Failure;
        break;
        // Running is the only outcome that clears init16, fixing the chosen child for the
        // following ticks.
        case BehaveResult.Running:
            init16 = false;
            return BehaveResult.Running;
        break;
        }
        return BehaveResult.Failure;
    }
    /// <summary>
    /// Sets init16 back to true so the next tick makes a new selection, clears idx16, and resets
    /// both possible children.
    /// </summary>
    void Reset16(IAgent agent, Tree sender, object data) {
        if (!rst16) return;
        init16 = true;
        idx16 = 0;
        Reset20(agent, sender, data);
        Reset17(agent, sender, data);
        rst16 = false;
    }
    /// <summary>
    /// Leaf node for action id 6, the child Tick16 ticks when the priority answer is False.
    /// </summary>
    BehaveResult Tick17(IAgent agent, Tree sender, object data) {
        rst17 = true;
        BehaveResult result = sender.TickAgent(agent, 6, init17, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 6;
        init17 = result != BehaveResult.Running;
        switch(result) {
        case BehaveResult.Success:
            Reset17(agent, sender, data);
            return BehaveResult.Success;
        break;
        case BehaveResult.Failure:
            Reset17(agent, sender, data);
            return BehaveResult.Failure;
        break;
        }
        return BehaveResult.Running;
    }
    void Reset17(IAgent agent, Tree sender, object data) {
        if (!rst17) return;
        init17 = true;
        sender.ResetAgent(agent, 6, sender, string.Empty, 0f, data);
        rst17 = false;
    }
    /// <summary>
    /// Leaf node for action id 7, with its own init18 and rst18 flags and the same start, finish
    /// and reset rules as Tick0.
    /// </summary>
    BehaveResult Tick18(IAgent agent, Tree sender, object data) {
        rst18 = true;
        BehaveResult result = sender.TickAgent(agent, 7, init18, sender, string.Empty, 0f, data);
        sender.LastTickedAction = 7;
        init18 = result != BehaveResult.Running;
        switch(result) {
        case BehaveResult.Success:
            Reset18(agent, sender, data);
            return BehaveResult.Success;
        break;
        case BehaveResult.Failure:
            Reset18(agent, sender, data);
            return BehaveResult.Failure;
        break;
        }
        return BehaveResult.Running;
    }
    void Reset18(IAgent agent, Tree sender, object data) {
        if (!rst18) return;
        init18 = true;
        sender.ResetAgent(agent, 7, sender, string.Empty, 0f, data);
        rst18 = false;
    }
}
