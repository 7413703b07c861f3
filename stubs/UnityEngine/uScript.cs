// Stand-in for Unity's Renderer.materials (the renderer's own material copies), used by the uScript
// stand-in's AssignMaterialColor node.
namespace UnityEngine
{
	public partial class Renderer
	{
		bool m_OwnMaterials;

		/// <summary>This renderer's own copies of its material slots, made on first use, as in Unity.</summary>
		public Material[] materials
		{
			get
			{
				if (!m_OwnMaterials)
				{
					Material[] slots = sharedMaterials;
					for (int i = 0; i < slots.Length; i++)
						if (slots[i] != null) slots[i] = new Material(slots[i]);
					sharedMaterials = slots;
					m_OwnMaterials = true;
				}
				return sharedMaterials;
			}
		}
	}
}
