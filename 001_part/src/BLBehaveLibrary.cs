/*
 * Maps behaviour-tree ids and types. Action and decorator ids share one numbering, so IsAction and
 * IsDecorator sort a raw id by range, while InstantiateTree and Type convert between TreeType
 * values and tree instances.
 */
using Behave.Runtime;
using UnityEngine;
public class BLBehaveLibrary
{
    /// <summary>
    /// Values must stay within 1 to 11, the range IsAction accepts.
    /// </summary>
    public enum ActionType {
        StartFollow =1,
        TurnAtTarget=2,
        Attack=3,
        StandUP=4,
        Charge=5,
        DoNothing=6,
        MoveToPOI=7,
        HandlePOI=8,
        Jump=9,
        Scream=10,
        Unknown=11,
    }
    /// <summary>
    /// Values start at 12, right after the action range, and must end at 20 for IsDecorator.
    /// </summary>
    public enum DecoratorType {
        IsFar=12,
        IsNear=13,
        HasGoodRotation=14,
        CanJump=15,
        WantStandUP=16,
        CanCharge=17,
        CanAttack=18,
        CanIdle=19,
        Unknown=20,
    }
    /// <summary>
    /// Any tree type without a case, including Unknown, yields null.
    /// </summary>
    public static Tree InstantiateTree(TreeType treeType, IAgent agent) {
        switch (treeType) {
            case TreeType.ZombieMelee_Zombie1Tree: {
                return new BTBehaveLibraryC0T0(agent);
            }
            default: {
                break;
            }
        }
        return null;
    }
    /// <summary>
    /// Reverses InstantiateTree by checking the runtime type; any other tree maps to Unknown.
    /// </summary>
    public static TreeType Type(Tree tree) {
        if (tree is BTBehaveLibraryC0T0) {
            return TreeType.ZombieMelee_Zombie1Tree;
        }
        else {
            return TreeType.Unknown;
        }
        }
    public enum PriorityType {
        True=0,
        False=1,
        P_Jump=2,
        P_Scream=3,
        P_Both=4,
        Unknown=5,
    }
    public enum ContextType {
        HasDeadBodyNearby=0,
        SelectJumping=1,
        Unknown=2,
    }
    public enum TreeType {
        ZombieMelee_Zombie1Tree=0,
        Unknown=1,
    }
    public static bool IsAction(int id) {
        // Both bounds are inclusive, so 11 (ActionType.Unknown) counts as an action and 12 does
        // not.
        if (id>=1&&id<=11) {
            return true;
        }
        else {
            return false;
        }
        }
    public static bool IsDecorator(int id) {
        // Both bounds are inclusive, so 20 counts as a decorator and 21 does not.
        if (id>=12&&id<=20) {
            return true;
        }
        else {
            return false;
        }
        }
}
