/*
 * Lets a player step through alternative versions of twelve vehicle parts and keeps the chosen
 * index of each in PlayerPrefs. Each part pairs an int field with a GameObject array and five
 * methods. Load reads the stored index, Show activates the matching object, Next and Back move the
 * index with wrap-around and redraw, and Select writes the current index back. Start runs Load
 * then Show for each part in turn, so the scene opens with the saved configuration. Stepping with
 * Next or Back changes only what is shown; nothing is stored until the matching Select method
 * runs.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each part keeps an index into its array of variant objects, and exactly that one variant is
/// shown. Each array must hold at least one element, and the index must stay within 0 to
/// Length - 1; Load clamps the stored one.
/// </summary>
public class VehicleCustomizer2 : MonoBehaviour
{
    /// <summary>
    /// These twelve indices are public, but any value set in the Inspector is replaced in Start,
    /// because each Load overwrites its field from PlayerPrefs before the first Show.
    /// </summary>
    public int ColorNumber;
    public int WheelaNumber;
    public int WheelbNumber;
    public int WheelcNumber;
    public int WheeldNumber;
    public int BalNumber;
    public int EzoNumber;
    public int GlassNumber;
    public int LabelNumber;
    public int PackingNumber;
    public int DashboardNumber;
    public int GlassoNumber;

    /// <summary>
    /// Each array is paired by name with one index field above, such as Colors with ColorNumber.
    /// The Next, Back, Load and Show methods read that array's Length to bound its index.
    /// </summary>
    public GameObject[] Colors;
    public GameObject[] Wheelas;
    public GameObject[] Wheelbs;
    public GameObject[] Wheelcs;
    public GameObject[] Wheelds;
    public GameObject[] Bals;
    public GameObject[] Ezos;
    public GameObject[] Glasss;
    public GameObject[] Labels;
    public GameObject[] Packings;
    public GameObject[] Dashboards;
    public GameObject[] Glassos;

    // Start is called before the first frame update
    void Start()
    {
        // Load must run before Show for each part, because Show indexes the array with the value
        // Load has just clamped.
        LoadColor();
        ShowColors();

        LoadWheela();
        ShowWheelas();

        LoadWheelb();
        ShowWheelbs();

        LoadWheelc();
        ShowWheelcs();

        LoadWheeld();
        ShowWheelds();

        LoadBal();
        ShowBals();

        LoadEzo();
        ShowEzos();

        LoadGlass();
        ShowGlasss();

        LoadLabel();
        ShowLabels();

        LoadPacking();
        ShowPackings();

        LoadDashboard();
        ShowDashboards();

        LoadGlasso();
        ShowGlassos();
    }

    /// <summary>
    /// Stores the current index under the key "ColorNumber". This is the only place the color
    /// choice is saved, so after Next or Back without this call, the next Start restores the
    /// earlier value.
    /// </summary>
    public void SelectColor()
    {
        PlayerPrefs.SetInt( "ColorNumber", ColorNumber);
    }

    public void LoadColor()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a first run starts at the first
        // variant. A stored value out of range is pulled in: 7 with four colors gives 3, and -2
        // gives 0.
        ColorNumber = Mathf.Clamp(PlayerPrefs.GetInt( "ColorNumber" ), 0, Colors.Length - 1);
    }

    public void NextColor()
    {
        // Wraps from the last variant to the first: with three colors, index 2 becomes 3, which is
        // not below Length, so it resets to 0.
        ColorNumber += 1;

        if (ColorNumber >= Colors.Length)
        {
            ColorNumber = 0;
        }
        ShowColors();
    }

    public void BackColor()
    {
        // Wraps the other way: from index 0 the decrement gives -1, which resets to Length - 1,
        // that is 2 with three colors.
        ColorNumber -= 1;

        if (ColorNumber < 0)
        {
            ColorNumber = Colors.Length - 1;
        }
        ShowColors();
    }

    /// <summary>
    /// Shows one variant by switching every entry off and only then switching the selected one on;
    /// in the reverse order the loop would hide the chosen object again.
    /// </summary>
    public void ShowColors()
    {
        for ( int i = 0; i < Colors.Length; i++ )
        {
            Colors[i].SetActive( false );
        }
        Colors[ColorNumber].SetActive( true );
    }
    
    
    /// <summary>
    /// Wheela follows the same Select, Load, Next, Back and Show pattern as the color part, with
    /// the key "WheelaNumber".
    /// </summary>
    public void SelectWheela()
    {
        PlayerPrefs.SetInt( "WheelaNumber", WheelaNumber);
    }

    public void LoadWheela()
    {
        WheelaNumber = Mathf.Clamp(PlayerPrefs.GetInt( "WheelaNumber" ), 0, Wheelas.Length - 1);
    }

    public void NextWheela()
    {
        WheelaNumber += 1;

        if (WheelaNumber >= Wheelas.Length)
        {
            WheelaNumber = 0;
        }
        ShowWheelas();
    }

    public void BackWheela()
    {
        WheelaNumber -= 1;

        if (WheelaNumber < 0)
        {
            WheelaNumber = Wheelas.Length - 1;
        }
        ShowWheelas();
    }

    public void ShowWheelas()
    {
        for ( int i = 0; i < Wheelas.Length; i++ )
        {
            Wheelas[i].SetActive( false );
        }
        Wheelas[WheelaNumber].SetActive( true );
    }
    
    
    public void SelectWheelb()
    {
        PlayerPrefs.SetInt( "WheelbNumber", WheelbNumber);
    }

    public void LoadWheelb()
    {
        WheelbNumber = Mathf.Clamp(PlayerPrefs.GetInt( "WheelbNumber" ), 0, Wheelbs.Length - 1);
    }

    public void NextWheelb()
    {
        // Same wrap rule as NextColor: reaching Wheelbs.Length resets WheelbNumber to 0 before the
        // redraw.
        WheelbNumber += 1;

        if (WheelbNumber >= Wheelbs.Length)
        {
            WheelbNumber = 0;
        }
        ShowWheelbs();
    }

    public void BackWheelb()
    {
        WheelbNumber -= 1;

        if (WheelbNumber < 0)
        {
            WheelbNumber = Wheelbs.Length - 1;
        }
        ShowWheelbs();
    }

    public void ShowWheelbs()
    {
        for ( int i = 0; i < Wheelbs.Length; i++ )
        {
            Wheelbs[i].SetActive( false );
        }
        Wheelbs[WheelbNumber].SetActive( true );
    }
    
    
    public void SelectWheelc()
    {
        PlayerPrefs.SetInt( "WheelcNumber", WheelcNumber);
    }

    public void LoadWheelc()
    {
        WheelcNumber = Mathf.Clamp(PlayerPrefs.GetInt( "WheelcNumber" ), 0, Wheelcs.Length - 1);
    }

    public void NextWheelc()
    {
        WheelcNumber += 1;

        if (WheelcNumber >= Wheelcs.Length)
        {
            WheelcNumber = 0;
        }
        ShowWheelcs();
    }

    public void BackWheelc()
    {
        WheelcNumber -= 1;

        if (WheelcNumber < 0)
        {
            // A decrement below 0 jumps to the last entry of Wheelcs, so Back cycles through all
            // variants endlessly.
            WheelcNumber = Wheelcs.Length - 1;
        }
        ShowWheelcs();
    }

    public void ShowWheelcs()
    {
        for ( int i = 0; i < Wheelcs.Length; i++ )
        {
            Wheelcs[i].SetActive( false );
        }
        Wheelcs[WheelcNumber].SetActive( true );
    }
    
    
    public void SelectWheeld()
    {
        PlayerPrefs.SetInt( "WheeldNumber", WheeldNumber);
    }

    public void LoadWheeld()
    {
        WheeldNumber = Mathf.Clamp(PlayerPrefs.GetInt( "WheeldNumber" ), 0, Wheelds.Length - 1);
    }

    public void NextWheeld()
    {
        WheeldNumber += 1;

        if (WheeldNumber >= Wheelds.Length)
        {
            WheeldNumber = 0;
        }
        ShowWheelds();
    }

    public void BackWheeld()
    {
        WheeldNumber -= 1;

        if (WheeldNumber < 0)
        {
            WheeldNumber = Wheelds.Length - 1;
        }
        ShowWheelds();
    }

    public void ShowWheelds()
    {
        for ( int i = 0; i < Wheelds.Length; i++ )
        {
            Wheelds[i].SetActive( false );
        }
        // Only this one Wheelds entry stays active after the loop has turned the others off.
        Wheelds[WheeldNumber].SetActive( true );
    }
    
    /// <summary>
    /// Saves BalNumber under "BalNumber"; until this runs, the choice lasts only for the current
    /// scene.
    /// </summary>
    public void SelectBal()
    {
        PlayerPrefs.SetInt( "BalNumber", BalNumber);
    }

    public void LoadBal()
    {
        BalNumber = Mathf.Clamp(PlayerPrefs.GetInt( "BalNumber" ), 0, Bals.Length - 1);
    }

    public void NextBal()
    {
        BalNumber += 1;

        if (BalNumber >= Bals.Length)
        {
            BalNumber = 0;
        }
        ShowBals();
    }

    public void BackBal()
    {
        BalNumber -= 1;

        if (BalNumber < 0)
        {
            BalNumber = Bals.Length - 1;
        }
        ShowBals();
    }

    public void ShowBals()
    {
        for ( int i = 0; i < Bals.Length; i++ )
        {
            Bals[i].SetActive( false );
        }
        Bals[BalNumber].SetActive( true );
    }
    
    public void SelectEzo()
    {
        PlayerPrefs.SetInt( "EzoNumber", EzoNumber);
    }

    public void LoadEzo()
    {
        // A missing "EzoNumber" key loads as 0, and stored values outside the array are clamped to
        // its ends.
        EzoNumber = Mathf.Clamp(PlayerPrefs.GetInt( "EzoNumber" ), 0, Ezos.Length - 1);
    }

    public void NextEzo()
    {
        EzoNumber += 1;

        if (EzoNumber >= Ezos.Length)
        {
            EzoNumber = 0;
        }
        ShowEzos();
    }

    public void BackEzo()
    {
        EzoNumber -= 1;

        if (EzoNumber < 0)
        {
            EzoNumber = Ezos.Length - 1;
        }
        ShowEzos();
    }

    public void ShowEzos()
    {
        for ( int i = 0; i < Ezos.Length; i++ )
        {
            Ezos[i].SetActive( false );
        }
        Ezos[EzoNumber].SetActive( true );
    }
    
    public void SelectGlass()
    {
        PlayerPrefs.SetInt( "GlassNumber", GlassNumber);
    }

    public void LoadGlass()
    {
        GlassNumber = Mathf.Clamp(PlayerPrefs.GetInt( "GlassNumber" ), 0, Glasss.Length - 1);
    }

    public void NextGlass()
    {
        GlassNumber += 1;

        if (GlassNumber >= Glasss.Length)
        {
            GlassNumber = 0;
        }
        ShowGlasss();
    }

    public void BackGlass()
    {
        GlassNumber -= 1;

        if (GlassNumber < 0)
        {
            GlassNumber = Glasss.Length - 1;
        }
        ShowGlasss();
    }

    /// <summary>
    /// Turns every Glasss entry off, then activates the one at GlassNumber, which Load, Next or
    /// Back has kept within range.
    /// </summary>
    public void ShowGlasss()
    {
        for ( int i = 0; i < Glasss.Length; i++ )
        {
            Glasss[i].SetActive( false );
        }
        Glasss[GlassNumber].SetActive( true );
    }
    
    public void SelectLabel()
    {
        PlayerPrefs.SetInt( "LabelNumber", LabelNumber);
    }

    public void LoadLabel()
    {
        LabelNumber = Mathf.Clamp(PlayerPrefs.GetInt( "LabelNumber" ), 0, Labels.Length - 1);
    }

    public void NextLabel()
    {
        LabelNumber += 1;

        if (LabelNumber >= Labels.Length)
        {
            LabelNumber = 0;
        }
        ShowLabels();
    }

    public void BackLabel()
    {
        LabelNumber -= 1;

        if (LabelNumber < 0)
        {
            // From index 0, Back lands on Labels.Length - 1, for example 4 when there are five
            // labels.
            LabelNumber = Labels.Length - 1;
        }
        ShowLabels();
    }

    public void ShowLabels()
    {
        for ( int i = 0; i < Labels.Length; i++ )
        {
            Labels[i].SetActive( false );
        }
        Labels[LabelNumber].SetActive( true );
    }
    
    public void SelectPacking()
    {
        // Persists the packing choice under its own key, separate from every other part's index.
        PlayerPrefs.SetInt( "PackingNumber", PackingNumber);
    }

    public void LoadPacking()
    {
        PackingNumber = Mathf.Clamp(PlayerPrefs.GetInt( "PackingNumber" ), 0, Packings.Length - 1);
    }

    public void NextPacking()
    {
        PackingNumber += 1;

        if (PackingNumber >= Packings.Length)
        {
            PackingNumber = 0;
        }
        ShowPackings();
    }

    public void BackPacking()
    {
        PackingNumber -= 1;

        if (PackingNumber < 0)
        {
            PackingNumber = Packings.Length - 1;
        }
        ShowPackings();
    }

    public void ShowPackings()
    {
        for ( int i = 0; i < Packings.Length; i++ )
        {
            Packings[i].SetActive( false );
        }
        Packings[PackingNumber].SetActive( true );
    }
    
    public void SelectDashboard()
    {
        PlayerPrefs.SetInt( "DashboardNumber", DashboardNumber);
    }

    public void LoadDashboard()
    {
        // Clamping keeps a stored index valid even if the Dashboards array is shorter than when
        // the value was saved.
        DashboardNumber = Mathf.Clamp(PlayerPrefs.GetInt( "DashboardNumber" ), 0, Dashboards.Length - 1);
    }

    public void NextDashboard()
    {
        DashboardNumber += 1;

        if (DashboardNumber >= Dashboards.Length)
        {
            DashboardNumber = 0;
        }
        ShowDashboards();
    }

    public void BackDashboard()
    {
        DashboardNumber -= 1;

        if (DashboardNumber < 0)
        {
            DashboardNumber = Dashboards.Length - 1;
        }
        ShowDashboards();
    }

    public void ShowDashboards()
    {
        for ( int i = 0; i < Dashboards.Length; i++ )
        {
            Dashboards[i].SetActive( false );
        }
        Dashboards[DashboardNumber].SetActive( true );
    }
    
    public void SelectGlasso()
    {
        PlayerPrefs.SetInt( "GlassoNumber", GlassoNumber);
    }

    public void LoadGlasso()
    {
        GlassoNumber = Mathf.Clamp(PlayerPrefs.GetInt( "GlassoNumber" ), 0, Glassos.Length - 1);
    }

    public void NextGlasso()
    {
        GlassoNumber += 1;

        if (GlassoNumber >= Glassos.Length)
        {
            GlassoNumber = 0;
        }
        ShowGlassos();
    }

    public void BackGlasso()
    {
        GlassoNumber -= 1;

        if (GlassoNumber < 0)
        {
            GlassoNumber = Glassos.Length - 1;
        }
        ShowGlassos();
    }

    /// <summary>
    /// Last of the twelve Show methods; Start calls it right after LoadGlasso, so the Glassos
    /// variant is set before the first frame.
    /// </summary>
    public void ShowGlassos()
    {
        for ( int i = 0; i < Glassos.Length; i++ )
        {
            Glassos[i].SetActive( false );
        }
        Glassos[GlassoNumber].SetActive( true );
    }
    
}
