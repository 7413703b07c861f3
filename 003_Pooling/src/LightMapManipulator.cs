/*
 * Swaps the materials of lightmapped MeshRenderers for copies that can blend several baked
 * lightmap versions, and switches between those versions at runtime. ReplaceMaterialsAndReturnNew
 * copies each shared material once, picks a blend shader through FindNewShaderFor from the
 * m_Shaders table of the current instance, and binds each wanted version's far lightmap to a
 * numbered texture slot. SetWeight writes a numbered weight into every copied material and
 * restores its blend shader. SetVersion returns the copies to their original shader and writes one
 * version's far and near textures into the scene lightmap data. The static m_THIS is set in Awake
 * and cleared in OnDestroy, and shader lookups read it.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

// LightMax
// Set script execution order for LightMapManipulator after LightMapRegion, AREA_MANAGER

public class LightMapManipulator : MonoBehaviour 
{
    /// <summary>
    /// The static methods reach m_Shaders through this reference, so any call that asks for
    /// blending needs this component to have run Awake and not yet been destroyed.
    /// </summary>
    private static LightMapManipulator m_THIS;

    public List<ShaderHolder> m_Shaders = new List<ShaderHolder>();
    /// <summary>
    /// Upper bound on blended versions per material: each ShaderHolder has one shader slot for each
    /// blend count from 1 to 5.
    /// </summary>
    static readonly int MAX_LIGHTMAP_VERSIONS = 5;
    
    void Awake()
    {
        m_THIS = this;
    }
	
	void OnDestroy()
	{
        m_THIS = null;
	}
	
    void OnEnable()
    {
    }
	
	
	void OnDisable()
	{
    }
	
	
    [System.Serializable]
    public class ShaderHolder
    {
        public List<string> m_SourceShaders;

        /// <summary>
        /// Indexed by the number of blended lightmaps minus one, e.g. a material blending two
        /// versions uses m_LightMaxShaders[1]; m_SourceShaders holds shader names that are matched
        /// against the material's current shader name.
        /// </summary>
        public Shader[] m_LightMaxShaders = new Shader[LightMapManipulator.MAX_LIGHTMAP_VERSIONS];
    }


    [System.Serializable]
    public class LightMapVersionInfo
    {
        [System.Serializable]
        public class LightMapTextures
        {
            public Texture2D m_LightMapFar;
            public Texture2D m_LightMapNear;

            /// <summary>
            /// Texture slot in the blend shader, -1 until a MaterialInfo assigns one; SetWeight
            /// reads it to choose which _Weight property to set.
            /// </summary>
            public int m_BlendingIndex = -1;

            public LightMapTextures(Texture2D inTextureFar, Texture2D inTextureNear)
            {
                m_LightMapFar = inTextureFar;
                m_LightMapNear = inTextureNear;
            }
        }


        //---------------------------------------------------------

        // Refer to same mesh renderer objects that are defined in LightMapManager
        public List<MeshRenderer> m_MeshRenderers = new List<MeshRenderer>();
        // Light maps of the same version
        public List<LightMapTextures> m_LightMapVersions = new List<LightMapTextures>();
    }


    // This is a runtime class. No inspector is valid
    public class MaterialInfo
    {
        public Material m_NewMaterial;
        public List<LightMapVersionInfo.LightMapTextures> m_LightMapVersions;

        public Shader m_OldShader;
        public Shader m_NewShader;
        public bool m_SwitchedToNewShader;


        /// <summary>
        /// Copies the old material so the original asset stays unchanged, records both shaders for
        /// later switching, and assigns version textures to slots in list order. Example: two
        /// blended versions put their far textures into _LightMap0 and _LightMap1 with blending
        /// indices 0 and 1. A null shader leaves the copy on the old shader and marks it as not
        /// switched.
        /// </summary>
        public MaterialInfo(Shader inNewShader, Material inOldMaterial, List<LightMapVersionInfo.LightMapTextures> inVersions)
        {
            m_LightMapVersions = inVersions;
            m_NewMaterial = new Material(inOldMaterial);

            m_NewShader = inNewShader;
            m_OldShader = inOldMaterial.shader;

            if (inNewShader != null)
            {
                m_NewMaterial.shader = inNewShader;
                m_SwitchedToNewShader = true;
            }
            else
            {
                m_SwitchedToNewShader = false;
            }

            int textureIndex = 0;
            foreach (LightMapVersionInfo.LightMapTextures holder in m_LightMapVersions)
            {
                m_NewMaterial.SetTexture("_LightMap" + textureIndex.ToString(), holder.m_LightMapFar);
                // The texture holders are shared by every MaterialInfo built from the same list,
                // so each one writes the same index again in the same order.
                holder.m_BlendingIndex = textureIndex;
                textureIndex++;
            }
        }


        public void SwitchToNewShader()
        {
            m_NewMaterial.shader = m_NewShader;
            m_SwitchedToNewShader = true;
        }


        public void SwitchToOldShader()
        {
            m_NewMaterial.shader = m_OldShader;
            m_SwitchedToNewShader = false;
        }
    }




    /// <summary>
    /// Renderers that share a material end up sharing one copy, through oldToNew, which is keyed by
    /// the original material. Null renderers are logged and skipped, renderers without a material
    /// are skipped silently, and with no wanted indices the copy keeps its old shader and gets no
    /// _LightMap textures. Each new MaterialInfo appears once in the result.
    /// </summary>
    public static List<MaterialInfo> ReplaceMaterialsAndReturnNew(LightMapVersionInfo inLightMapInfo, List<int> inWantBlendIndicies)
    {
        List<MaterialInfo> newMats = new List<MaterialInfo>();
        Dictionary<Material, MaterialInfo> oldToNew = new Dictionary<Material, MaterialInfo>();

        int blendingTotalLightMaps = inWantBlendIndicies.Count;

        List<LightMapVersionInfo.LightMapTextures> blendingTextures = new List<LightMapVersionInfo.LightMapTextures>();
        foreach(int srcIndex in inWantBlendIndicies)
        {
            // Each index is a position in m_LightMapVersions and must be below its count; the
            // order of the indices sets the slot numbers.
            blendingTextures.Add(inLightMapInfo.m_LightMapVersions[srcIndex]);
        }

        foreach(MeshRenderer renderer in inLightMapInfo.m_MeshRenderers)
        {
            if (renderer == null)
            {
                Debug.LogError("Invalid MeshRenderer [NULL]");
                continue;
            }

            if (renderer.sharedMaterial == null)
            {
                continue;
            }

            MaterialInfo info;
            if (oldToNew.ContainsKey(renderer.sharedMaterial) == false)
            {
                Shader newShader = null;

                if (blendingTotalLightMaps > 0)
                {
                    newShader = FindNewShaderFor(renderer.sharedMaterial, blendingTotalLightMaps);
                    if (newShader == null)
                    {
                        Debug.LogError("[" + renderer.transform.GetPath() + "]Can't find LightMax Shader in SHADER_MAP: " + renderer.sharedMaterial.shader);
                        // The renderer keeps its original material and nothing is cached, so a
                        // later renderer with the same material repeats the lookup and logs again.
                        continue;
                    }
                }

                info = new MaterialInfo(newShader, renderer.sharedMaterial, blendingTextures);

                oldToNew.Add(renderer.sharedMaterial, info);
                newMats.Add(info);
            }
            else
            {
                info = oldToNew[renderer.sharedMaterial];
            }


            // Setting sharedMaterial points the renderer at the shared copy without creating a
            // further per-renderer instance.
            renderer.sharedMaterial = info.m_NewMaterial;

        }

        return newMats;
    }


    /// <summary>
    /// Returns the slot for the blend count from the first holder whose source list names this
    /// shader, and null when no holder lists it. inLightMaps must lie from 1 to
    /// MAX_LIGHTMAP_VERSIONS for the slot index to be in range.
    /// </summary>
    private static Shader FindNewShaderFor(Material inMaterial, int inLightMaps)
    {
        if (inMaterial == null)
        {
            return null;
        }

        string shaderName = inMaterial.shader.name;
        Shader newShader = null;
        foreach (ShaderHolder holder in m_THIS.m_Shaders)
        {
            if (holder.m_SourceShaders.Contains(shaderName))
            {
                newShader = holder.m_LightMaxShaders[inLightMaps - 1];
                if (newShader == null)
                {
                    Debug.LogError("LightMax Shader is NULL! - " + shaderName);
                }

                break;
            }
        }

        return newShader;
    }





    //-------------------------------------------------------------

    public static void SetWeight(int inIndex, float inWeight, List<MaterialInfo> inMaterialInfo, List<LightMapVersionInfo> inLightMapVersionInfo)
    {
        // inIndex is a version-definition index, and its texture's blending index gives the slot.
        // Only the first LightMapVersionInfo is read; the slots agree across infos because each
        // got them from the same index list. Example: blending versions [1, 3] with inIndex 3
        // gives slot 1, so every material receives _Weight1 = inWeight.
        int srcIndex = inLightMapVersionInfo[0].m_LightMapVersions[inIndex].m_BlendingIndex;

        foreach (MaterialInfo info in inMaterialInfo)
        {
            if(info.m_SwitchedToNewShader == false && info.m_NewShader != null)
            {
                // Puts the blend shader back after SetVersion switched to the old one; a material
                // built with no blend shader keeps its old one.
                info.SwitchToNewShader();
            }

            info.m_NewMaterial.SetFloat("_Weight" + srcIndex, inWeight);
        }
    }

    /// <summary>
    /// Reverts every copied material to its original shader, then, for each version info,
    /// overwrites the scene lightmap entry used by its first renderer with version inIndex's far
    /// and near textures. All renderers in an info are taken to share that lightmap index, and the
    /// first one must exist.
    /// </summary>
    internal static void SetVersion(int inIndex, List<MaterialInfo> inMaterialInfo, List<LightMapVersionInfo> inLightMapVersionInfo)
    {
        // Switch back to the default lightmaps which has No Lightmax functionality -> reduce shader complexity
        foreach (MaterialInfo info in inMaterialInfo)
        {
            if (info.m_SwitchedToNewShader)
            {
                info.SwitchToOldShader();
            }
        }


        foreach (LightMapVersionInfo holder in inLightMapVersionInfo)
        {
            int lightMapIndex = holder.m_MeshRenderers[0].lightmapIndex;
            // The array is read fresh on each pass and written back through
            // LightmapSettings.lightmaps after the edit, which is how the scene picks up the
            // change and keeps earlier passes' writes.
            LightmapData[] light_maps = LightmapSettings.lightmaps;
            LightmapData lightMap = light_maps[lightMapIndex];

            LightMapVersionInfo.LightMapTextures lightMaps = holder.m_LightMapVersions[inIndex];

            lightMap.lightmapFar = lightMaps.m_LightMapFar;
            lightMap.lightmapNear = lightMaps.m_LightMapNear;
            LightmapSettings.lightmaps = light_maps;
        }
    }

}
