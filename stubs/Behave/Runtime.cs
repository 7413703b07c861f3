// Stand-in for the Behave behaviour-tree runtime (namespace Behave.Runtime): the base Tree that the generated
// tree class overrides, the agent interface, the forward delegates and the runtime helpers it calls.
namespace Behave.Runtime
{
	public enum BehaveResult { Running, Success, Failure }

	public interface IAgent
	{
		BehaveResult Tick (Tree sender, bool init);
		void Reset (Tree sender);
		int SelectTopPriority (Tree sender, params int[] IDs);
	}

	public delegate BehaveResult TickForward (Tree sender, string stringParameter, float floatParameter, IAgent agent, object data);
	public delegate BehaveResult TickForwardShort (Tree sender);
	public delegate BehaveResult TickForwardProperty ();
	public delegate void ResetForward (Tree sender, string stringParameter, float floatParameter, IAgent agent, object data);
	public delegate void ResetForwardShort (Tree sender);
	public delegate void ResetForwardProperty (BehaveResult value);

	public static class Core
	{
		// Nothing to set up outside Unity; every tree calls it on construction.
		public static void Init () {}
	}

	public static class Resources
	{
		public static float Time { get { return UnityEngine.Time.time; } }

		public static void LogError (string message) { UnityEngine.Debug.LogError (message); }
	}

	public abstract class Tree
	{
		IAgent owner;

		protected void Init (IAgent agent) { owner = agent; }

		// Ticks the tree once as its own root, for the agent it was created for.
		public BehaveResult Tick () { return Tick (owner, this, null); }

		public abstract int ActiveContext { get; }
		public abstract float Frequency { get; }
		public abstract int ActiveID { get; }
		public abstract int LastTicked { get; }
		public abstract int LastTickedAction { get; set; }
		public abstract int LastTickedDecorator { get; set; }
		public abstract float LastTickTime { get; }
		public abstract string Name { get; }
		public abstract int ActiveComponent { get; }
		public abstract bool TickInit { get; }
		public abstract int DataSize { get; }
		public abstract bool DebugAvailable { get; }
		public abstract object AssetData { get; }
		public abstract object ActiveAssetComponent { get; }
		public abstract object ActiveReferenceTree { get; }

		public abstract BehaveResult Tick (IAgent agent, Tree sender, object data);
		public abstract void Reset (IAgent agent, Tree sender, object data);
		public abstract BehaveResult TickAgent (IAgent agent, int id, bool init, Tree sender, string stringParameter, float floatParameter, object data);
		public abstract void ResetAgent (IAgent agent, int id, Tree sender, string stringParameter, float floatParameter, object data);

		public abstract void SetInitForward (int id, TickForward init);
		public abstract void SetInitForward (int id, TickForwardShort init);
		public abstract void SetTickForward (int id, TickForward tick);
		public abstract void SetTickForward (int id, TickForwardShort tick);
		public abstract void SetTickForward (int id, TickForwardProperty tick);
		public abstract void SetResetForward (int id, ResetForward reset);
		public abstract void SetResetForward (int id, ResetForwardShort reset);
		public abstract void SetResetForward (int id, ResetForwardProperty reset);
		public abstract void ReflectForwards (object target);
		public abstract void ResetForwards ();
	}
}
