/*
 * Stores forward delegates for tree nodes, picked by integer ID, on a partial Tree subclass. Each
 * node has three slots per kind of forward: one plain slot, one "S" slot and one "P" slot. Each
 * setter writes its own slot and, when the value is non-null, clears that node's other two slots,
 * so at most one variant stays live. IDs 1 to 10 go to fields with an A prefix, 12 to 19 to fields
 * with a D prefix, and any other ID, including 11, is only logged.
 */
using Behave.Runtime;


public partial class BTBehaveLibraryC0T0 : Tree
{
	/// <summary>
	/// Registers a ResetForwardShort for node id in its ARFS or DRFS slot. Because SetResetForward
	/// is overloaded on delegate type, a caller passing a literal null has to cast it to pick this
	/// overload.
	/// </summary>
	public override void SetResetForward (int id, ResetForwardShort reset)
	{
		// Each case follows the same pattern, so a new node ID needs a case here and in both other
		// setters, or it falls through to the logged default.
		switch (id)
		{
			case 1:
				// Example: SetResetForward(3, shortReset) sets ARFSAttack and clears ARFAttack and
				// ARFPAttack; a null ResetForwardShort for ID 3 clears only ARFSAttack.
				ARFSStartFollow = reset;
				// The null checks mean a null clears only this slot, so clearing one variant never
				// wipes a sibling that is still in use.
				if (reset != null) ARFStartFollow = null;
				if (reset != null) ARFPStartFollow = null;
				break;

			case 2:
				ARFSTurnAtTarget = reset;
				if (reset != null) ARFTurnAtTarget = null;
				if (reset != null) ARFPTurnAtTarget = null;
				break;

			case 3:
				ARFSAttack = reset;
				if (reset != null) ARFAttack = null;
				if (reset != null) ARFPAttack = null;
				break;

			case 4:
				ARFSStandUP = reset;
				if (reset != null) ARFStandUP = null;
				if (reset != null) ARFPStandUP = null;
				break;

			case 5:
				ARFSCharge = reset;
				if (reset != null) ARFCharge = null;
				if (reset != null) ARFPCharge = null;
				break;

			case 6:
				ARFSDoNothing = reset;
				if (reset != null) ARFDoNothing = null;
				if (reset != null) ARFPDoNothing = null;
				break;

			case 7:
				ARFSMoveToPOI = reset;
				if (reset != null) ARFMoveToPOI = null;
				if (reset != null) ARFPMoveToPOI = null;
				break;

			case 8:
				ARFSHandlePOI = reset;
				if (reset != null) ARFHandlePOI = null;
				if (reset != null) ARFPHandlePOI = null;
				break;

			case 9:
				ARFSJump = reset;
				if (reset != null) ARFJump = null;
				if (reset != null) ARFPJump = null;
				break;

			case 10:
				ARFSScream = reset;
				if (reset != null) ARFScream = null;
				if (reset != null) ARFPScream = null;
				break;


			// IDs 12 to 19 map to the D-prefixed fields with the same three-slot rule as the
			// A-prefixed ones.
			case 12:
				DRFSIsFar = reset;
				if (reset != null) DRFIsFar = null;
				if (reset != null) DRFPIsFar = null;
				break;

			case 13:
				DRFSIsNear = reset;
				if (reset != null) DRFIsNear = null;
				if (reset != null) DRFPIsNear = null;
				break;

			case 14:
				DRFSHasGoodRotation = reset;
				if (reset != null) DRFHasGoodRotation = null;
				if (reset != null) DRFPHasGoodRotation = null;
				break;

			case 15:
				DRFSCanJump = reset;
				if (reset != null) DRFCanJump = null;
				if (reset != null) DRFPCanJump = null;
				break;

			case 16:
				DRFSWantStandUP = reset;
				if (reset != null) DRFWantStandUP = null;
				if (reset != null) DRFPWantStandUP = null;
				break;

			case 17:
				DRFSCanCharge = reset;
				if (reset != null) DRFCanCharge = null;
				if (reset != null) DRFPCanCharge = null;
				break;

			case 18:
				DRFSCanAttack = reset;
				if (reset != null) DRFCanAttack = null;
				if (reset != null) DRFPCanAttack = null;
				break;

			case 19:
				DRFSCanIdle = reset;
				if (reset != null) DRFCanIdle = null;
				if (reset != null) DRFPCanIdle = null;
				break;

			default:
				// Unknown IDs are not thrown on; the call logs the ID with the IsAction and
				// IsDecorator results and leaves every field unchanged.
				Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaveLibrary.IsAction(id) + ", IsDecorator: " + BLBehaveLibrary.IsDecorator(id) + ".");
				break;
		}
	}

	/// <summary>
	/// Registers a TickForwardProperty in the node's ATFP or DTFP slot and, when it is non-null,
	/// clears the plain and S tick slots. Only the tick fields are touched; the reset slots for the
	/// same ID stay as they were.
	/// </summary>
	public override void SetTickForward (int id, TickForwardProperty tick)
	{
		switch (id)
		{
			case 1:
				// A later non-null call for the same ID replaces the earlier variant, so whichever
				// setter runs last decides the live tick forward.
				ATFPStartFollow = tick;
				if (tick != null) ATFStartFollow = null;
				if (tick != null) ATFSStartFollow = null;
				break;

			case 2:
				ATFPTurnAtTarget = tick;
				if (tick != null) ATFTurnAtTarget = null;
				if (tick != null) ATFSTurnAtTarget = null;
				break;

			case 3:
				ATFPAttack = tick;
				if (tick != null) ATFAttack = null;
				if (tick != null) ATFSAttack = null;
				break;

			case 4:
				ATFPStandUP = tick;
				if (tick != null) ATFStandUP = null;
				if (tick != null) ATFSStandUP = null;
				break;

			case 5:
				ATFPCharge = tick;
				if (tick != null) ATFCharge = null;
				if (tick != null) ATFSCharge = null;
				break;

			case 6:
				ATFPDoNothing = tick;
				if (tick != null) ATFDoNothing = null;
				if (tick != null) ATFSDoNothing = null;
				break;

			case 7:
				ATFPMoveToPOI = tick;
				if (tick != null) ATFMoveToPOI = null;
				if (tick != null) ATFSMoveToPOI = null;
				break;

			case 8:
				ATFPHandlePOI = tick;
				if (tick != null) ATFHandlePOI = null;
				if (tick != null) ATFSHandlePOI = null;
				break;

			case 9:
				ATFPJump = tick;
				if (tick != null) ATFJump = null;
				if (tick != null) ATFSJump = null;
				break;

			case 10:
				ATFPScream = tick;
				if (tick != null) ATFScream = null;
				if (tick != null) ATFSScream = null;
				break;


			// Same rule for the D-prefixed tick slots; for example, ID 12 with a non-null tick
			// leaves only DTFPIsFar set among the IsFar tick fields.
			case 12:
				DTFPIsFar = tick;
				if (tick != null) DTFIsFar = null;
				if (tick != null) DTFSIsFar = null;
				break;

			case 13:
				DTFPIsNear = tick;
				if (tick != null) DTFIsNear = null;
				if (tick != null) DTFSIsNear = null;
				break;

			case 14:
				DTFPHasGoodRotation = tick;
				if (tick != null) DTFHasGoodRotation = null;
				if (tick != null) DTFSHasGoodRotation = null;
				break;

			case 15:
				DTFPCanJump = tick;
				if (tick != null) DTFCanJump = null;
				if (tick != null) DTFSCanJump = null;
				break;

			case 16:
				DTFPWantStandUP = tick;
				if (tick != null) DTFWantStandUP = null;
				if (tick != null) DTFSWantStandUP = null;
				break;

			case 17:
				DTFPCanCharge = tick;
				if (tick != null) DTFCanCharge = null;
				if (tick != null) DTFSCanCharge = null;
				break;

			case 18:
				DTFPCanAttack = tick;
				if (tick != null) DTFCanAttack = null;
				if (tick != null) DTFSCanAttack = null;
				break;

			case 19:
				DTFPCanIdle = tick;
				if (tick != null) DTFCanIdle = null;
				if (tick != null) DTFSCanIdle = null;
				break;

			default:
				// Logs the same details as the reset setters, but leaves every tick field
				// unchanged.
				Resources.LogError("Unable to register tick forward for ID " + id + " - IsAction: " + BLBehaveLibrary.IsAction(id) + ", IsDecorator: " + BLBehaveLibrary.IsDecorator(id) + ".");
				break;
		}
	}

	/// <summary>
	/// Writes the P reset slot and clears the plain and S reset slots. It mirrors the
	/// ResetForwardShort overload above, so after either overload runs with a non-null value that
	/// node has exactly one reset slot set.
	/// </summary>
	public override void SetResetForward (int id, ResetForwardProperty reset)
	{
		switch (id)
		{
			case 1:
				// Example: after SetResetForward(1, shortReset), a call SetResetForward(1,
				// propertyReset) sets ARFPStartFollow and nulls ARFSStartFollow.
				ARFPStartFollow = reset;
				if (reset != null) ARFStartFollow = null;
				if (reset != null) ARFSStartFollow = null;
				break;

			case 2:
				ARFPTurnAtTarget = reset;
				if (reset != null) ARFTurnAtTarget = null;
				if (reset != null) ARFSTurnAtTarget = null;
				break;

			case 3:
				ARFPAttack = reset;
				if (reset != null) ARFAttack = null;
				if (reset != null) ARFSAttack = null;
				break;

			case 4:
				ARFPStandUP = reset;
				if (reset != null) ARFStandUP = null;
				if (reset != null) ARFSStandUP = null;
				break;

			case 5:
				ARFPCharge = reset;
				if (reset != null) ARFCharge = null;
				if (reset != null) ARFSCharge = null;
				break;

			case 6:
				ARFPDoNothing = reset;
				if (reset != null) ARFDoNothing = null;
				if (reset != null) ARFSDoNothing = null;
				break;

			case 7:
				ARFPMoveToPOI = reset;
				if (reset != null) ARFMoveToPOI = null;
				if (reset != null) ARFSMoveToPOI = null;
				break;

			case 8:
				ARFPHandlePOI = reset;
				if (reset != null) ARFHandlePOI = null;
				if (reset != null) ARFSHandlePOI = null;
				break;

			case 9:
				ARFPJump = reset;
				if (reset != null) ARFJump = null;
				if (reset != null) ARFSJump = null;
				break;

			case 10:
				ARFPScream = reset;
				if (reset != null) ARFScream = null;
				if (reset != null) ARFSScream = null;
				break;


			// ID 12 here clears DRFSIsFar, undoing a ResetForwardShort that the other overload may
			// have stored for the same node.
			case 12:
				DRFPIsFar = reset;
				if (reset != null) DRFIsFar = null;
				if (reset != null) DRFSIsFar = null;
				break;

			case 13:
				DRFPIsNear = reset;
				if (reset != null) DRFIsNear = null;
				if (reset != null) DRFSIsNear = null;
				break;

			case 14:
				DRFPHasGoodRotation = reset;
				if (reset != null) DRFHasGoodRotation = null;
				if (reset != null) DRFSHasGoodRotation = null;
				break;

			case 15:
				DRFPCanJump = reset;
				if (reset != null) DRFCanJump = null;
				if (reset != null) DRFSCanJump = null;
				break;

			case 16:
				DRFPWantStandUP = reset;
				if (reset != null) DRFWantStandUP = null;
				if (reset != null) DRFSWantStandUP = null;
				break;

			case 17:
				DRFPCanCharge = reset;
				if (reset != null) DRFCanCharge = null;
				if (reset != null) DRFSCanCharge = null;
				break;

			case 18:
				DRFPCanAttack = reset;
				if (reset != null) DRFCanAttack = null;
				if (reset != null) DRFSCanAttack = null;
				break;

			case 19:
				DRFPCanIdle = reset;
				if (reset != null) DRFCanIdle = null;
				if (reset != null) DRFSCanIdle = null;
				break;

			// Any ID not matched above, including 11, leaves all reset fields untouched and only
			// logs the error.
			default:
				Resources.LogError("Unable to register reset forward for ID " + id + " - IsAction: " + BLBehaveLibrary.IsAction(id) + ", IsDecorator: " + BLBehaveLibrary.IsDecorator(id) + ".");
				break;
		}
	}
}
