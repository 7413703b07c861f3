/*
 * Binds the handler members of a target object to numbered slots of this tree by reflection.
 * Eighteen regions each search the target's runtime type for public instance methods Init<Name>,
 * Tick<Name> and Reset<Name>. Each method is tried first with the parameters (Tree, string, float,
 * IAgent, object), then with a single Tree. For tick and reset only, the getter and setter of a
 * BehaveResult property named <Name> are the last resort. Every member found is wrapped with
 * Delegate.CreateDelegate on the target and passed with its slot number to SetInitForward,
 * SetTickForward or SetResetForward. Five bool flags record which form was found and are cleared
 * between regions.
 */
using System;
using System.Reflection;

using Behave.Runtime;


public partial class @BTBehaveLibraryC0T0 : Tree
{

    /// <summary>
    /// Does all binding in one pass and caches nothing, so each call repeats every lookup for all
    /// eighteen regions. A member that is absent, or has the wrong return type, is skipped without
    /// error, so a target may supply any subset of the handlers. For a slot where nothing is found,
    /// this method makes no Set call at all.
    /// </summary>
    public override void ReflectForwards(object target)
    {   
        // A null target skips the whole body: no slot receives a delegate and no exception is
        // raised.
        if (target != null)
        {
            // The runtime type is searched, not the static type of the argument, so public members
            // of the actual class are found. BindingFlags.DeclaredOnly is not passed, so public
            // instance members inherited from base classes count as well.
            Type t = target.GetType();
            // Shared by every region. Each region reassigns all three at its start, so a
            // MethodInfo found for one handler never carries over into the next.
            MethodInfo methodInit, methodTick, methodReset;
            // Holds the candidate BehaveResult property for the current region. It is only ever a
            // source for tick and reset; init is never taken from it.
            PropertyInfo propertyInit;
            // shortInit, shortTick and shortReset mark that the single-Tree overload was found.
            // binding marks that tick comes from a property getter, and writeOnly that reset comes
            // from a property setter. Together they choose which delegate type is built. Because
            // they are only ever set inside conditional branches, each must be false before a
            // region begins.
            bool shortInit = false, shortTick = false, shortReset = false, binding = false, writeOnly = false;
            
            #region StartFollow
            		
			// First choice for init is the overload taking exactly five parameters. Type.GetMethod
			// with a type array selects by parameters only and ignores the return type, which is
			// why the return type is checked on the next line.
			methodInit = t.GetMethod("InitStartFollowAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			// An init method with the right parameters but another return type, such as bool or
			// void, is treated as not found. That lets the single-Tree lookup further down have a
			// try.
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// Tick uses the same five-parameter list and the same BehaveResult return requirement
			// as init.
			methodTick = t.GetMethod("TickStartFollowAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			// Reset differs in that it must return void. For example, a ResetStartFollowAction
			// with the five parameters that returns BehaveResult is discarded here, and the search
			// moves on to the shorter overload.
			methodReset = t.GetMethod("ResetStartFollowAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			// The single-Tree overload is tried only when no usable five-parameter method exists.
			// If a target declares both overloads, the five-parameter one wins and shortInit stays
			// false.
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitStartFollowAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				// shortInit becomes true only when this fallback produced a method that returns
				// BehaveResult. Later it selects TickForwardShort instead of TickForward.
				shortInit = methodInit != null;
			}
			// A method with any other parameter count, such as TickStartFollowAction(Tree,
			// string), matches neither lookup and is never bound.
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickStartFollowAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				// When both tick lookups fail, shortTick ends false and methodTick stays null,
				// which leaves the property getter as the last remaining source.
				shortTick = methodTick != null;
			}
			// The same single-Tree fallback for reset, again demanding a void return.
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetStartFollowAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// The property must be public, non-static and of type BehaveResult, and the empty Type
			// array requires that it take no index parameters. A property of another type, or an
			// indexer, is not returned.
			propertyInit = t.GetProperty("StartFollowAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			// The property never overrides a method that was already found. It only fills tick and
			// reset where both method lookups came up empty.
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					// GetGetMethod returns a public getter or null. If the getter is missing,
					// binding is still set, but the null check before binding skips the tick.
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					// GetSetMethod returns null for a property with no public setter. A get-only
					// StartFollowAction property therefore supplies a tick but no reset, even
					// though writeOnly is set.
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// Init comes only from methods and reuses the tick delegate types, TickForward and
			// TickForwardShort.
			if(methodInit != null)
			{
				// CreateDelegate binds the instance method to target. It throws ArgumentException
				// if the method's signature does not fit the chosen delegate type, and such an
				// exception would end this call before any later region is bound.
				if(shortInit)
				{
			    	//InitStartFollowAction(short)
			        SetInitForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitStartFollowAction(Tree, string, float, IAgent, object)
			    	SetInitForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// Worked case: a target whose only StartFollow member is a property BehaveResult
			// StartFollowAction { get; set; }. Both flags, binding and writeOnly, come out true,
			// so slot 1 receives a TickForwardProperty built from the getter and a
			// ResetForwardProperty built from the setter, and no init.
			if(methodTick != null)
			{
				// binding is tested before shortTick, but the two can never both be true. The
				// getter is taken only while methodTick is still null, and in that situation
				// shortTick has already been set to false.
				if(binding)
				{
			    	//StartFollowAction
			        SetTickForward(1, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        // Reached only for a method source. shortTick picks the Tree-only delegate;
			        // otherwise the method must be the five-parameter overload found first.
			        if(shortTick)
			        {
			            //TickStartFollowAction(short)
			            SetTickForward(1, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickStartFollowAction(Tree, string, float, IAgent, object)
			            SetTickForward(1, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// Reset mirrors tick: the setter gives ResetForwardProperty, the single-Tree method
			// gives ResetForwardShort, and otherwise the five-parameter method gives ResetForward.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//StartFollowAction
			        SetResetForward(1, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        // writeOnly and shortReset are also mutually exclusive, because the setter is
			        // taken only while methodReset is still null.
			        if(shortReset)
			        {
			            //ResetStartFollowAction(short)
			            SetResetForward(1, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetStartFollowAction(Tree, string, float, IAgent, object)
			            SetResetForward(1, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// This reset of the flags is required, since the flags are assigned only inside the
			// fallback and property branches. Example: StartFollow found only
			// TickStartFollowAction(Tree), leaving shortTick true. If TurnAtTarget then finds the
			// five-parameter tick, its fallback block never runs. Without this line, that method
			// would be wrapped as TickForwardShort and CreateDelegate would throw.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region TurnAtTarget
            		
			// The same search as in the first region, now for the TurnAtTarget handlers, which go
			// to slot 2.
			methodInit = t.GetMethod("InitTurnAtTargetAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// A TickTurnAtTargetAction inherited as a public method from a base class of the
			// target is found here as well.
			methodTick = t.GetMethod("TickTurnAtTargetAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			// A five-parameter reset that returns anything other than void is dropped here, so the
			// single-Tree form can still supply the reset for slot 2.
			methodReset = t.GetMethod("ResetTurnAtTargetAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			// Example: a target that declares only BehaveResult InitTurnAtTargetAction(Tree) fails
			// the first lookup and succeeds here, so shortInit becomes true.
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitTurnAtTargetAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickTurnAtTargetAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			// If this lookup also fails, shortReset is set to false, which it already is after the
			// clearing above.
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetTurnAtTargetAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// The property name must match TurnAtTargetAction exactly, including case, because
			// BindingFlags.IgnoreCase is not passed.
			propertyInit = t.GetProperty("TurnAtTargetAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// Slot 2 gets an init only if a method was found; a property on its own never provides
			// one.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitTurnAtTargetAction(short)
			        SetInitForward(2, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitTurnAtTargetAction(Tree, string, float, IAgent, object)
			    	SetInitForward(2, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// The tick for slot 2 is chosen in this order: getter (binding), then the Tree-only
			// method (shortTick), otherwise the five-parameter method.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//TurnAtTargetAction
			        SetTickForward(2, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickTurnAtTargetAction(short)
			            SetTickForward(2, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickTurnAtTargetAction(Tree, string, float, IAgent, object)
			            SetTickForward(2, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// If both reset lookups failed and the property has no public setter, methodReset
			// stays null and slot 2 receives no reset.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//TurnAtTargetAction
			        SetResetForward(2, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetTurnAtTargetAction(short)
			            SetResetForward(2, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetTurnAtTargetAction(Tree, string, float, IAgent, object)
			            SetResetForward(2, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// Cleared again so that the Attack region starts with every flag false.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region Attack
            		
			// The Attack handlers go to slot 3. Worked case traced through this region: the target
			// declares BehaveResult TickAttackAction(Tree) and a property BehaveResult
			// AttackAction { get; set; }, and nothing else.
			methodInit = t.GetMethod("InitAttackAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// In that case this five-parameter lookup returns null.
			methodTick = t.GetMethod("TickAttackAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			methodReset = t.GetMethod("ResetAttackAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitAttackAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			// Still in that case, the single-Tree lookup finds TickAttackAction, so methodTick is
			// set and shortTick becomes true.
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickAttackAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			if(methodReset == null)
			{
			    // Still in that case, there is no reset method of either form, so methodReset is
			    // null again and shortReset becomes false.
			    methodReset = t.GetMethod("ResetAttackAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// Still in that case, the property is found.
			propertyInit = t.GetProperty("AttackAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				// Still in that case, methodTick is already set, so the getter is ignored and
				// binding stays false.
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				// Still in that case, methodReset is null, so the setter is taken and writeOnly
				// becomes true.
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// Still in that case, no init method exists, so slot 3 gets no init.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitAttackAction(short)
			        SetInitForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitAttackAction(Tree, string, float, IAgent, object)
			    	SetInitForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// Still in that case, slot 3 gets a TickForwardShort built from the method.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//AttackAction
			        SetTickForward(3, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickAttackAction(short)
			            SetTickForward(3, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickAttackAction(Tree, string, float, IAgent, object)
			            SetTickForward(3, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// Still in that case, slot 3 gets a ResetForwardProperty built from the setter.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//AttackAction
			        SetResetForward(3, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetAttackAction(short)
			            SetResetForward(3, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetAttackAction(Tree, string, float, IAgent, object)
			            SetResetForward(3, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// Without this line, the shortTick and writeOnly values left over from the Attack case
			// above would leak into StandUP.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region StandUP
            		
			// The StandUP handlers go to slot 4. Names are matched exactly as written, including
			// the capital UP, so InitStandUpAction would not be found.
			methodInit = t.GetMethod("InitStandUPAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// Static and non-public methods are outside these BindingFlags, so a private or static
			// TickStandUPAction is never seen and contributes nothing to slot 4.
			methodTick = t.GetMethod("TickStandUPAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			methodReset = t.GetMethod("ResetStandUPAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			// Init falls back to the Tree-only form here exactly as in the other regions.
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitStandUPAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickStandUPAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetStandUPAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// If the target has no StandUP members at all, every lookup returns null, all flags
			// stay false, and none of the three Set calls for slot 4 is made.
			propertyInit = t.GetProperty("StandUPAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// A method found through the single-Tree fallback is always wrapped as the Short
			// variant, because shortInit is true exactly when this fallback succeeded.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitStandUPAction(short)
			        SetInitForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitStandUPAction(Tree, string, float, IAgent, object)
			    	SetInitForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// A StandUPAction property used here would supply only a tick and a reset, never an
			// init.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//StandUPAction
			        SetTickForward(4, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickStandUPAction(short)
			            SetTickForward(4, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickStandUPAction(Tree, string, float, IAgent, object)
			            SetTickForward(4, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// Slot 4 receives at most one reset delegate, of whichever form was found first.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//StandUPAction
			        SetResetForward(4, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetStandUPAction(short)
			            SetResetForward(4, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetStandUPAction(Tree, string, float, IAgent, object)
			            SetResetForward(4, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// Flags cleared before the Charge region.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region Charge
            		
			// The Charge handlers go to slot 5. Example: InitChargeAction with the five parameters
			// that returns void is nulled on the next line.
			methodInit = t.GetMethod("InitChargeAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			methodTick = t.GetMethod("TickChargeAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			methodReset = t.GetMethod("ResetChargeAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			// Still in that example, the Tree-only InitChargeAction is tried next. If it also
			// returns void, it is nulled too, shortInit stays false, and slot 5 gets no init.
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitChargeAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickChargeAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetChargeAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// A ChargeAction property of any type other than BehaveResult does not match, so it is
			// neither a tick nor a reset source.
			propertyInit = t.GetProperty("ChargeAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// Each delegate is created against this particular target instance, so the forward
			// stored for slot 5 invokes that object's method.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitChargeAction(short)
			        SetInitForward(5, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitChargeAction(Tree, string, float, IAgent, object)
			    	SetInitForward(5, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// For a tick source that is a getter, TickForwardProperty wraps a method taking no
			// arguments and returning BehaveResult.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//ChargeAction
			        SetTickForward(5, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickChargeAction(short)
			            SetTickForward(5, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickChargeAction(Tree, string, float, IAgent, object)
			            SetTickForward(5, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// For a reset source that is a setter, ResetForwardProperty wraps a method taking one
			// BehaveResult and returning void.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//ChargeAction
			        SetResetForward(5, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetChargeAction(short)
			            SetResetForward(5, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetChargeAction(Tree, string, float, IAgent, object)
			            SetResetForward(5, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// Flags cleared before the DoNothing region.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region DoNothing
            		
			// The DoNothing handlers go to slot 6, searched in the same three steps:
			// five-parameter method, then Tree-only method, then property.
			methodInit = t.GetMethod("InitDoNothingAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// If the target declares TickDoNothingAction in both forms, this lookup takes the
			// five-parameter one and the Tree-only one is never consulted.
			methodTick = t.GetMethod("TickDoNothingAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			methodReset = t.GetMethod("ResetDoNothingAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitDoNothingAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickDoNothingAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			// The single-Tree reset is consulted only when the five-parameter reset is missing or
			// does not return void.
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetDoNothingAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// A DoNothingAction property is searched for even when every method was found, but it
			// is only used for a tick or reset that is still null.
			propertyInit = t.GetProperty("DoNothingAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// Slot 6 gets TickForwardShort for init when shortInit is set, and TickForward
			// otherwise.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitDoNothingAction(short)
			        SetInitForward(6, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitDoNothingAction(Tree, string, float, IAgent, object)
			    	SetInitForward(6, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// Example: a read-only DoNothingAction property and no tick methods gives slot 6 a
			// TickForwardProperty but no reset.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//DoNothingAction
			        SetTickForward(6, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickDoNothingAction(short)
			            SetTickForward(6, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickDoNothingAction(Tree, string, float, IAgent, object)
			            SetTickForward(6, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// In that read-only example, GetSetMethod returned null, so this check is false
			// despite writeOnly.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//DoNothingAction
			        SetResetForward(6, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetDoNothingAction(short)
			            SetResetForward(6, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetDoNothingAction(Tree, string, float, IAgent, object)
			            SetResetForward(6, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// Flags cleared before the MoveToPOI region.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region MoveToPOI
            		
			// The MoveToPOI handlers go to slot 7.
			methodInit = t.GetMethod("InitMoveToPOIAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// The parameter order must be exactly Tree, string, float, IAgent, object; a tick with
			// only some of these parameters matches neither lookup.
			methodTick = t.GetMethod("TickMoveToPOIAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			methodReset = t.GetMethod("ResetMoveToPOIAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitMoveToPOIAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickMoveToPOIAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			// As in every region, the reset fallback sets shortReset from its result, so
			// shortReset is false whenever the five-parameter reset succeeded.
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetMoveToPOIAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// The property MoveToPOIAction must take no index parameters; an indexer is excluded
			// by the empty Type array.
			propertyInit = t.GetProperty("MoveToPOIAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// Init for slot 7 is bound before tick and reset, the same order as in every region.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitMoveToPOIAction(short)
			        SetInitForward(7, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitMoveToPOIAction(Tree, string, float, IAgent, object)
			    	SetInitForward(7, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// At most one tick delegate is produced for slot 7.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//MoveToPOIAction
			        SetTickForward(7, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickMoveToPOIAction(short)
			            SetTickForward(7, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickMoveToPOIAction(Tree, string, float, IAgent, object)
			            SetTickForward(7, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// Reset for slot 7 uses the same three-way choice as tick.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//MoveToPOIAction
			        SetResetForward(7, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetMoveToPOIAction(short)
			            SetResetForward(7, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetMoveToPOIAction(Tree, string, float, IAgent, object)
			            SetResetForward(7, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// Flags cleared before the HandlePOI region.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region HandlePOI
            		
			// The HandlePOI handlers go to slot 8.
			methodInit = t.GetMethod("InitHandlePOIAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// The tick for slot 8 must return BehaveResult. A five-parameter TickHandlePOIAction
			// returning void is rejected on the next line, and the Tree-only form gets a try.
			methodTick = t.GetMethod("TickHandlePOIAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			methodReset = t.GetMethod("ResetHandlePOIAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitHandlePOIAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickHandlePOIAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			// The reset fallback for slot 8 requires both a single Tree parameter and a void
			// return.
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetHandlePOIAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// HandlePOIAction is consulted for whichever of tick and reset is still unresolved.
			propertyInit = t.GetProperty("HandlePOIAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// Example: with BehaveResult InitHandlePOIAction(Tree t), shortInit is true and slot 8
			// receives a TickForwardShort for init.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitHandlePOIAction(short)
			        SetInitForward(8, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitHandlePOIAction(Tree, string, float, IAgent, object)
			    	SetInitForward(8, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// An inherited getter is found as well, since no DeclaredOnly flag was passed to
			// GetProperty.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//HandlePOIAction
			        SetTickForward(8, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickHandlePOIAction(short)
			            SetTickForward(8, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickHandlePOIAction(Tree, string, float, IAgent, object)
			            SetTickForward(8, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// If the target offers both a Tree-only reset and a settable property, the method
			// wins, and writeOnly stays false.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//HandlePOIAction
			        SetResetForward(8, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetHandlePOIAction(short)
			            SetResetForward(8, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetHandlePOIAction(Tree, string, float, IAgent, object)
			            SetResetForward(8, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// Flags cleared before the Jump region.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region Jump
            		
			// The Jump handlers go to slot 9.
			methodInit = t.GetMethod("InitJumpAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// A TickJumpAction that returns int, even with the right parameters, is discarded on
			// the next line.
			methodTick = t.GetMethod("TickJumpAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			methodReset = t.GetMethod("ResetJumpAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitJumpAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			// In that case, the single-Tree form is tried; if it returns BehaveResult, shortTick
			// becomes true.
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickJumpAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetJumpAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// The JumpAction property is the last source for the tick and reset of slot 9.
			propertyInit = t.GetProperty("JumpAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// No init for slot 9 results when neither init method with a BehaveResult return
			// exists.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitJumpAction(short)
			        SetInitForward(9, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitJumpAction(Tree, string, float, IAgent, object)
			    	SetInitForward(9, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// Slot 9 receives the tick in whichever form was settled on above.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//JumpAction
			        SetTickForward(9, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickJumpAction(short)
			            SetTickForward(9, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickJumpAction(Tree, string, float, IAgent, object)
			            SetTickForward(9, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// A ResetJumpAction returning BehaveResult was rejected by the void checks, so in that
			// case the reset for slot 9 can only come from a settable JumpAction property.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//JumpAction
			        SetResetForward(9, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetJumpAction(short)
			            SetResetForward(9, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetJumpAction(Tree, string, float, IAgent, object)
			            SetResetForward(9, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// Flags cleared before the Scream region.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region Scream
            		
			// The Scream handlers go to slot 10, the last of the Action-named regions.
			methodInit = t.GetMethod("InitScreamAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// As elsewhere, the five-parameter lookup is attempted first for tick.
			methodTick = t.GetMethod("TickScreamAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			methodReset = t.GetMethod("ResetScreamAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitScreamAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickScreamAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			// The reset fallback for slot 10 is tried only if the five-parameter reset failed.
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetScreamAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// The ScreamAction property is used only for slots still left unresolved.
			propertyInit = t.GetProperty("ScreamAction", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// Init for slot 10 comes from a method only.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitScreamAction(short)
			        SetInitForward(10, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitScreamAction(Tree, string, float, IAgent, object)
			    	SetInitForward(10, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// The getter-based tick for slot 10 is chosen only when binding is true.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//ScreamAction
			        SetTickForward(10, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickScreamAction(short)
			            SetTickForward(10, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickScreamAction(Tree, string, float, IAgent, object)
			            SetTickForward(10, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// A setter-based reset for slot 10 is chosen only when writeOnly is true and a public
			// setter exists.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//ScreamAction
			        SetResetForward(10, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetScreamAction(short)
			            SetResetForward(10, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetScreamAction(Tree, string, float, IAgent, object)
			            SetResetForward(10, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// Flags cleared before the first Decorator region.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region IsFarDecorator
            		
			// The Decorator regions use the same pattern, with the prefix attached directly to the
			// name: InitIsFarDecorator, TickIsFarDecorator, ResetIsFarDecorator and the property
			// IsFarDecorator. Their slots run from 12 to 19, so this method passes no member to
			// slot 11.
			methodInit = t.GetMethod("InitIsFarDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// The tick for slot 12 must return BehaveResult, like every action tick.
			methodTick = t.GetMethod("TickIsFarDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			methodReset = t.GetMethod("ResetIsFarDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitIsFarDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickIsFarDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			// As in the action regions, the reset for slot 12 must return void.
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetIsFarDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// The IsFarDecorator property must be a non-indexed BehaveResult property.
			propertyInit = t.GetProperty("IsFarDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// Init for slot 12 uses the same delegate types as the action regions.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitIsFarDecorator(short)
			        SetInitForward(12, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitIsFarDecorator(Tree, string, float, IAgent, object)
			    	SetInitForward(12, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// Example: a target whose only member is BehaveResult IsFarDecorator { get; } gets a
			// TickForwardProperty in slot 12 and nothing else.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//IsFarDecorator
			        SetTickForward(12, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickIsFarDecorator(short)
			            SetTickForward(12, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickIsFarDecorator(Tree, string, float, IAgent, object)
			            SetTickForward(12, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// In that example, the get-only property gives GetSetMethod null, so no reset is bound
			// for slot 12.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//IsFarDecorator
			        SetResetForward(12, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetIsFarDecorator(short)
			            SetResetForward(12, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetIsFarDecorator(Tree, string, float, IAgent, object)
			            SetResetForward(12, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// Flags cleared before the IsNear region.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region IsNearDecorator
            		
			// The IsNearDecorator handlers go to slot 13.
			methodInit = t.GetMethod("InitIsNearDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// A five-parameter TickIsNearDecorator is preferred over the Tree-only one.
			methodTick = t.GetMethod("TickIsNearDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			methodReset = t.GetMethod("ResetIsNearDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitIsNearDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickIsNearDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			// The Tree-only reset fallback for slot 13 requires a void return.
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetIsNearDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// The property IsNearDecorator is used only where the method lookups gave nothing.
			propertyInit = t.GetProperty("IsNearDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// Init for slot 13 is taken only from methods.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitIsNearDecorator(short)
			        SetInitForward(13, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitIsNearDecorator(Tree, string, float, IAgent, object)
			    	SetInitForward(13, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// The delegate type for tick is chosen from the binding and shortTick flags set in
			// this region.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//IsNearDecorator
			        SetTickForward(13, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickIsNearDecorator(short)
			            SetTickForward(13, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickIsNearDecorator(Tree, string, float, IAgent, object)
			            SetTickForward(13, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// The delegate type for reset is chosen from the writeOnly and shortReset flags set in
			// this region.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//IsNearDecorator
			        SetResetForward(13, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetIsNearDecorator(short)
			            SetResetForward(13, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetIsNearDecorator(Tree, string, float, IAgent, object)
			            SetResetForward(13, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// Flags cleared before the HasGoodRotation region.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region HasGoodRotationDecorator
            		
			// The HasGoodRotationDecorator handlers go to slot 14.
			methodInit = t.GetMethod("InitHasGoodRotationDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// The tick lookup requires the exact parameter count and a BehaveResult return.
			methodTick = t.GetMethod("TickHasGoodRotationDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			methodReset = t.GetMethod("ResetHasGoodRotationDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitHasGoodRotationDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickHasGoodRotationDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			// A void-returning single-Tree reset for slot 14 is accepted here.
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetHasGoodRotationDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// The property HasGoodRotationDecorator is considered only for a tick or reset that is
			// still missing.
			propertyInit = t.GetProperty("HasGoodRotationDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// Slot 14 init follows the same rule as the regions above.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitHasGoodRotationDecorator(short)
			        SetInitForward(14, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitHasGoodRotationDecorator(Tree, string, float, IAgent, object)
			    	SetInitForward(14, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// If both tick methods exist, slot 14 gets the five-parameter one as a TickForward.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//HasGoodRotationDecorator
			        SetTickForward(14, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickHasGoodRotationDecorator(short)
			            SetTickForward(14, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickHasGoodRotationDecorator(Tree, string, float, IAgent, object)
			            SetTickForward(14, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// Reset for slot 14 likewise prefers the five-parameter method.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//HasGoodRotationDecorator
			        SetResetForward(14, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetHasGoodRotationDecorator(short)
			            SetResetForward(14, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetHasGoodRotationDecorator(Tree, string, float, IAgent, object)
			            SetResetForward(14, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// Flags cleared before the CanJump region.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region CanJumpDecorator
            		
			// The CanJumpDecorator handlers go to slot 15.
			methodInit = t.GetMethod("InitCanJumpDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// The tick lookup follows the same order as in all earlier regions.
			methodTick = t.GetMethod("TickCanJumpDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			methodReset = t.GetMethod("ResetCanJumpDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitCanJumpDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickCanJumpDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			// As in the other regions, the reset fallback runs only when the first reset lookup
			// failed.
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetCanJumpDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// CanJumpDecorator as a property covers a missing tick or reset.
			propertyInit = t.GetProperty("CanJumpDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// Init for slot 15 is taken from a method only.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitCanJumpDecorator(short)
			        SetInitForward(15, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitCanJumpDecorator(Tree, string, float, IAgent, object)
			    	SetInitForward(15, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// At most one tick forward is set for slot 15.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//CanJumpDecorator
			        SetTickForward(15, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickCanJumpDecorator(short)
			            SetTickForward(15, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickCanJumpDecorator(Tree, string, float, IAgent, object)
			            SetTickForward(15, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// At most one reset forward is set for slot 15.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//CanJumpDecorator
			        SetResetForward(15, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetCanJumpDecorator(short)
			            SetResetForward(15, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetCanJumpDecorator(Tree, string, float, IAgent, object)
			            SetResetForward(15, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// Flags cleared before the WantStandUP region.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region WantStandUPDecorator
            		
			// The WantStandUPDecorator handlers go to slot 16, with the capital UP matched
			// exactly.
			methodInit = t.GetMethod("InitWantStandUPDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// A method named TickWantStandUpDecorator, differing only in case, is not found here.
			methodTick = t.GetMethod("TickWantStandUPDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			methodReset = t.GetMethod("ResetWantStandUPDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitWantStandUPDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickWantStandUPDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			// The reset fallback for slot 16 requires a void return.
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetWantStandUPDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// WantStandUPDecorator as a property fills only the gaps left by the method lookups.
			propertyInit = t.GetProperty("WantStandUPDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// Init for slot 16 is taken from a method only.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitWantStandUPDecorator(short)
			        SetInitForward(16, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitWantStandUPDecorator(Tree, string, float, IAgent, object)
			    	SetInitForward(16, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// Tick for slot 16 uses the same precedence as every other region.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//WantStandUPDecorator
			        SetTickForward(16, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickWantStandUPDecorator(short)
			            SetTickForward(16, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickWantStandUPDecorator(Tree, string, float, IAgent, object)
			            SetTickForward(16, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// Reset for slot 16 uses the same precedence as every other region.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//WantStandUPDecorator
			        SetResetForward(16, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetWantStandUPDecorator(short)
			            SetResetForward(16, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetWantStandUPDecorator(Tree, string, float, IAgent, object)
			            SetResetForward(16, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// Flags cleared before the CanCharge region.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region CanChargeDecorator
            		
			// The CanChargeDecorator handlers go to slot 17.
			methodInit = t.GetMethod("InitCanChargeDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// The five-parameter tick is preferred here as everywhere else.
			methodTick = t.GetMethod("TickCanChargeDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			methodReset = t.GetMethod("ResetCanChargeDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitCanChargeDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickCanChargeDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			// The Tree-only reset is the second choice for slot 17.
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetCanChargeDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// The CanChargeDecorator property is the third choice for tick and reset of slot 17.
			propertyInit = t.GetProperty("CanChargeDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// Init for slot 17 is taken from a method only.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitCanChargeDecorator(short)
			        SetInitForward(17, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitCanChargeDecorator(Tree, string, float, IAgent, object)
			    	SetInitForward(17, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// The tick for slot 17 is chosen among getter, Tree-only method and five-parameter
			// method.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//CanChargeDecorator
			        SetTickForward(17, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickCanChargeDecorator(short)
			            SetTickForward(17, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickCanChargeDecorator(Tree, string, float, IAgent, object)
			            SetTickForward(17, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// The reset for slot 17 is chosen among setter, Tree-only method and five-parameter
			// method.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//CanChargeDecorator
			        SetResetForward(17, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetCanChargeDecorator(short)
			            SetResetForward(17, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetCanChargeDecorator(Tree, string, float, IAgent, object)
			            SetResetForward(17, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// Flags cleared before the CanAttack region.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region CanAttackDecorator
            		
			// The CanAttackDecorator handlers go to slot 18.
			methodInit = t.GetMethod("InitCanAttackDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// The five-parameter tick is the first choice for slot 18.
			methodTick = t.GetMethod("TickCanAttackDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			methodReset = t.GetMethod("ResetCanAttackDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitCanAttackDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickCanAttackDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			// The Tree-only reset is the second choice for slot 18.
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetCanAttackDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// The CanAttackDecorator property is the third choice for tick and reset of slot 18.
			propertyInit = t.GetProperty("CanAttackDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// Init for slot 18 is taken from a method only.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitCanAttackDecorator(short)
			        SetInitForward(18, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitCanAttackDecorator(Tree, string, float, IAgent, object)
			    	SetInitForward(18, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// The tick for slot 18 follows the same precedence as the regions above.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//CanAttackDecorator
			        SetTickForward(18, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickCanAttackDecorator(short)
			            SetTickForward(18, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickCanAttackDecorator(Tree, string, float, IAgent, object)
			            SetTickForward(18, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// The reset for slot 18 follows the same precedence as the regions above.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//CanAttackDecorator
			        SetResetForward(18, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetCanAttackDecorator(short)
			            SetResetForward(18, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetCanAttackDecorator(Tree, string, float, IAgent, object)
			            SetResetForward(18, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
            	
			// Cleared before the last region; after CanIdle nothing reads the flags again.
			shortInit = shortTick = shortReset = binding = writeOnly = false;
			
            #region CanIdleDecorator
            		
			// The CanIdleDecorator handlers go to slot 19, the last slot bound by this method.
			methodInit = t.GetMethod("InitCanIdleDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
			{
			    methodInit = null;
			}
			// The five-parameter tick is the first choice for slot 19.
			methodTick = t.GetMethod("TickCanIdleDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
			{
			    methodTick = null;
			}
			methodReset = t.GetMethod("ResetCanIdleDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree), typeof(string), typeof(float), typeof(IAgent), typeof(object) }, null);
			if(methodReset != null && methodReset.ReturnType != typeof(void))
			{
			    methodReset = null;
			}
			if(methodInit == null)
			{
				methodInit = t.GetMethod("InitCanIdleDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodInit != null && methodInit.ReturnType != typeof(BehaveResult))
				{
				    methodInit = null;
				}
				shortInit = methodInit != null;
			}
			if(methodTick == null)
			{
				methodTick = t.GetMethod("TickCanIdleDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodTick != null && methodTick.ReturnType != typeof(BehaveResult))
				{
				    methodTick = null;
				}
				shortTick = methodTick != null;
			}
			// The Tree-only reset is the second choice for slot 19.
			if(methodReset == null)
			{
			    methodReset = t.GetMethod("ResetCanIdleDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, new Type[]{ typeof(Tree) }, null);
				if(methodReset != null && methodReset.ReturnType != typeof(void))
				{
				    methodReset = null;
				}
				shortReset = methodReset != null;
			}
			// The CanIdleDecorator property is the third choice for tick and reset of slot 19.
			propertyInit = t.GetProperty("CanIdleDecorator", BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod, null, typeof(BehaveResult), new Type[]{}, null);
			if(propertyInit != null)
			{
				if(methodTick == null)
				{
					methodTick = propertyInit.GetGetMethod();
					binding = true;
				}
				if(methodReset == null)
				{
					methodReset = propertyInit.GetSetMethod();
					writeOnly = true;
				}
			}
			// Init for slot 19 is taken from a method only.
			if(methodInit != null)
			{
				if(shortInit)
				{
			    	//InitCanIdleDecorator(short)
			        SetInitForward(19, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodInit));
				}
				else
				{
			    	//InitCanIdleDecorator(Tree, string, float, IAgent, object)
			    	SetInitForward(19, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodInit));
				}
			}
			// The tick for slot 19 is bound with the same three-way choice.
			if(methodTick != null)
			{
				if(binding)
				{
			    	//CanIdleDecorator
			        SetTickForward(19, (TickForwardProperty)Delegate.CreateDelegate(typeof(TickForwardProperty), target, methodTick));
				}
			    else
			    {
			        if(shortTick)
			        {
			            //TickCanIdleDecorator(short)
			            SetTickForward(19, (TickForwardShort)Delegate.CreateDelegate(typeof(TickForwardShort), target, methodTick));
			        }
			        else
			        {
			            //TickCanIdleDecorator(Tree, string, float, IAgent, object)
			            SetTickForward(19, (TickForward)Delegate.CreateDelegate(typeof(TickForward), target, methodTick));
			        }
			    }
			}
			// The reset for slot 19 is bound with the same three-way choice; after this the method
			// returns with no result.
			if(methodReset != null)
			{
				if(writeOnly)
				{
			    	//CanIdleDecorator
			        SetResetForward(19, (ResetForwardProperty)Delegate.CreateDelegate(typeof(ResetForwardProperty), target, methodReset));
				}
			    else
			    {
			        if(shortReset)
			        {
			            //ResetCanIdleDecorator(short)
			            SetResetForward(19, (ResetForwardShort)Delegate.CreateDelegate(typeof(ResetForwardShort), target, methodReset));
			        }
			        else
			        {
			            //ResetCanIdleDecorator(Tree, string, float, IAgent, object)
			            SetResetForward(19, (ResetForward)Delegate.CreateDelegate(typeof(ResetForward), target, methodReset));
			        }
			    }
			}
			
			#endregion
        }
    }
}
