/// <summary>
/// Exposes a generated uScript graph, kept in ExposedVariables, as a Unity component. The public
/// properties pass straight through to the graph's fields of the same name, so inspector or code
/// writes land directly on the graph. Unity's lifecycle messages are relayed one to one to the
/// graph. Awake first lets the graph initialise, then hands it this GameObject, then rejects the
/// graph when the runtime's version string differs.
/// </summary>
[UnityEngine.AddComponentMenu("uScript/Graphs/Toggle_HOTWeen")]
public class Toggle_HOTWeen_Component : uScriptCode
{
    /// <summary>
    /// Built together with the component, before Awake, so the properties can be read and written
    /// as soon as the component exists. This is what happens when fields are set on an inactive
    /// object before it is activated.
    /// </summary>
    public Toggle_HOTWeen ExposedVariables = new Toggle_HOTWeen();
    public float BlockHotwennAfterOffFinishes
    {
        get
        {
            return ExposedVariables.BlockHotwennAfterOffFinishes;
        }
        set
        {
            ExposedVariables.BlockHotwennAfterOffFinishes = value;
        }
    }
    public float BlockHotwennAfterOnFinishes
    {
        get
        {
            return ExposedVariables.BlockHotwennAfterOnFinishes;
        }
        set
        {
            ExposedVariables.BlockHotwennAfterOnFinishes = value;
        }
    }
    public float CloseAfter
    {
        get
        {
            return ExposedVariables.CloseAfter;
        }
        set
        {
            ExposedVariables.CloseAfter = value;
        }
    }
    /// <summary>
    /// Color is a struct, so the getter returns a copy and DisabledColor.a = 0 does not compile.
    /// Read the colour, change it and assign it back.
    /// </summary>
    public UnityEngine.Color DisabledColor
    {
        get
        {
            return ExposedVariables.DisabledColor;
        }
        set
        {
            ExposedVariables.DisabledColor = value;
        }
    }
    /// <summary>
    /// Arrays are returned by reference: changing an element through this getter changes the
    /// graph's own array without going through the setter.
    /// </summary>
    public UnityEngine.Renderer[] DisabledRenderers
    {
        get
        {
            return ExposedVariables.DisabledRenderers;
        }
        set
        {
            ExposedVariables.DisabledRenderers = value;
        }
    }
    public bool Enabled
    {
        get
        {
            return ExposedVariables.Enabled;
        }
        set
        {
            ExposedVariables.Enabled = value;
        }
    }
    public UnityEngine.Color EnabledColor
    {
        get
        {
            return ExposedVariables.EnabledColor;
        }
        set
        {
            ExposedVariables.EnabledColor = value;
        }
    }
    public UnityEngine.GameObject[] EnabledDisableGOColor
    {
        get
        {
            return ExposedVariables.EnabledDisableGOColor;
        }
        set
        {
            ExposedVariables.EnabledDisableGOColor = value;
        }
    }
    public UnityEngine.GameObject[] Particles
    {
        get
        {
            return ExposedVariables.Particles;
        }
        set
        {
            ExposedVariables.Particles = value;
        }
    }
    public UnityEngine.GameObject[] ParticlesAfterON
    {
        get
        {
            return ExposedVariables.ParticlesAfterON;
        }
        set
        {
            ExposedVariables.ParticlesAfterON = value;
        }
    }
    public float ParticlesAfterONDelay
    {
        get
        {
            return ExposedVariables.ParticlesAfterONDelay;
        }
        set
        {
            ExposedVariables.ParticlesAfterONDelay = value;
        }
    }
    public Portal[] Portals
    {
        get
        {
            return ExposedVariables.Portals;
        }
        set
        {
            ExposedVariables.Portals = value;
        }
    }
    public UnityEngine.Renderer[] ShowHideRenderers
    {
        get
        {
            return ExposedVariables.ShowHideRenderers;
        }
        set
        {
            ExposedVariables.ShowHideRenderers = value;
        }
    }
    public bool AutomaticClose
    {
        get
        {
            return ExposedVariables.AutomaticClose;
        }
        set
        {
            ExposedVariables.AutomaticClose = value;
        }
    }
    public UnityEngine.AudioClip FinishedSound
    {
        get
        {
            return ExposedVariables.FinishedSound;
        }
        set
        {
            ExposedVariables.FinishedSound = value;
        }
    }
    public UnityEngine.AudioClip OffSound
    {
        get
        {
            return ExposedVariables.OffSound;
        }
        set
        {
            ExposedVariables.OffSound = value;
        }
    }
    public HOTweenComponent OnOffHOTWeen
    {
        get
        {
            return ExposedVariables.OnOffHOTWeen;
        }
        set
        {
            ExposedVariables.OnOffHOTWeen = value;
        }
    }
    public UnityEngine.AudioClip OnSound
    {
        get
        {
            return ExposedVariables.OnSound;
        }
        set
        {
            ExposedVariables.OnSound = value;
        }
    }
    void Awake()
    {
        useGUILayout = false;
        ExposedVariables.Awake();
        ExposedVariables.SetParent(gameObject);
        // The graph was generated for runtime version 1.CMR. On any other version it logs an
        // error, drops the graph by nulling ExposedVariables and pauses the editor with
        // Debug.Break.
        if (uScript_MasterComponent.Version != "1.CMR")
        {
            uScriptDebug.Log("The generated code is not compatible with your current uScript Runtime " + uScript_MasterComponent.Version, uScriptDebug.Type.Error);
            ExposedVariables = null;
            UnityEngine.Debug.Break();
        }
    }

    void Start()
    {
        ExposedVariables.Start();
    }

    /// <summary>
    /// For an object that is active at load, Unity calls Awake, then OnEnable, then Start before
    /// the first Update, so the graph receives its calls in that order.
    /// </summary>
    void OnEnable()
    {
        ExposedVariables.OnEnable();
    }

    /// <summary>
    /// Unity also sends this before OnDestroy when an enabled object is destroyed, so the graph's
    /// OnDisable comes before its OnDestroy.
    /// </summary>
    void OnDisable()
    {
        ExposedVariables.OnDisable();
    }

    void Update()
    {
        // Relayed once per frame, and only while this component is enabled and its GameObject is
        // active.
        ExposedVariables.Update();
    }

    void OnDestroy()
    {
        ExposedVariables.OnDestroy();
    }
}
