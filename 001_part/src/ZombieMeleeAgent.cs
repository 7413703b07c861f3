using UnityEngine;
using Behave.Runtime;
using Tree = Behave.Runtime.Tree;

/// <summary>
/// The zombie melee brain. On start it creates its ZombieMelee.Zombie1Tree and ticks it at the tree's
/// frequency. It answers the tree's decorators and actions by name, from its target (the player) or,
/// with no target, from a point of interest (a dead body).
/// </summary>
public class ZombieMeleeAgent : BABehaveLibrary_ZombieMeleeAgent {
	public Transform target;
	public Transform pointOfInterest;
	public float speed = 2f;
	public float turnSpeed = 180f;
	public float attackRange = 1.5f;
	public float attackAngle = 20f;
	public float attackDamage = 10f;
	public bool canCharge = false;
	public bool canJump = false;
	public bool lying = false;

	Tree tree;
	Animation anim;
	float nextTick = 0f;

	void Start () {
		anim = GetComponentInChildren<Animation>();
		tree = BLBehaveLibrary.InstantiateTree(BLBehaveLibrary.TreeType.ZombieMelee_Zombie1Tree, this);
	}

	void Update () {
		nextTick -= Time.deltaTime;
		if (nextTick > 0f) return;
		nextTick = Mathf.Max(0f, nextTick + 1f / tree.Frequency);
		tree.Tick();
	}

	bool HasTarget { get { return target != null && target.gameObject.activeInHierarchy; } }

	public override BehaveResult Tick (Tree sender, bool init) {
		if (BLBehaveLibrary.IsDecorator(sender.ActiveID)) {
			return Check((BLBehaveLibrary.DecoratorType)sender.ActiveID) ? BehaveResult.Success : BehaveResult.Failure;
		}
		BLBehaveLibrary.ActionType action = (BLBehaveLibrary.ActionType)sender.ActiveID;
		switch (action) {
		case BLBehaveLibrary.ActionType.StartFollow:
		case BLBehaveLibrary.ActionType.Charge:
			return MoveTo(target, sender);
		case BLBehaveLibrary.ActionType.MoveToPOI:
			return MoveTo(pointOfInterest, sender);
		case BLBehaveLibrary.ActionType.TurnAtTarget:
			if (!HasTarget) return BehaveResult.Failure;
			TurnTo(Flat(target), sender);
			return Angle() < 1f ? BehaveResult.Success : BehaveResult.Running;
		case BLBehaveLibrary.ActionType.DoNothing:
			return BehaveResult.Success;
		}
		// Attack, Jump, Scream, StandUP and HandlePOI play the animation of their name to its end.
		if (init && anim != null) anim.Play(action.ToString());
		if (anim != null && anim.IsPlaying(action.ToString())) return BehaveResult.Running;
		if (action == BLBehaveLibrary.ActionType.StandUP) lying = false;
		vp_FPSPlayer player = action == BLBehaveLibrary.ActionType.Attack && target != null ? target.GetComponent<vp_FPSPlayer>() : null;
		if (player != null) player.SetHP(player.GetHP() - attackDamage);
		return BehaveResult.Success;
	}

	bool Check (BLBehaveLibrary.DecoratorType decorator) {
		switch (decorator) {
		case BLBehaveLibrary.DecoratorType.IsFar: return HasTarget && Flat(target).magnitude > attackRange;
		case BLBehaveLibrary.DecoratorType.IsNear: return HasTarget && Flat(target).magnitude <= attackRange;
		case BLBehaveLibrary.DecoratorType.HasGoodRotation: return HasTarget && Angle() <= attackAngle;
		case BLBehaveLibrary.DecoratorType.CanJump: return canJump;
		case BLBehaveLibrary.DecoratorType.WantStandUP: return lying;
		case BLBehaveLibrary.DecoratorType.CanCharge: return canCharge;
		case BLBehaveLibrary.DecoratorType.CanAttack: return HasTarget;
		case BLBehaveLibrary.DecoratorType.CanIdle: return !HasTarget;
		}
		return false;
	}

	public override void Reset (Tree sender) {}

	public override int SelectTopPriority (Tree sender, params int[] ids) {
		if ((BLBehaveLibrary.ContextType)sender.ActiveContext == BLBehaveLibrary.ContextType.HasDeadBodyNearby) {
			return pointOfInterest != null ? ids[0] : ids[1];
		}
		return ids[Random.Range(0, ids.Length)];
	}

	// Walks toward goal on the ground plane, one tree tick's worth of its speed, until within attack range.
	BehaveResult MoveTo (Transform goal, Tree sender) {
		if (goal == null) return BehaveResult.Failure;
		Vector3 to = Flat(goal);
		if (to.magnitude <= attackRange) return BehaveResult.Success;
		TurnTo(to, sender);
		transform.position = Vector3.MoveTowards(transform.position, transform.position + to, speed / sender.Frequency);
		return BehaveResult.Running;
	}

	// Turns toward a direction by one tree tick's worth of its turn speed.
	void TurnTo (Vector3 to, Tree sender) {
		transform.rotation = Quaternion.RotateTowards(transform.rotation, Quaternion.LookRotation(to), turnSpeed / sender.Frequency);
	}

	Vector3 Flat (Transform goal) {
		Vector3 to = goal.position - transform.position;
		to.y = 0f;
		return to;
	}

	float Angle () {
		return Vector3.Angle(transform.forward, Flat(target));
	}
}
