using UnityEngine;

/// <summary>
/// Static hub for the player, set by this component on the player's object: the player, its
/// inventory and the death event.
/// </summary>
public class PlayerStatus : MonoBehaviour
{
	public delegate void DeathHandler();

	/// <summary>Raised once on the frame the player's HP is found at 0.</summary>
	static public event DeathHandler OnDeath;

	static public vp_FPSPlayer Player { get; private set; }
	static public PlayerInventory Inventory { get; private set; }

	private bool m_Dead;

	void Awake()
	{
		Player = GetComponent<vp_FPSPlayer>();
		Inventory = GetComponent<PlayerInventory>();
	}

	void Update()
	{
		bool dead = Player.GetHP() <= 0.0f;
		if (dead && !m_Dead && OnDeath != null)
		{
			OnDeath();
		}
		m_Dead = dead;
	}
}
