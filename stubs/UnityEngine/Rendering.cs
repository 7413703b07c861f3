// Stand-in for Unity's rendering objects (UnityEngine.Renderer, MeshRenderer, Material, Shader,
// Texture, Texture2D, LightmapData, LightmapSettings, LightProbes, Light, Flare, Camera): nothing is
// drawn; each keeps the state the project sets and reads. Missing art is a blank placeholder.
using System.Collections.Generic;

namespace UnityEngine
{
	public partial class Shader : Object
	{
		static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();

		/// <summary>The shader of that name: a blank placeholder, the same one for each call.</summary>
		public static Shader Find(string name)
		{
			Shader shader;
			if (!s_Shaders.TryGetValue(name, out shader))
				s_Shaders[name] = shader = new Shader { name = name };
			return shader;
		}
	}

	public partial class Texture : Object
	{
	}

	public partial class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
		}
	}

	public partial class Material : Object
	{
		readonly Dictionary<string, Texture> m_Textures = new Dictionary<string, Texture>();
		readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();

		public Shader shader;
		public Color color = Color.white;

		public Material(Shader shader)
		{
			this.shader = shader;
		}

		/// <summary>A copy of the source's shader, color, textures and floats.</summary>
		public Material(Material source)
		{
			name = source.name;
			shader = source.shader;
			color = source.color;
			m_Textures = new Dictionary<string, Texture>(source.m_Textures);
			m_Floats = new Dictionary<string, float>(source.m_Floats);
		}

		public void SetTexture(string propertyName, Texture texture)
		{
			m_Textures[propertyName] = texture;
		}

		public void SetFloat(string propertyName, float value)
		{
			m_Floats[propertyName] = value;
		}

		public float GetFloat(string propertyName)
		{
			float value;
			return m_Floats.TryGetValue(propertyName, out value) ? value : 0f;
		}
	}

	public partial class Renderer : Component
	{
		Material[] m_Materials = new Material[0];
		bool m_OwnMaterials;

		public bool enabled = true;
		public int lightmapIndex = -1;

		/// <summary>A copy of the material slots: assign it back to change them.</summary>
		public Material[] sharedMaterials
		{
			get { return (Material[])m_Materials.Clone(); }
			set { m_Materials = (Material[])value.Clone(); }
		}

		public Material sharedMaterial
		{
			get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
			set
			{
				if (m_Materials.Length == 0)
					m_Materials = new Material[1];
				m_Materials[0] = value;
			}
		}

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

	public partial class MeshRenderer : Renderer
	{
	}

	public partial class LightmapData
	{
		public Texture2D lightmapFar;
		public Texture2D lightmapNear;
	}

	public partial class LightProbes : Object
	{
		float[] m_Coefficients = new float[0];

		/// <summary>The probes' baked coefficients; the getter returns a copy.</summary>
		public float[] coefficients
		{
			get { return (float[])m_Coefficients.Clone(); }
			set { m_Coefficients = (float[])value.Clone(); }
		}
	}

	public static partial class LightmapSettings
	{
		static LightmapData[] s_Lightmaps = new LightmapData[0];

		public static LightProbes lightProbes;

		/// <summary>The scene's light maps. The getter returns copies, so a change only takes
		/// effect once the array is assigned back.</summary>
		public static LightmapData[] lightmaps
		{
			get { return Copy(s_Lightmaps); }
			set { s_Lightmaps = Copy(value); }
		}

		static LightmapData[] Copy(LightmapData[] inMaps)
		{
			return System.Array.ConvertAll(inMaps, m => new LightmapData { lightmapFar = m.lightmapFar, lightmapNear = m.lightmapNear });
		}
	}

	public partial class Flare : Object
	{
	}

	public partial class Light : Behaviour
	{
		public float intensity = 1f;
		public float range = 10f;
		public Flare flare;
	}

	public partial class Camera : Behaviour
	{
		// The project's only camera is the orthographic HUD camera, of half-height 1.
		const float ORTHOGRAPHIC_SIZE = 1f;

		/// <summary>Screen pixels (z = distance in front) to world space, through the camera's
		/// position and rotation.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float aspect = (float)Screen.width / Screen.height;
			Vector3 local = new Vector3((position.x / Screen.width * 2f - 1f) * ORTHOGRAPHIC_SIZE * aspect, (position.y / Screen.height * 2f - 1f) * ORTHOGRAPHIC_SIZE, position.z);
			return transform.position + transform.rotation * local;
		}
	}

	public partial class Component
	{
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
	}
}
