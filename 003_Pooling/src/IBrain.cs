/*
 * Contract for an agent exposing an ID, key transforms, hit points and activity, and receiving
 * events from other brains.
 */
using UnityEngine;

public interface IBrain
{
	int GetID();
	void SetID(int inID);
	Transform GetRootTransform();
	Transform GetChestTransform();
	Transform GetHeadTransform();
	float GetHP();
	float GetMaxHP();
	bool IsActive();
	void Notify(IBrain inSource, IBrainEventType inType);
}

public enum IBrainEventType
{
	HearEngine,
	SightEngine,
}
