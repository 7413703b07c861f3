/*
 * Routes one behaviour-tree tick for a numbered node to whichever handler is wired up for it, and
 * falls back to the agent's own Tick when none is. TickAgent switches on id. Each listed id runs
 * an optional init step when init is true, then a tick step whose result it returns. Handlers are
 * picked in a fixed order: delegate fields that take the full argument list first, then delegates
 * that take only the sender, then (tick step only) parameterless delegates, and last the matching
 * method on BABehaveLibrary_ZombieMeleeAgent when the agent is that type. The activeID field holds
 * id while a handler runs and is set back to -1 before every return.
 */
using UnityEngine;
using Behave.Runtime;

public partial class BTBehaveLibraryC0T0 : Tree 
{
	/// <summary>
	/// The result is one of three things: Failure from an init handler, the result of the single
	/// tick handler chosen for id, or agent.Tick's result. Five-argument handlers get
	/// stringParameter, floatParameter and data unchanged. Sender-only and parameterless handlers
	/// never see them, and neither does the final agent.Tick call.
	/// </summary>
	public override BehaveResult TickAgent(IAgent agent, int id, bool init, Tree sender,  string stringParameter, float floatParameter, object data)
	{
		// Set before any handler is invoked, so any code called from here that reads activeID sees
		// the node being ticked. Each return path in this method writes -1 back.
		activeID = id;
		// Unlike activeID, m_Init is never reset here. After the call it still holds the init flag
		// of the most recent tick.
		m_Init = init;
		
		// Ids 1–10 call methods ending in Action and ids 12–19 call methods ending in Decorator.
		// Any id with no case here, such as 0, 11, 20 or a negative value, skips the switch and
		// goes straight to agent.Tick at the end.
		switch (id)
		{
            // Every case below has this shape: an init chain guarded by init, then a tick chain
            // that returns. Trace for id 1 with init true, only AIFSStartFollow and ATFStartFollow
            // set: AIFSStartFollow(sender) returns Success, so nothing returns yet. ATFStartFollow
            // then gets all five arguments, and its result is returned with activeID back at -1.
            case 1:
            {
				// When init is false the whole init chain is skipped and the case goes directly to
				// the tick chain.
				if (init)
				{
					// The else-if chain calls at most one initializer. A set five-argument
					// delegate hides the sender-only delegate and the agent method, even if those
					// exist too.
					if (AIFStartFollow != null)
					{
                        // Only Failure stops the call here. Success or Running from an initializer
                        // is thrown away, and the same call continues into the tick chain.
                        if (AIFStartFollow(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            // Reset before leaving so activeID does not keep naming this node once
                            // control is back with the caller.
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (AIFSStartFollow != null)
					{
                        if (AIFSStartFollow(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        // The cast cannot fail because of the preceding is test. agent is also
                        // passed as an argument, so the method receives it both as its receiver
                        // and as a parameter. If agent is another IAgent type, or null, and no
                        // init delegate is set, the init step is skipped without any failure.
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitStartFollowAction(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				// The tick chain checks four sources and stops at the first one present. It has a
				// parameterless variant that the init chain lacks. The chosen handler's result,
				// including Running, is returned unchanged.
				if (ATFStartFollow != null)
				{
                    BehaveResult retval = ATFStartFollow(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (ATFSStartFollow != null)
				{
                    // The sender-only variant gets just the calling tree; the string, float, agent
                    // and data arguments are not forwarded.
                    BehaveResult retval = ATFSStartFollow(sender);
                    activeID = -1;
                    return retval;
				}
				else if (ATFPStartFollow != null)
				{
                    // The parameterless variant receives none of the call's arguments.
                    BehaveResult retval = ATFPStartFollow();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    // This is the last handler tried for this id before control falls out of the
                    // switch.
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickStartFollowAction(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				// Reached only when no tick delegate is set and the agent is not
				// BABehaveLibrary_ZombieMeleeAgent. Control then goes to agent.Tick with the same
				// init flag. Example: AIFStartFollow set, no ATF*StartFollow, agent of another
				// type, init true. AIFStartFollow runs first, and agent.Tick(sender, true) then
				// runs too.
				break;
			}
            // Trace for id 2 with init false: the AIF*TurnAtTarget delegates are not touched. If
            // ATFTurnAtTarget is null and ATFSTurnAtTarget is set, ATFSTurnAtTarget(sender)
            // decides the result.
            case 2:
            {
				if (init)
				{
					if (AIFTurnAtTarget != null)
					{
                        if (AIFTurnAtTarget(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (AIFSTurnAtTarget != null)
					{
                        if (AIFSTurnAtTarget(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitTurnAtTargetAction(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				if (ATFTurnAtTarget != null)
				{
                    BehaveResult retval = ATFTurnAtTarget(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (ATFSTurnAtTarget != null)
				{
                    BehaveResult retval = ATFSTurnAtTarget(sender);
                    activeID = -1;
                    return retval;
				}
				else if (ATFPTurnAtTarget != null)
				{
                    BehaveResult retval = ATFPTurnAtTarget();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickTurnAtTargetAction(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				break;
			}
            // Trace for id 3 with init true: AIFAttack null, AIFSAttack returns Running, so
            // execution continues. ATFAttack and ATFSAttack are null, so ATFPAttack() is called.
            // Its Success is returned and activeID ends at -1.
            case 3:
            {
				if (init)
				{
					if (AIFAttack != null)
					{
                        if (AIFAttack(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (AIFSAttack != null)
					{
                        if (AIFSAttack(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitAttackAction(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				if (ATFAttack != null)
				{
                    BehaveResult retval = ATFAttack(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (ATFSAttack != null)
				{
                    BehaveResult retval = ATFSAttack(sender);
                    activeID = -1;
                    return retval;
				}
				else if (ATFPAttack != null)
				{
                    BehaveResult retval = ATFPAttack();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickAttackAction(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				break;
			}
            // Trace for id 4 with init true where AIFStandUP returns Failure: the method returns
            // Failure at once. No tick handler for this id runs, and agent.Tick is not called.
            case 4:
            {
				if (init)
				{
					if (AIFStandUP != null)
					{
                        // Failure is the only result from this initializer that matters to the
                        // caller. A Running result here is not reported; whatever the tick handler
                        // returns is reported instead.
                        if (AIFStandUP(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (AIFSStandUP != null)
					{
                        if (AIFSStandUP(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitStandUPAction(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				if (ATFStandUP != null)
				{
                    BehaveResult retval = ATFStandUP(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (ATFSStandUP != null)
				{
                    BehaveResult retval = ATFSStandUP(sender);
                    activeID = -1;
                    return retval;
				}
				else if (ATFPStandUP != null)
				{
                    BehaveResult retval = ATFPStandUP();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickStandUPAction(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				break;
			}
            // Trace for id 5 with both AIFCharge and AIFSCharge set: only AIFCharge is called.
            // AIFSCharge stays unused for as long as AIFCharge is non-null.
            case 5:
            {
				if (init)
				{
					if (AIFCharge != null)
					{
                        if (AIFCharge(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (AIFSCharge != null)
					{
                        if (AIFSCharge(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        // Like every agent-method fallback, this one receives sender,
                        // stringParameter, floatParameter, agent and data, the same arguments as
                        // the five-argument delegate.
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitChargeAction(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				if (ATFCharge != null)
				{
                    BehaveResult retval = ATFCharge(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (ATFSCharge != null)
				{
                    BehaveResult retval = ATFSCharge(sender);
                    activeID = -1;
                    return retval;
				}
				else if (ATFPCharge != null)
				{
                    BehaveResult retval = ATFPCharge();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickChargeAction(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				break;
			}
            // Trace for id 6 with init true, no DoNothing delegates and a
            // BABehaveLibrary_ZombieMeleeAgent: InitDoNothingAction runs, and then
            // TickDoNothingAction runs in the same call and supplies the result.
            case 6:
            {
				if (init)
				{
					if (AIFDoNothing != null)
					{
                        if (AIFDoNothing(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (AIFSDoNothing != null)
					{
                        if (AIFSDoNothing(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        // If this agent method returns Failure, TickDoNothingAction is not called
                        // for this tick.
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitDoNothingAction(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				if (ATFDoNothing != null)
				{
                    BehaveResult retval = ATFDoNothing(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (ATFSDoNothing != null)
				{
                    BehaveResult retval = ATFSDoNothing(sender);
                    activeID = -1;
                    return retval;
				}
				else if (ATFPDoNothing != null)
				{
                    BehaveResult retval = ATFPDoNothing();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickDoNothingAction(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				break;
			}
            // Trace for id 7 with init false, no MoveToPOI delegates and an agent of another type:
            // nothing in this case runs. The break leads to agent.Tick(sender, false).
            case 7:
            {
				if (init)
				{
					if (AIFMoveToPOI != null)
					{
                        if (AIFMoveToPOI(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (AIFSMoveToPOI != null)
					{
                        if (AIFSMoveToPOI(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitMoveToPOIAction(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				// The init and tick chains choose their sources independently. An init handled by
				// a delegate can be followed by a tick handled by the agent method, or the other
				// way round.
				if (ATFMoveToPOI != null)
				{
                    BehaveResult retval = ATFMoveToPOI(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (ATFSMoveToPOI != null)
				{
                    BehaveResult retval = ATFSMoveToPOI(sender);
                    activeID = -1;
                    return retval;
				}
				else if (ATFPMoveToPOI != null)
				{
                    BehaveResult retval = ATFPMoveToPOI();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickMoveToPOIAction(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				break;
			}
            // Trace for id 8 where only AIFHandlePOI is set and the agent is
            // BABehaveLibrary_ZombieMeleeAgent, init true: AIFHandlePOI runs and
            // InitHandlePOIAction is skipped. The tick still comes from TickHandlePOIAction,
            // because no tick delegate is set.
            case 8:
            {
				if (init)
				{
					if (AIFHandlePOI != null)
					{
                        if (AIFHandlePOI(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (AIFSHandlePOI != null)
					{
                        if (AIFSHandlePOI(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitHandlePOIAction(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				if (ATFHandlePOI != null)
				{
                    BehaveResult retval = ATFHandlePOI(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (ATFSHandlePOI != null)
				{
                    BehaveResult retval = ATFSHandlePOI(sender);
                    activeID = -1;
                    return retval;
				}
				else if (ATFPHandlePOI != null)
				{
                    BehaveResult retval = ATFPHandlePOI();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickHandlePOIAction(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				break;
			}
            // Trace for id 9 with ATFPJump set and a BABehaveLibrary_ZombieMeleeAgent: ATFPJump()
            // wins and TickJumpAction is never called. A set delegate always hides the agent
            // method.
            case 9:
            {
				if (init)
				{
					if (AIFJump != null)
					{
                        if (AIFJump(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (AIFSJump != null)
					{
                        if (AIFSJump(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitJumpAction(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				if (ATFJump != null)
				{
                    BehaveResult retval = ATFJump(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (ATFSJump != null)
				{
                    BehaveResult retval = ATFSJump(sender);
                    activeID = -1;
                    return retval;
				}
				else if (ATFPJump != null)
				{
                    BehaveResult retval = ATFPJump();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickJumpAction(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				break;
			}
            // This is the last id that calls Action methods. Id 11 has no case, so a tick for 11
            // ends at agent.Tick.
            case 10:
            {
				if (init)
				{
					if (AIFScream != null)
					{
                        if (AIFScream(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (AIFSScream != null)
					{
                        if (AIFSScream(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitScreamAction(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				if (ATFScream != null)
				{
                    BehaveResult retval = ATFScream(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (ATFSScream != null)
				{
                    BehaveResult retval = ATFSScream(sender);
                    activeID = -1;
                    return retval;
				}
				else if (ATFPScream != null)
				{
                    BehaveResult retval = ATFPScream();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickScreamAction(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				// As in the other cases, this break leads to the fallback, and the init flag
				// passed there is the caller's original one, not changed by any initializer
				// result.
				break;
			}
            // Ids 12–19 use the same dispatch: DIF/DIFS delegates or Init…Decorator for init,
            // DTF/DTFS/DTFP delegates or Tick…Decorator for the tick. The switch treats them no
            // differently from the action ids, and their result is returned directly.
            case 12:
            {
				if (init)
				{
					if (DIFIsFar != null)
					{
                        if (DIFIsFar(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (DIFSIsFar != null)
					{
                        if (DIFSIsFar(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        // An agent-method initializer is reached here only when both DIFIsFar and
                        // DIFSIsFar are null.
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitIsFarDecorator(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				if (DTFIsFar != null)
				{
                    BehaveResult retval = DTFIsFar(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (DTFSIsFar != null)
				{
                    BehaveResult retval = DTFSIsFar(sender);
                    activeID = -1;
                    return retval;
				}
				else if (DTFPIsFar != null)
				{
                    BehaveResult retval = DTFPIsFar();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickIsFarDecorator(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				break;
			}
            // Trace for id 13 with init true where DIFIsNear returns Failure: Failure is returned,
            // and DTFIsNear and TickIsNearDecorator are not asked.
            case 13:
            {
				if (init)
				{
					if (DIFIsNear != null)
					{
                        if (DIFIsNear(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (DIFSIsNear != null)
					{
                        if (DIFSIsNear(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitIsNearDecorator(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				// With init false, this chain is the whole of the work for id 13.
				if (DTFIsNear != null)
				{
                    BehaveResult retval = DTFIsNear(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (DTFSIsNear != null)
				{
                    BehaveResult retval = DTFSIsNear(sender);
                    activeID = -1;
                    return retval;
				}
				else if (DTFPIsNear != null)
				{
                    BehaveResult retval = DTFPIsNear();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickIsNearDecorator(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				break;
			}
            // Trace for id 14 with init true and DIFSHasGoodRotation returning Success, no DTF
            // delegates, and a BABehaveLibrary_ZombieMeleeAgent: the result comes from
            // TickHasGoodRotationDecorator.
            case 14:
            {
				if (init)
				{
					if (DIFHasGoodRotation != null)
					{
                        if (DIFHasGoodRotation(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (DIFSHasGoodRotation != null)
					{
                        if (DIFSHasGoodRotation(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitHasGoodRotationDecorator(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				if (DTFHasGoodRotation != null)
				{
                    BehaveResult retval = DTFHasGoodRotation(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (DTFSHasGoodRotation != null)
				{
                    BehaveResult retval = DTFSHasGoodRotation(sender);
                    activeID = -1;
                    return retval;
				}
				else if (DTFPHasGoodRotation != null)
				{
                    BehaveResult retval = DTFPHasGoodRotation();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    // The result of TickHasGoodRotationDecorator is returned as is; this method
                    // does not turn it into Success or Failure.
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickHasGoodRotationDecorator(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				break;
			}
            // Trace for id 15 with only DTFSCanJump set and init true: no initializer is found, so
            // none runs. DTFSCanJump(sender) supplies the result.
            case 15:
            {
				if (init)
				{
					if (DIFCanJump != null)
					{
                        if (DIFCanJump(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (DIFSCanJump != null)
					{
                        if (DIFSCanJump(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitCanJumpDecorator(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				// The first non-null tick delegate here ends the call, whatever result it gives.
				if (DTFCanJump != null)
				{
                    BehaveResult retval = DTFCanJump(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (DTFSCanJump != null)
				{
                    BehaveResult retval = DTFSCanJump(sender);
                    activeID = -1;
                    return retval;
				}
				else if (DTFPCanJump != null)
				{
                    BehaveResult retval = DTFPCanJump();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickCanJumpDecorator(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				break;
			}
            // For id 16, an agent of another type with no WantStandUP delegates gets its own Tick,
            // as in the action cases.
            case 16:
            {
				if (init)
				{
					if (DIFWantStandUP != null)
					{
                        if (DIFWantStandUP(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (DIFSWantStandUP != null)
					{
                        if (DIFSWantStandUP(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitWantStandUPDecorator(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				if (DTFWantStandUP != null)
				{
                    BehaveResult retval = DTFWantStandUP(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (DTFSWantStandUP != null)
				{
                    BehaveResult retval = DTFSWantStandUP(sender);
                    activeID = -1;
                    return retval;
				}
				else if (DTFPWantStandUP != null)
				{
                    BehaveResult retval = DTFPWantStandUP();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    // Reached only when DTFWantStandUP, DTFSWantStandUP and DTFPWantStandUP are
                    // all null.
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickWantStandUPDecorator(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				break;
			}
            // For id 17, only one initializer and one tick handler run per call, however many of
            // the CanCharge delegates are set.
            case 17:
            {
				if (init)
				{
					if (DIFCanCharge != null)
					{
                        if (DIFCanCharge(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (DIFSCanCharge != null)
					{
                        if (DIFSCanCharge(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitCanChargeDecorator(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				// The five-argument tick delegate outranks the sender-only and parameterless ones,
				// and the agent method as well.
				if (DTFCanCharge != null)
				{
                    BehaveResult retval = DTFCanCharge(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (DTFSCanCharge != null)
				{
                    BehaveResult retval = DTFSCanCharge(sender);
                    activeID = -1;
                    return retval;
				}
				else if (DTFPCanCharge != null)
				{
                    BehaveResult retval = DTFPCanCharge();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickCanChargeDecorator(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				break;
			}
            // For id 18, CanAttack follows the same init-then-tick order. A Failure from an init
            // handler returns before any tick handler for this id is called.
            case 18:
            {
				if (init)
				{
					if (DIFCanAttack != null)
					{
                        if (DIFCanAttack(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (DIFSCanAttack != null)
					{
                        if (DIFSCanAttack(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitCanAttackDecorator(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				if (DTFCanAttack != null)
				{
                    // The delegate receives the same agent that the type test below would check,
                    // so it can use the agent whatever its type.
                    BehaveResult retval = DTFCanAttack(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (DTFSCanAttack != null)
				{
                    BehaveResult retval = DTFSCanAttack(sender);
                    activeID = -1;
                    return retval;
				}
				else if (DTFPCanAttack != null)
				{
                    BehaveResult retval = DTFPCanAttack();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickCanAttackDecorator(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				break;
			}
            // This is the highest id with a case. Ticks for 20 or above fall through to
            // agent.Tick.
            case 19:
            {
				if (init)
				{
					if (DIFCanIdle != null)
					{
                        if (DIFCanIdle(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (DIFSCanIdle != null)
					{
                        if (DIFSCanIdle(sender) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
					else if (agent is BABehaveLibrary_ZombieMeleeAgent)
					{
                        if (((BABehaveLibrary_ZombieMeleeAgent)(agent)).InitCanIdleDecorator(sender, stringParameter, floatParameter, agent, data) == BehaveResult.Failure)
						{
                            activeID = -1;
                            return BehaveResult.Failure;
						}
					}
				}

				if (DTFCanIdle != null)
				{
                    BehaveResult retval = DTFCanIdle(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}
				else if (DTFSCanIdle != null)
				{
                    BehaveResult retval = DTFSCanIdle(sender);
                    activeID = -1;
                    return retval;
				}
				else if (DTFPCanIdle != null)
				{
                    BehaveResult retval = DTFPCanIdle();
                    activeID = -1;
                    return retval;
				}
				else if (agent is BABehaveLibrary_ZombieMeleeAgent)
				{
                    // This is the last specific handler tried before control leaves the switch.
                    BehaveResult retval = ((BABehaveLibrary_ZombieMeleeAgent)(agent)).TickCanIdleDecorator(sender, stringParameter, floatParameter, agent, data);
                    activeID = -1;
                    return retval;
				}

				break;
			}
        }
		
		// Reached for unlisted ids, and for listed ids whose tick chain found nothing. Only sender
		// and init are passed on. stringParameter, floatParameter and data are not forwarded.
		BehaveResult retVal = agent.Tick(sender, init);
		// Reset here as on every other exit, so activeID is -1 once TickAgent returns normally.
		activeID = -1;
		return retVal;
	}
}
