/*
 * Drives one behaviour tree for an agent and exposes its state to the Behave runtime. The
 * constructors run in this order: reset the tracking fields, initialise the runtime core, call
 * Init with the agent, and call ReflectForwards only when asked. Tick records the caller's context
 * and the current time, then hands control to Tick4. When Tick4 returns anything other than
 * Running and the caller is this same tree, Tick calls Reset, which clears the tracking state and
 * passes on to Reset4. The many delegate fields and per-node flags are state shared with Tick4,
 * Reset4 and Init.
 */
using System;
using UnityEngine;
using Behave.Runtime;
using static BLBehaveLibrary;
public partial class BTBehaveLibraryC0T0 : Behave.Runtime.Tree { // Tree: ZombieMelee.Zombie1Tree
    /// <summary>
    /// Stamped from Behave.Runtime.Resources.Time at the start of every Tick, before Tick4 runs,
    /// and reported unchanged through LastTickTime; Reset does not clear it.
    /// </summary>
    private float lastTickTime = 0;
    /// <summary>
    /// Stays -1 until one of the LastTickedAction or LastTickedDecorator setters runs, then holds
    /// that setter's value cast to int; Reset does not clear it.
    /// </summary>
    private int lastTicked = -1;
    /// <summary>
    /// Reported through TickInit.
    /// </summary>
    private bool m_Init = false;
    /// <summary>
    /// Each action has the same eight delegate fields: two TickForward, two TickForwardShort, one
    /// TickForwardProperty, and one each of ResetForward, ResetForwardShort and
    /// ResetForwardProperty. They follow one name pattern per action, so adding an action means
    /// adding all eight.
    /// </summary>
    private TickForward AIFStartFollow;
    private TickForwardShort AIFSStartFollow;
    private TickForward ATFStartFollow;
    private TickForwardShort ATFSStartFollow;
    private TickForwardProperty ATFPStartFollow;
    private ResetForward ARFStartFollow;
    private ResetForwardShort ARFSStartFollow;
    private ResetForwardProperty ARFPStartFollow;
    private TickForward AIFTurnAtTarget;
    private TickForwardShort AIFSTurnAtTarget;
    private TickForward ATFTurnAtTarget;
    private TickForwardShort ATFSTurnAtTarget;
    private TickForwardProperty ATFPTurnAtTarget;
    private ResetForward ARFTurnAtTarget;
    private ResetForwardShort ARFSTurnAtTarget;
    private ResetForwardProperty ARFPTurnAtTarget;
    private TickForward AIFAttack;
    private TickForwardShort AIFSAttack;
    private TickForward ATFAttack;
    private TickForwardShort ATFSAttack;
    private TickForwardProperty ATFPAttack;
    private ResetForward ARFAttack;
    private ResetForwardShort ARFSAttack;
    private ResetForwardProperty ARFPAttack;
    private TickForward AIFStandUP;
    private TickForwardShort AIFSStandUP;
    private TickForward ATFStandUP;
    private TickForwardShort ATFSStandUP;
    private TickForwardProperty ATFPStandUP;
    private ResetForward ARFStandUP;
    private ResetForwardShort ARFSStandUP;
    private ResetForwardProperty ARFPStandUP;
    private TickForward AIFCharge;
    private TickForwardShort AIFSCharge;
    private TickForward ATFCharge;
    private TickForwardShort ATFSCharge;
    private TickForwardProperty ATFPCharge;
    private ResetForward ARFCharge;
    private ResetForwardShort ARFSCharge;
    private ResetForwardProperty ARFPCharge;
    private TickForward AIFDoNothing;
    private TickForwardShort AIFSDoNothing;
    private TickForward ATFDoNothing;
    private TickForwardShort ATFSDoNothing;
    private TickForwardProperty ATFPDoNothing;
    private ResetForward ARFDoNothing;
    private ResetForwardShort ARFSDoNothing;
    private ResetForwardProperty ARFPDoNothing;
    private TickForward AIFMoveToPOI;
    private TickForwardShort AIFSMoveToPOI;
    private TickForward ATFMoveToPOI;
    private TickForwardShort ATFSMoveToPOI;
    private TickForwardProperty ATFPMoveToPOI;
    private ResetForward ARFMoveToPOI;
    private ResetForwardShort ARFSMoveToPOI;
    private ResetForwardProperty ARFPMoveToPOI;
    private TickForward AIFHandlePOI;
    private TickForwardShort AIFSHandlePOI;
    private TickForward ATFHandlePOI;
    private TickForwardShort ATFSHandlePOI;
    private TickForwardProperty ATFPHandlePOI;
    private ResetForward ARFHandlePOI;
    private ResetForwardShort ARFSHandlePOI;
    private ResetForwardProperty ARFPHandlePOI;
    private TickForward AIFJump;
    private TickForwardShort AIFSJump;
    private TickForward ATFJump;
    private TickForwardShort ATFSJump;
    private TickForwardProperty ATFPJump;
    private ResetForward ARFJump;
    private ResetForwardShort ARFSJump;
    private ResetForwardProperty ARFPJump;
    private TickForward AIFScream;
    private TickForwardShort AIFSScream;
    private TickForward ATFScream;
    private TickForwardShort ATFSScream;
    private TickForwardProperty ATFPScream;
    private ResetForward ARFScream;
    private ResetForwardShort ARFSScream;
    private ResetForwardProperty ARFPScream;
    /// <summary>
    /// Decorators use the same eight-field delegate pattern as actions, with names starting with D
    /// instead of A.
    /// </summary>
    private TickForward DIFIsFar;
    private TickForwardShort DIFSIsFar;
    private TickForward DTFIsFar;
    private TickForwardShort DTFSIsFar;
    private TickForwardProperty DTFPIsFar;
    private ResetForward DRFIsFar;
    private ResetForwardShort DRFSIsFar;
    private ResetForwardProperty DRFPIsFar;
    private TickForward DIFIsNear;
    private TickForwardShort DIFSIsNear;
    private TickForward DTFIsNear;
    private TickForwardShort DTFSIsNear;
    private TickForwardProperty DTFPIsNear;
    private ResetForward DRFIsNear;
    private ResetForwardShort DRFSIsNear;
    private ResetForwardProperty DRFPIsNear;
    private TickForward DIFHasGoodRotation;
    private TickForwardShort DIFSHasGoodRotation;
    private TickForward DTFHasGoodRotation;
    private TickForwardShort DTFSHasGoodRotation;
    private TickForwardProperty DTFPHasGoodRotation;
    private ResetForward DRFHasGoodRotation;
    private ResetForwardShort DRFSHasGoodRotation;
    private ResetForwardProperty DRFPHasGoodRotation;
    private TickForward DIFCanJump;
    private TickForwardShort DIFSCanJump;
    private TickForward DTFCanJump;
    private TickForwardShort DTFSCanJump;
    private TickForwardProperty DTFPCanJump;
    private ResetForward DRFCanJump;
    private ResetForwardShort DRFSCanJump;
    private ResetForwardProperty DRFPCanJump;
    private TickForward DIFWantStandUP;
    private TickForwardShort DIFSWantStandUP;
    private TickForward DTFWantStandUP;
    private TickForwardShort DTFSWantStandUP;
    private TickForwardProperty DTFPWantStandUP;
    private ResetForward DRFWantStandUP;
    private ResetForwardShort DRFSWantStandUP;
    private ResetForwardProperty DRFPWantStandUP;
    private TickForward DIFCanCharge;
    private TickForwardShort DIFSCanCharge;
    private TickForward DTFCanCharge;
    private TickForwardShort DTFSCanCharge;
    private TickForwardProperty DTFPCanCharge;
    private ResetForward DRFCanCharge;
    private ResetForwardShort DRFSCanCharge;
    private ResetForwardProperty DRFPCanCharge;
    private TickForward DIFCanAttack;
    private TickForwardShort DIFSCanAttack;
    private TickForward DTFCanAttack;
    private TickForwardShort DTFSCanAttack;
    private TickForwardProperty DTFPCanAttack;
    private ResetForward DRFCanAttack;
    private ResetForwardShort DRFSCanAttack;
    private ResetForwardProperty DRFPCanAttack;
    private TickForward DIFCanIdle;
    private TickForwardShort DIFSCanIdle;
    private TickForward DTFCanIdle;
    private TickForwardShort DTFSCanIdle;
    private TickForwardProperty DTFPCanIdle;
    private ResetForward DRFCanIdle;
    private ResetForwardShort DRFSCanIdle;
    private ResetForwardProperty DRFPCanIdle;
    /// <summary>
    /// Per-node run state kept between ticks. The int fields start at -1; idx4, idx13, idx20 and idx24 at 0.
    /// </summary>
    private bool rst0 = false;
    private bool rst1 = false;
    /// <summary>
    /// Node 2 has these two bool fields in addition to its rst flag, and it has no init flag.
    /// </summary>
    private bool comp2_0 = false;
    private bool comp2_1 = false;
    private bool rst2 = false;
    private bool rst3 = false;
    private int idx4 = 0;
    private bool rst4 = false;
    private bool rst5 = false;
    private bool rst6 = false;
    private bool rst7 = false;
    private bool rst8 = false;
    private bool rst9 = false;
    private bool rst10 = false;
    private bool rst11 = false;
    private bool rst12 = false;
    private int idx13 = 0;
    private bool rst13 = false;
    private bool rst14 = false;
    private bool rst15 = false;
    private int idx16 = -1;
    private bool rst16 = false;
    private bool rst17 = false;
    private bool rst18 = false;
    private bool rst19 = false;
    private int idx20 = 0;
    private bool rst20 = false;
    private int idx21 = -1;
    private bool rst21 = false;
    private bool rst22 = false;
    private bool rst23 = false;
    private int idx24 = 0;
    private bool rst24 = false;
    private bool rst25 = false;
    private bool rst26 = false;
    /// <summary>
    /// Sets the same start values as the field initialisers, so the object starts in the same state
    /// even if the field defaults are changed. It does this before the runtime core and the agent
    /// are initialised.
    /// </summary>
    internal BTBehaveLibraryC0T0(Behave.Runtime.IAgent agent, bool reflectAgent) {
        activeComponent = -1;
        activeID = -1;
        activeContext = ContextType.Unknown;
        lastTickedAction = ActionType.Unknown;
        lastTickedDecorator = DecoratorType.Unknown;
        init0 = true;
        init1 = true;
        init3 = true;
        init5 = true;
        init6 = true;
        init7 = true;
        init8 = true;
        init9 = true;
        init10 = true;
        init11 = true;
        init12 = true;
        init14 = true;
        init15 = true;
        init16 = true;
        init17 = true;
        init18 = true;
        init19 = true;
        init21 = true;
        init22 = true;
        init23 = true;
        init25 = true;
        init26 = true;
        Behave.Runtime.Core.Init();
        Init(agent);
        // Only the IAgent overload passes true here. The overload typed to the zombie melee agent
        // passes false and skips ReflectForwards.
        if (reflectAgent) {
            ReflectForwards(agent);
        }
    }
    /// <summary>
    /// Overloads are chosen from the static type of the argument. An agent held in a variable of
    /// type IAgent comes here and is reflected, even if the object is a
    /// BABehaveLibrary_ZombieMeleeAgent.
    /// </summary>
    internal BTBehaveLibraryC0T0(Behave.Runtime.IAgent agent) : this(agent, true) {}
    /// <summary>
    /// Picked whenever the argument's static type is BABehaveLibrary_ZombieMeleeAgent, because that
    /// overload is more specific than IAgent.
    /// </summary>
    internal BTBehaveLibraryC0T0(BABehaveLibrary_ZombieMeleeAgent agent) : this(agent, false) {}
    private int activeComponent = -1;
    private int activeID = -1;
    private ContextType activeContext = ContextType.Unknown;
    private ActionType lastTickedAction = ActionType.Unknown;
    private DecoratorType lastTickedDecorator = DecoratorType.Unknown;
    #pragma warning disable 0219
    /// <summary>
    /// An init flag exists for every node number from 0 to 26 except 2, 4, 13, 20 and 24. Those are
    /// the nodes that have comp or idx fields instead.
    /// </summary>
    private bool init0 = true;
    private bool init1 = true;
    private bool init3 = true;
    private bool init5 = true;
    private bool init6 = true;
    private bool init7 = true;
    private bool init8 = true;
    private bool init9 = true;
    private bool init10 = true;
    private bool init11 = true;
    private bool init12 = true;
    private bool init14 = true;
    private bool init15 = true;
    private bool init16 = true;
    private bool init17 = true;
    private bool init18 = true;
    private bool init19 = true;
    private bool init21 = true;
    private bool init22 = true;
    private bool init23 = true;
    private bool init25 = true;
    private bool init26 = true;
    #pragma warning restore 0219
    
