/*
 * Swaps copies of the owner's BRDF materials onto its renderers and fades them out over time.
 * SetParent must run first: it scans the owner's child renderers whose names start with "z",
 * copies each material whose shader name contains "brdf", and records the renderer and slot for
 * each copy in two parallel lists. Dissolve then sets the shader, texture and color on each copy
 * and assigns it into its slot. It starts a coroutine that lowers the dissolve parameter from 1 to
 * 0 over the duration, and it disposes any BowArrow components under the target.
 */
using UnityEngine;

using System.Collections;
using System.Collections.Generic;

[NodePath("!Project-Z/Actions/Dissolve")]

[NodeHelp("http://www.uscript.net/docs/index.php?title=Node_Reference_Guide#Particles")]
[NodeCopyright("Copyright 2011 by Detox Studios LLC")]
[NodeToolTip("Start and stop particle emitters. Optionally clear all particles before starting or after stopping.")]
[NodeAuthor("Detox Studios LLC", "http://www.detoxstudios.com")]

[FriendlyName("Dissolve BRDF", "Dissolve BRDF.")]
public class uScriptAct_DissolveBRDF : uScriptLogic
{
    public const string SHADER_NAME = "!PROJECT-Z/BRDF/BRDF Dissolve[PLit LProbe] (Zenvotix style Light Probes)";
    /// <summary>
    /// Shader property names written on each copy: the texture is set once in Dissolve, and the
    /// float is set every frame by SetDissolveAmount.
    /// </summary>
    public const string DISSOLVE_TEXTURE_NAME = "_DissolveTex";
    public const string DISSOLVE_PARAMETER_NAME = "_Dissolve";

    #region WORKAROUND

    /// <summary>
    /// Links one material copy to the renderer and the sharedMaterials slot it replaces.
    /// </summary>
    class RendererMaterialInfo
    {
        public Renderer m_Renderer = null;
        public Material m_DissolveMaterial = null;
        /// <summary>
        /// Stays -1 until SetParent sets it to the position of the source material in the
        /// renderer's sharedMaterials.
        /// </summary>
        public int m_MaterialIndex = -1;
    }

    private GameObject m_Parent = null;

    #endregion

    /// <summary>
    /// Shared between calls, so a second Dissolve overwrites the timing of any fade still running.
    /// </summary>
    private float m_StartTime = 0;
    private float m_Duration = 0;

    /// <summary>
    /// Holds the same copies as m_MaterialInfo, in the same order. The fade loop only needs the
    /// materials.
    /// </summary>
    private List<Material> m_DissolveMaterials = new List<Material>();
    private List<RendererMaterialInfo> m_MaterialInfo = new List<RendererMaterialInfo>(); 



    public bool Out
    {
        get { return true; }
    }


    /// <summary>
    /// Swaps in the dissolve materials on the owner's renderers and fades them out over time.
    /// </summary>
    /// <param name="Texture">Texture of what image should be used in dissolve.</param>
    /// <param name="Duration">Amount of time the dissolve takes to occur from start to finish.</param>
    [FriendlyName("Dissolve")]
    public void Dissolve(GameObject Target, Shader shader, Texture Texture, Color color, float Duration, out Material DissolveMaterial)
    {
        foreach (RendererMaterialInfo info in m_MaterialInfo)
        {
            info.m_DissolveMaterial.shader = shader;
            info.m_DissolveMaterial.SetTexture(DISSOLVE_TEXTURE_NAME, Texture);
            info.m_DissolveMaterial.color = color;

            // The sharedMaterials getter returns an array, so the changed array has to be assigned
            // back for the swap to take effect.
            Material[] materials = info.m_Renderer.sharedMaterials;
            materials[info.m_MaterialIndex] = info.m_DissolveMaterial;
            info.m_Renderer.sharedMaterials = materials;
        }
        // Needs SetParent to have collected at least one material, because the first copy is
        // returned.
        DissolveMaterial = m_MaterialInfo[0].m_DissolveMaterial;

        // The coroutine runs on the object returned by UScriptUtilityBehavior.Get(), so its frame
        // updates do not depend on this node.
        UScriptUtilityBehavior.Get().StartCoroutine(HandleDissolve(Target, Duration, color));

        DissolveArrows(Target);
    }

    private void DissolveArrows(GameObject Target)
    {
        BowArrow[] arrows = Target.GetComponentsInChildren<BowArrow>();
        foreach (BowArrow arrow in arrows)
        {
            arrow.DisposeImmediately();
        }
    }

    private IEnumerator HandleDissolve(GameObject inTarget, float inDuration, Color inColor)
    {
        m_StartTime = Time.time;
        m_Duration = inDuration;

        GameObject goLight = new GameObject("DissolveLight");
        goLight.transform.parent = m_Parent.transform;
        goLight.transform.localRotation = Quaternion.identity;
        goLight.transform.position = inTarget.transform.position + 0.5f * Vector3.up;

        float end_time = m_StartTime + m_Duration;
        while (Time.time < end_time)
        {
            // Counts down from 1 to 0. With a duration of 2 and 0.5 seconds elapsed, the value is
            // 1 - 0.25 = 0.75.
            float norm_time = 1.0f - ((Time.time - m_StartTime) / m_Duration);
            SetDissolveAmount(norm_time);
            yield return null;
        }

        // Makes sure the final value is exactly 0 after the last frame. With a zero duration the
        // loop never runs and only this line sets the value.
        SetDissolveAmount(0.0f);
    }

    void SetDissolveAmount(float inAmount)
    {
        for (int d = 0; d < m_DissolveMaterials.Count; ++d)
        {
            m_DissolveMaterials[d].SetFloat(DISSOLVE_PARAMETER_NAME, inAmount);
        }
    }


    /// <summary>
    /// Stores the owning GameObject and collects copies of its BRDF materials for dissolving.
    /// </summary>
    public override void SetParent(GameObject parent)
    {
        m_Parent = parent;

        bool found = false;
        // Passing true includes renderers on inactive children.
        Renderer[] renderers = m_Parent.GetComponentsInChildren<Renderer>(true);
        foreach (Renderer renderer in renderers)
        {
            int materialIndex = 0;
            // The name test ignores case, so "Zombie" and "zArm" both pass.
            if (!renderer.name.ToLower().StartsWith("z"))
            {
                continue;
            }

            foreach (Material material in renderer.sharedMaterials)
            {
                if (material == null)
                {
                    // The index still advances past an empty slot, so later copies keep their true
                    // slot numbers.
                    materialIndex++;
                    Debug.LogError("Missing Material! (" + parent + ")");
                    continue;
                }

                if (material.shader.name.ToLower().Contains("brdf"))
                {
                    // The copy is changed instead of the shared asset, so other objects using the
                    // same material are left alone.
                    Material mat = new Material(material);
                    m_DissolveMaterials.Add(mat);
                    m_MaterialInfo.Add(new RendererMaterialInfo()
                    {
                        m_DissolveMaterial = mat,
                        m_MaterialIndex = materialIndex,
                        m_Renderer = renderer
                    });
                    found = true;
                }

                materialIndex++;
            }
        }

        // Logs when no matching material is found. The lists stay empty in that case.
        if (!found)
        {
            Debug.LogError("Fatal Error - Material for Dissolving not Found");
        }
    }
}
