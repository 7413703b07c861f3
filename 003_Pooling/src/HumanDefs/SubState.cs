/*
 * Defines the animation data for a human character in two forms: serializable "clip" classes that
 * hold AnimationClip assets and tuning numbers, gathered in AnimationGroup, and runtime "state"
 * classes that hold AnimationState objects from a live Animation component, gathered in
 * AnimationStateHolder. TransitionStateInfo shows how one form becomes the other: it looks each
 * clip up by name on the Animation component, moves that state to a given layer and copies the
 * deceleration and SubState across. SubState carries a movement direction, hit-direction flags,
 * transit animation names and a paralyzer flag. One SubState instance is shared by reference into
 * every clip and state info built from it.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace HumanDefs
{
    /// <summary>
    /// Serializable, so Unity stores it inline wherever a serialized AnimationClipInfo or
    /// TransitionClipInfo holds one; TransitionClipInfo hands the same instance to each clip it
    /// builds.
    /// </summary>
    [System.Serializable]
    public class SubState
    {
        /// <summary>
        /// Each direction is its own bit so values can be combined, e.g. Left | Fast = 1 + 16 = 17;
        /// None is 0, meaning no bit is set.
        /// </summary>
        [System.Flags]
        public enum HitDirection
        {
            None        = 0,
            Left        = 1<<0,
            Right       = 1<<1,
            Front       = 1<<2,
            Back        = 1<<3,
            Fast        = 1<<4,
        }

        /// <summary>
        /// Unlike HitDirection, this is a plain enum: a SubState holds exactly one of these values,
        /// and fast movement is a separate member rather than an extra bit.
        /// </summary>
        public enum ForwardDirection
        {
            None,
            Forward,
            Backward,
            FastForward,
            FastBackward,
        }


        //=====================================================

        [SerializeField]
        ForwardDirection m_ForwardDirection;
        [SerializeField]
        HitDirection m_HitDirection;

        [SerializeField]
        List<String> m_TransitAnimations = new List<string>();
        /// <summary>
        /// Private and not marked SerializeField, so Unity does not serialize it: it starts as an
        /// empty string after each load and holds only what SetLastTransitAnimation stored at
        /// runtime.
        /// </summary>
        String m_LastTransitAnimation = String.Empty;

        [SerializeField]
        bool m_Paralyzer = false;

        private enum SpecialActions
        {
            None,
            Jumping,
        }


        //=====================================================

        public List<String> GetTransitAnimation()
        {
            // Returns the live list, not a copy, so a caller that adds or removes names changes
            // this SubState's own list.
            return m_TransitAnimations;
        }

        public void SetTransitAnimation(List<String> inList)
        {
            // Keeps the caller's list by reference, so changes the caller later makes to that list
            // show up here; a null argument replaces the list with null.
            m_TransitAnimations = inList;
        }

        public void SetLastTransitAnimation(String inAnimName)
        {
            m_LastTransitAnimation = inAnimName;
        }

        public String GetLastTransitAnimation()
        {
            return m_LastTransitAnimation;
        }

        public ForwardDirection GetForwardDirection()
        {
            return m_ForwardDirection;
        }

        public void SetForwardDirection(ForwardDirection inVal)
        {
            m_ForwardDirection = inVal;
        }

        public HitDirection GetHitDirection()
        {
            return m_HitDirection;
        }

        public void SetHitDirection(HitDirection inVal)
        {
            m_HitDirection = inVal;
        }

        public bool GetParalyzer()
        {
            return m_Paralyzer;
        }

        public void SetParalyzer(bool inVal)
        {
            m_Paralyzer = inVal;
        }
    }

    //***********************************************************

    [System.Serializable]
    public class AnimationClipInfo
    {
        /// <summary>
        /// Editor-side pairing of a clip with a deceleration value and a SubState restriction;
        /// TransitionStateInfo turns each one into an AnimationStateInfo carrying the same two
        /// values.
        /// </summary>
        public AnimationClip m_AnimationClip;
        public float m_MovementDeceleration;
        public SubState m_SubstateRestriction;

        //-------------------------------------------------------

        public AnimationClipInfo(AnimationClip inAnimationClip, float inMovementDeceleration, SubState inSubstateRestriction)
        {
            m_AnimationClip = inAnimationClip;
            m_MovementDeceleration = inMovementDeceleration;
            m_SubstateRestriction = inSubstateRestriction;
        }
    }

    // transition should have transit to (key state to transit)
    // where to transit from, forward, back, right, etc...
    [System.Serializable]
    public class TransitionClipInfo
    {
        /// <summary>
        /// The HumanState this transition leads to, copied unchanged into TransitionStateInfo.
        /// </summary>
        public HumanState m_TransitTo;
        public List<AnimationClipInfo> m_TransitionClips = new List<AnimationClipInfo>();
        /// <summary>
        /// Both fade times are copied into TransitionStateInfo unchanged; the constructor
        /// overwrites these 0.2 defaults with the values it receives.
        /// </summary>
        public float m_CrossFadeFrom = 0.2f;
        public float m_CrossFadeTo = 0.2f;

        /// <summary>
        /// Every clip passed in gets the same deceleration and the same SubState instance, so one
        /// TransitionClipInfo cannot mix values. For example, two clips with deceleration 0.5 give
        /// two AnimationClipInfo entries that both hold 0.5; with no clips the list stays empty.
        /// </summary>
        public TransitionClipInfo(HumanState inTransitTo, float inCrossFadeFrom, float inCrossFadeTo, float inMovementDeceleration, SubState inSubStateRestriction, params AnimationClip[] inClips)
        {
            m_TransitTo = inTransitTo;
            m_TransitionClips = new List<AnimationClipInfo>();
            m_CrossFadeFrom = inCrossFadeFrom;
            m_CrossFadeTo = inCrossFadeTo;

            foreach (AnimationClip clip in inClips)
            {
                m_TransitionClips.Add(new AnimationClipInfo(clip, inMovementDeceleration, inSubStateRestriction));
            }
        }
    }

    /// <summary>
    /// Runtime counterpart of AnimationClipInfo. It has no Serializable attribute, and its
    /// AnimationState comes from a live Animation component rather than from an asset.
    /// </summary>
    public class AnimationStateInfo
    {
        public AnimationState m_AnimationState;
        public float m_MovementDeceleration;
        public SubState m_SubstateRestriction;

        //-------------------------------------------------------

        public AnimationStateInfo(AnimationState inAnimationState, float inMovementDeceleration, SubState inSubstateRestriction)
        {
            m_AnimationState = inAnimationState;
            m_MovementDeceleration = inMovementDeceleration;
            m_SubstateRestriction = inSubstateRestriction;
        }
    }

    public class TransitionStateInfo
    {
        public HumanState m_TransitTo;
        public List<AnimationStateInfo> m_TransitionStates;
        public float m_CrossFadeFrom = 0.2f;
        public float m_CrossFadeTo = 0.2f;


        /// <summary>
        /// Builds the runtime form of a TransitionClipInfo against one Animation component: the
        /// target and fade times are copied, and each clip is resolved by name to that component's
        /// AnimationState.
        /// </summary>
        public TransitionStateInfo(TransitionClipInfo inClipInfo, Animation inAnimation, Layers inLayer)
        {
            m_TransitTo = inClipInfo.m_TransitTo;
            m_CrossFadeFrom = inClipInfo.m_CrossFadeFrom;
            m_CrossFadeTo = inClipInfo.m_CrossFadeTo;

            m_TransitionStates = new List<AnimationStateInfo>();
            foreach (AnimationClipInfo clipInfo in inClipInfo.m_TransitionClips)
            {
                AnimationClip clip = clipInfo.m_AnimationClip;
                // The lookup is by clip name, so the Animation component must hold a clip with
                // exactly that name; Checking.NullCheck receives the lookup result together with a
                // message naming the Animation object.
                Checking.NullCheck(inAnimation.GetClip(clip.name), "Wrong Animation ID [" + inAnimation.name + "]", null);
                AnimationState state = inAnimation[clip.name];
                // Sets the layer on the component's own AnimationState, so anything else holding
                // the state for this clip name sees the new layer too; the enum value is used
                // directly as the layer number.
                state.layer = (int)inLayer;

                m_TransitionStates.Add(new AnimationStateInfo(state, clipInfo.m_MovementDeceleration, clipInfo.m_SubstateRestriction));
            }
        }
    }

    // Animation Jump Info
    [System.Serializable]
    public class JumpClipInfo
    {
        /// <summary>
        /// Jump data edited in the inspector; JumpStateInfo holds the same distance, speed,
        /// probability, follow-up state and attacks, but with an AnimationState in place of the
        /// clip.
        /// </summary>
        public AnimationClip m_JumpClip;
        public float m_JumpDistance;
        public float m_JumpSpeed;
        public float m_Probability;
        public HumanState m_StateAfterJump;

        /// <summary>
        /// Kept by reference: the constructor stores the caller's list itself rather than a copy.
        /// </summary>
        public List<AttackClipInfo.AttackInfo> m_Attacks;

        public JumpClipInfo(float inJumpDistance, float inJumpSpeed, float inProbability, HumanState inStateAfterJump, AnimationClip inClip, List<AttackClipInfo.AttackInfo> inAttacks)
        {
            m_JumpClip = inClip;
            m_JumpDistance = inJumpDistance;
            m_JumpSpeed = inJumpSpeed;
            m_Probability = inProbability;
            m_StateAfterJump = inStateAfterJump;
            m_Attacks = inAttacks;
        }
    }


    // State
    public class JumpStateInfo
    {
        public AnimationState m_JumpState;
        public float m_JumpDistance;
        public float m_JumpSpeed;
        public float m_Probability;
        public HumanState m_StateAfterJump;
        public List<AttackClipInfo.AttackInfo> m_Attacks;


        /// <summary>
        /// Takes an AnimationState that is already resolved, so looking the clip up on an Animation
        /// component is left to the caller; the attack list is also kept by reference.
        /// </summary>
        public JumpStateInfo(float inJumpDistance, float inJumpSpeed, float inProbability, HumanState inStateAfterJump, AnimationState inState, List<AttackClipInfo.AttackInfo> inAttacks)
        {
            m_JumpState = inState;
            m_JumpDistance = inJumpDistance;
            m_JumpSpeed = inJumpSpeed;
            m_Probability = inProbability;
            m_StateAfterJump = inStateAfterJump;
            m_Attacks = inAttacks;
        }
    }



    // Attack Animation
    [System.Serializable]
    public class AttackClipInfo
    {
        [System.Serializable]
        public class AttackInfo
        {
            /// <summary>
            /// A damage amount paired with a time value; one attack clip can carry several of
            /// these.
            /// </summary>
            public float m_Damage;
            public float m_Time;

            public AttackInfo(float inDamage, float inTime)
            {
                m_Damage = inDamage;
                m_Time = inTime;
            }
        }


        public AnimationClip m_AnimationClip;
        public List<AttackInfo> m_Attacks;

        /// <summary>
        /// params lets a clip be given any number of hits inline. The new List copies the array's
        /// references into a fresh list, so later changes to the array don't reach m_Attacks,
        /// although the AttackInfo objects themselves are shared.
        /// </summary>
        public AttackClipInfo(AnimationClip inClip, params AttackInfo[] inAttacks)
        {
            m_AnimationClip = inClip;
            m_Attacks = new List<AttackInfo>(inAttacks);
        }
    }

    // State
    public class AttackStateInfo
    {
        public AnimationState m_AnimationState;
        public List<AttackClipInfo.AttackInfo> m_Attacks;

        /// <summary>
        /// Unlike AttackClipInfo, this keeps the given list itself rather than copying it.
        /// </summary>
        public AttackStateInfo(AnimationState inState, List<AttackClipInfo.AttackInfo> inAttacks)
        {
            m_AnimationState = inState;
            m_Attacks = inAttacks;
        }
    }


    /// <summary>
    /// Inspector-side set of every clip and tuning value for one human. Each list allows several
    /// clip variants for an action, whereas AnimationStateHolder keeps a single AnimationState for
    /// most actions, an array for attacks and lists for transitions and jumps.
    /// </summary>
    [System.Serializable]
    public class AnimationGroup
    {
        public List<TransitionClipInfo> m_Transitions = new List<TransitionClipInfo>();

        public List<AnimationClip> m_Idle = new List<AnimationClip>();

        public List<AnimationClip> m_WalkForward = new List<AnimationClip>();

        public List<AnimationClip> m_RunForward = new List<AnimationClip>();

        public List<AttackClipInfo> m_Attack = new List<AttackClipInfo>();

        public List<AnimationClip> m_TurnLeft = new List<AnimationClip>();
        public List<AnimationClip> m_TurnRight = new List<AnimationClip>();

        public List<AnimationClip> m_HitArmLeft = new List<AnimationClip>();
        public List<AnimationClip> m_HitArmRight = new List<AnimationClip>();

        /// <summary>
        /// Default tuning values; AnimationStateHolder carries matching fields for the speeds,
        /// turning speed, animation multipliers and attack blending time.
        /// </summary>
        public float m_MaxSpeedSlow = 1.0f;
        public float m_MaxSpeedFast = 1.0f;
        public float m_TurningSpeed = 5.0f;
        public float m_IdleVelocity = 0.2f;
        public float m_RunVelocity = 1.0f;

        public float m_AnimationSlowSpeedMul = 0.45f;
        public float m_AnimationFastSpeedMul = 0.45f;

        // Modify this to increase transition between attacked and attacking
        public float m_AttackBlendingTime = 0.5f;

        public List<JumpClipInfo> m_Jump = new List<JumpClipInfo>();

        public List<AnimationClip> m_Scream = new List<AnimationClip>();
    }


    /// <summary>
    /// Runtime counterpart of AnimationGroup: single AnimationStates and cached names replace the
    /// clip lists, attacks become an array of AttackStateInfo, and jumps become a list of
    /// JumpStateInfo.
    /// </summary>
    public class AnimationStateHolder
    {
        public List<TransitionStateInfo> m_Transitions;

        public AnimationState m_AnimationIdle;

        public AnimationState m_AnimationWalk;

        public AnimationState m_AnimationRun;

        public AttackStateInfo[] m_AnimationAttack;

        public AnimationState m_AnimationTurnLeft;
        public AnimationState m_AnimationTurnRight;

        public AnimationState m_AnimationHitArmLeft;
        public AnimationState m_AnimationHitArmRight;

        /// <summary>
        /// Cached names exist only for idle, walk, run and the two turns; attacks, hits and the
        /// scream have no name field.
        /// </summary>
        public string m_AnimationIdleName;
        public string m_AnimationWalkName;
        public string m_AnimationRunName;
        public string m_AnimationTurnLeftName;
        public string m_AnimationTurnRightName;

        public int m_LastAttackingAnimation;

        public float m_MaxSpeedSlow;
        public float m_MaxSpeedFast;
        public float m_TurningSpeed;
        public float m_IdleVelocity2;
        public float m_RunVelocity2;

        public float m_AnimationSlowSpeedMul;
        public float m_AnimationFastSpeedMul;

        // Modify this to increase transition between attacked and attacking
        public float m_AttackBlendingTime;

        /// <summary>
        /// Initialized empty, unlike m_Transitions and m_AnimationAttack, which stay null until
        /// assigned.
        /// </summary>
        public List<JumpStateInfo> m_AnimationJump = new List<JumpStateInfo>();

        public AnimationState m_AnimationScream;
    }

    
}