    /// <summary>
    /// Initialises only the runtime core. It calls neither Init nor ReflectForwards, so all state
    /// comes from the field initialisers.
    /// </summary>
    internal BTBehaveLibraryC0T0() {
        Behave.Runtime.Core.Init();
    }
    //Returns the current active context
    public override int ActiveContext {
        // Returns the enum value as an int. It is Unknown (cast) before the first Tick and after
        // every Reset.
        get { return (int)activeContext; }
    }
    //Returns the frequency of this tree (ticks per second)
    public override float Frequency {
        // A fixed rate of 10 gives one tick every 0.1 seconds if the runtime follows this value.
        get { return 10f; }
    }
    //Returns the ID of the active node
    public override int ActiveID {
        get { return activeID; }
    }
    //Returns the last node that was ticked (Action or Decorator)
    public override int LastTicked {
        get { return lastTicked; }
    }
    //Returns/Sets the last behaved action
    public override int LastTickedAction {
        get { return (int)lastTickedAction; }
        // Both setters write lastTicked, so it holds whichever was set last. For example, setting
        // an action and then a decorator leaves LastTicked equal to the decorator's value.
        set { lastTickedAction = (ActionType)value; lastTicked = (int)lastTickedAction; }
    }
    //Returns/Sets the last behaved decorator
    public override int LastTickedDecorator {
        get { return (int)lastTickedDecorator; }
        set { lastTickedDecorator = (DecoratorType)value; lastTicked = (int)lastTickedDecorator; }
    }
	//Returns the time of actions and decorators
	public override float LastTickTime {
		get { return lastTickTime; }
	}
    //Returns the name of this tree
    public override string Name {
        // Matches the tree name in the class header, and ToString returns the same string.
        get { return "ZombieMelee.Zombie1Tree"; }
    }
    //Returns the name of this tree
    public override string ToString() {
        return Name;
    }
    //Returns the active component
    public override int ActiveComponent {
        get { return activeComponent; }
    }
    //Returns the initialisation state
    public override bool TickInit {
        get { return m_Init; }
    }
    //Returns this trees data size
    public override int DataSize {
        // A fixed size reported to the runtime; nothing in this class computes it from the fields.
        get { return 248; }
    }
    //Returns whether debugging data is available for this tree
    public override bool DebugAvailable {
        // With debugging reported as unavailable, the three tooltip properties below all return
        // null.
        get { return false; }
    }
    //Returns the tooltip dump for the tree
    public override object AssetData {
        get { return null; }
    }
    //Returns the tooltip dump for the active asset component
    public override object ActiveAssetComponent {
        get { return null; }
    }
    //Returns the tooltip dump for the active referenced tree
    public override object ActiveReferenceTree {
        get { return null; }
    }
    //Ticks the behaviour tree
    public override BehaveResult Tick(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // The context is copied from the sender. A tree ticked by another tree takes on that
        // tree's context, while a self-ticked tree keeps its own.
        activeContext = (ContextType)sender.ActiveContext;
        // The time is taken before Tick4, so LastTickTime gives the start of this tick, not its
        // end.
        lastTickTime = Behave.Runtime.Resources.Time;
        var __result = Tick4(agent, sender, data);
		// Node state is cleared only when the tree finished (Success or Failure) and ticked
		// itself. When another tree is the sender, this tree keeps its node state after finishing,
		// and Reset must be called separately.
		if (__result != Behave.Runtime.BehaveResult.Running) if (sender == this) { Reset(agent, sender, data); };
        return __result;
    }
    //Resets the behaviour tree
    public override void Reset(Behave.Runtime.IAgent agent, Behave.Runtime.Tree sender, object data) {
        // Clears the enums and context before Reset4 runs, but leaves lastTicked and lastTickTime
        // as they were, so LastTicked still reports the last node after a reset.
        lastTickedAction = ActionType.Unknown;
        lastTickedDecorator = DecoratorType.Unknown;
        activeContext = ContextType.Unknown;
        Reset4(agent, sender, data);
        return;
    }
}
