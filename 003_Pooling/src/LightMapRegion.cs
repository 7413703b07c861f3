/*
 * Drives one region of baked lighting that can switch or blend between several lightmap versions,
 * each defined as a combination of light groups. In Awake it has LightMapManipulator copy its
 * renderers' materials for the versions flagged for blending, then records, for each version,
 * which flared lights and enabled renderers belong to it. SetVersion selects one version outright,
 * switching lightmaps, light probes, lights and renderers together. SetWeight fades one version in
 * by a weight through the same manipulators and by scaling that version's light intensities. Both
 * calls do nothing until Awake has finished.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;


// LightMax
// Set script execution order for LightMapManipulator after LightMapRegion, AREA_MANAGER

public class LightMapRegion : MonoBehaviour
{
    [System.Serializable]
    public class LightHolder
    {
        public List<Light> m_Lights = new List<Light>();
        public List<MeshRenderer> m_Renderers = new List<MeshRenderer>();
    }

    [System.Serializable]
    public class LightMapVersionDefinition
    {
        /// <summary>
        /// Marks this version for shader blending; GetBlendingLightVersions collects the positions
        /// of all marked definitions.
        /// </summary>
        public bool m_WantBlendThis;
        /// <summary>
        /// Indices into m_LightGroups; each must be in range, and one group may appear in several
        /// versions.
        /// </summary>
        public List<int> m_LightGroupCombination;
    }

    //-------------------------------------------------------------

    private class LightBlendingInfo
    {
        public Light m_Light;
        public float m_OriginalIntensity;
        public bool m_Enabled;

        public LightBlendingInfo(Light inLight, bool inEnabled)
        {
            m_Light = inLight;
            m_OriginalIntensity = inLight.intensity;
            m_Enabled = inEnabled;
        }
    }

    private class RendererBlendingInfo
    {
        public MeshRenderer m_Renderer;
        public float m_OriginalIntensity = 1.0f;
        public bool m_Enabled;

        public RendererBlendingInfo(MeshRenderer inRenderer, bool inEnabled)
        {
            m_Renderer = inRenderer;
            m_Enabled = inEnabled;
        }
    }

    public enum TextureSize
    {
        S_128,
        S_256,
        S_512,
        S_1024,
    }


    /// <summary>
    /// In the shown code this is read only to pick the gizmo colour, wrapped by the length of the
    /// colour list.
    /// </summary>
    public int m_LightMapGroup = 999;
    public TextureSize m_TextureSize = TextureSize.S_1024;
    public int m_Resolution = -1;

    // Have to keep this
    public List<LightHolder> m_LightGroups = new List<LightHolder>();

    public List<LightMapVersionDefinition> m_LightMapVersionDefinitions = new List<LightMapVersionDefinition>();

    // This list has the same index as the upper definitions list
    public List<LightMapManipulator.LightMapVersionInfo> m_BuiltLightMapVersions = new List<LightMapManipulator.LightMapVersionInfo>();
    public List<LightProbeManipulator.LightProbeInfoVersions> m_BuiltLightProbeVersions = new List<LightProbeManipulator.LightProbeInfoVersions>();

    public bool m_DrawGizmo = true;

    /// <summary>
    /// Set at the end of Awake; SetWeight and SetVersion return early while it is false.
    /// </summary>
    bool m_IsStarted;

    // version, lights
    List<List<LightBlendingInfo>> m_LightVersions = new List<List<LightBlendingInfo>>();
    /// <summary>
    /// Like m_LightVersions, this has one inner list per version definition in definition order, so
    /// entry i holds version i's enabled flag for every collected renderer.
    /// </summary>
    List<List<RendererBlendingInfo>> m_RendererVersions = new List<List<RendererBlendingInfo>>();

    //-------------------------------------------------------------

    List<LightMapManipulator.MaterialInfo> m_LightMaxMaterials = new List<LightMapManipulator.MaterialInfo>();

    /// <summary>
    /// Every built lightmap version info is processed with the same blend index list, which keeps
    /// texture slot numbers in agreement across infos; m_IsStarted is set last so no public call
    /// acts on half-built lists.
    /// </summary>
    void Awake()
    {
        m_LightMaxMaterials.Clear();


        // PROC: Replace shaders for LightMax
        List<int> blendingIndicies = GetBlendingLightVersions();
        foreach (LightMapManipulator.LightMapVersionInfo info in m_BuiltLightMapVersions)
        {
            m_LightMaxMaterials.AddRange(LightMapManipulator.ReplaceMaterialsAndReturnNew(info, blendingIndicies));
        }

        
        // PROC: Collect LightBlendingInfos
        List<Light> all_lights_flare = GetAllLightsWithFlare();
        // Lights without a flare are left out here, so this component never switches or fades
        // them.
        CreateLightBlendingInfo(all_lights_flare);


        // PROC: Collect RendererBlendingInfos
        List<MeshRenderer> all_renderers = GetAllMeshRenderers();
        // Renderers that are disabled when Awake runs are left out, so version switches never turn
        // them on.
        CreateRendererBlendingInfo(all_renderers);
        
        
        m_IsStarted = true;
    }


    private void CreateRendererBlendingInfo(List<MeshRenderer> all_renderers)
    {
        // For each version, every collected renderer gets a flag saying whether one of that
        // version's groups contains it. Example: R1 in group 0 and R2 in group 1, with versions
        // {0} and {1}, give version 0 R1 on and R2 off, and version 1 the reverse.
        foreach (LightMapVersionDefinition version in m_LightMapVersionDefinitions)
        {
            List<MeshRenderer> versionLight = new List<MeshRenderer>();

            foreach (int index in version.m_LightGroupCombination)
            {
                // Do not add if renderer is OFF
                List<MeshRenderer> renderer = m_LightGroups[index].m_Renderers;
                foreach (MeshRenderer r in renderer)
                {
                    if (r.enabled == true)
                    {
                        versionLight.Add(r);
                    }
                }
            }

            List<RendererBlendingInfo> rendererList = new List<RendererBlendingInfo>();
            foreach (MeshRenderer r in all_renderers)
            {
                rendererList.Add(new RendererBlendingInfo(r, versionLight.Contains(r)));
            }

            m_RendererVersions.Add(rendererList);
        }
    }


    /// <summary>
    /// Each light's current intensity is captured as its original, once per version, so lights must
    /// be at full intensity when Awake runs.
    /// </summary>
    private void CreateLightBlendingInfo(List<Light> all_lights_flare)
    {
        foreach (LightMapVersionDefinition version in m_LightMapVersionDefinitions)
        {
            List<Light> versionLight = new List<Light>();

            foreach (int index in version.m_LightGroupCombination)
            {
                List<Light> light = m_LightGroups[index].m_Lights;
                foreach (Light l in light)
                {
                    if (l.flare != null)
                    {
                        versionLight.Add(l);
                    }
                }
            }

            List<LightBlendingInfo> lightList = new List<LightBlendingInfo>();
            foreach (Light l in all_lights_flare)
            {
                lightList.Add(new LightBlendingInfo(l, versionLight.Contains(l)));
            }

            m_LightVersions.Add(lightList);
        }
    }


    private List<Light> GetAllLightsWithFlare()
    {
        List<Light> result = new List<Light>();

        foreach (LightMapVersionDefinition version in m_LightMapVersionDefinitions)
        {
            foreach (int index in version.m_LightGroupCombination)
            {
                List<Light> light = m_LightGroups[index].m_Lights;
                result.AddRange(light);
            }
        }

        // Filtering and Distinct run after all groups are merged, so a light shared by several
        // versions is listed once.
        result.RemoveAll(l => l.flare == null);
        result = result.Distinct().ToList();

        return result;
    }


    private List<MeshRenderer> GetAllMeshRenderers()
    {
        List<MeshRenderer> result = new List<MeshRenderer>();

        foreach (LightMapVersionDefinition version in m_LightMapVersionDefinitions)
        {
            foreach (int index in version.m_LightGroupCombination)
            {
                List<MeshRenderer> light = m_LightGroups[index].m_Renderers;
                result.AddRange(light);
            }
        }

        result.RemoveAll(r => r.enabled == false);
        result = result.Distinct().ToList();

        return result;
    }


    /// <summary>
    /// Example: blend flags [false, true, true] give [1, 2], which become texture slots 0 and 1 in
    /// the copied materials.
    /// </summary>
    private List<int> GetBlendingLightVersions()
    {
        List<int> result = new List<int>();

        int index = 0;
        foreach (LightMapVersionDefinition version in m_LightMapVersionDefinitions)
        {
            if (version.m_WantBlendThis)
            {
                result.Add(index);
            }
            index++;
        }

        return result;
    }


    //-------------------------------------------------------------

    public void SetWeight(int inIndex, float inWeight)
    {
        // inIndex is a version-definition index; the lightmap, probe and light updates all take it
        // in the same numbering.
        if (m_IsStarted == false)
        {
            return;
        }

        // This call also puts the blend shader back on materials that SetVersion had reverted, so
        // a weight applied after SetVersion still blends.
        LightMapManipulator.SetWeight(inIndex, inWeight, m_LightMaxMaterials, m_BuiltLightMapVersions);
        LightProbeManipulator.SetWeight(inIndex, inWeight, m_BuiltLightProbeVersions);

        SetWeightForLights(inIndex, inWeight);
    }


    /// <summary>
    /// Switches to one version: materials go back to their original shaders and the scene lightmaps
    /// get that version's textures, then probes are set, then lights and renderers.
    /// </summary>
    public void SetVersion(int inIndex)
    {
        if (m_IsStarted == false)
        {
            return;
        }

        LightMapManipulator.SetVersion(inIndex, m_LightMaxMaterials, m_BuiltLightMapVersions);
        LightProbeManipulator.SetVersion(inIndex, m_BuiltLightProbeVersions);
        
        SetVersionForLights(inIndex);
    }



    private void SetWeightForLights(int inIndex, float inWeight)
    {
        // Only this version's own lights change. Example: an original intensity of 2 with weight
        // 0.5 gives 1 and the light stays on, while a weight of 0 or below turns it off. Weights
        // never touch renderers.
        List<LightBlendingInfo> versionInfo = m_LightVersions[inIndex];

        foreach (LightBlendingInfo info in versionInfo)
        {
            if(info.m_Enabled == false)
            {
                continue;
            }

            
            float intensity = info.m_OriginalIntensity * inWeight;
            info.m_Light.enabled = intensity > 0;
            info.m_Light.intensity = intensity;
        }
    }


    private void SetVersionForLights(int inIndex)
    {
        List<LightBlendingInfo> versionLightInfo = m_LightVersions[inIndex];

        foreach (LightBlendingInfo info in versionLightInfo)
        {
            // Lights outside the version are only disabled and keep whatever intensity SetWeight
            // last gave them; lights inside it get back their Awake intensity.
            info.m_Light.enabled = info.m_Enabled;

            if (info.m_Enabled == true)
            {
                info.m_Light.intensity = info.m_OriginalIntensity;
            }
        }


        List<RendererBlendingInfo> rendererVersionInfo = m_RendererVersions[inIndex];

        foreach (RendererBlendingInfo info in rendererVersionInfo)
        {
            info.m_Renderer.enabled = info.m_Enabled;
        }
    }


    void OnDrawGizmos()
    {
        // The box is drawn only in edit mode.
        if (Application.isPlaying)
        {
            return;
        }


        if (m_DrawGizmo == false)
        {
            return;
        }


        // Wraps the group number into the colour list, e.g. group 999 with a list of 8 colours
        // picks index 7.
        Gizmos.color = Common.COLOR_LIST[m_LightMapGroup % Common.COLOR_LIST.Length];
        Gizmos.matrix = transform.localToWorldMatrix;

        // A unit cube drawn under the object's local-to-world matrix, so the transform's position,
        // rotation and scale decide the box shown.
        Gizmos.DrawWireCube(new Vector3(0, 0, 0), new Vector3(1, 1, 1));
    }
}
