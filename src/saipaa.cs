/*
 * Drives the same twelve-part variant picker as VehicleCustomizer2 and uses the very same
 * PlayerPrefs keys. A selection saved through either class is therefore what the other loads. Each
 * part has an index field, an array of GameObjects, and Load, Show, Next, Back and Select methods.
 * Start restores every index from storage and then shows it. Next and Back only change the visible
 * variant, with wrap-around at both ends, and Select is the only step that writes an index to
 * storage.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every array needs at least one element. Load clamps against Length - 1, and Show always
/// activates one entry, so the index must stay between 0 and Length - 1.
/// </summary>
public class saipaa : MonoBehaviour
{
    /// <summary>
    /// The Inspector values of these fields do not survive Start, since each is overwritten by the
    /// matching Load call.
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
    /// Arrays pair with the index fields above by name, for example Glassos with GlassoNumber. Each
    /// array's order defines which object a stored index refers to.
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
        // Load before Show, part by part, so that each Show call already sees the restored and
        // clamped index.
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
    /// Writes ColorNumber to the key "ColorNumber", the same key VehicleCustomizer2 uses, so this
    /// overwrites that class's saved color too.
    /// </summary>
    public void SelectColor()
    {
        PlayerPrefs.SetInt( "ColorNumber", ColorNumber);
    }

    public void LoadColor()
    {
        // A missing key gives 0. A stored value of 9 with five colors clamps to 4, and a negative
        // value clamps to 0.
        ColorNumber = Mathf.Clamp(PlayerPrefs.GetInt( "ColorNumber" ), 0, Colors.Length - 1);
    }

    public void NextColor()
    {
        // With four colors, moving on from index 3 gives 4, which equals Length, so the index
        // returns to 0.
        ColorNumber += 1;

        if (ColorNumber >= Colors.Length)
        {
            ColorNumber = 0;
        }
        ShowColors();
    }

    public void BackColor()
    {
        // Stepping back from 0 gives -1, which becomes Length - 1, that is 3 with four colors.
        ColorNumber -= 1;

        if (ColorNumber < 0)
        {
            ColorNumber = Colors.Length - 1;
        }
        ShowColors();
    }

    /// <summary>
    /// Every variant is turned off first and the selected one turned on last, so exactly one color
    /// object ends up active.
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
    /// The Wheela part repeats the color pattern with the key "WheelaNumber" and the Wheelas array.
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
        // Moving past the last Wheelbs entry wraps the index back to 0 before the redraw.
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
            // Stepping back from the first Wheelcs entry wraps to Wheelcs.Length - 1.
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

    /// <summary>
    /// Shows a single Wheelds entry: the loop hides them all, then the entry at WheeldNumber is
    /// shown.
    /// </summary>
    public void ShowWheelds()
    {
        for ( int i = 0; i < Wheelds.Length; i++ )
        {
            Wheelds[i].SetActive( false );
        }
        Wheelds[WheeldNumber].SetActive( true );
    }
    
    public void SelectBal()
    {
        // BalNumber is saved only here; Next and Back leave the stored value untouched.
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
        // The clamp guarantees that ShowEzos indexes Ezos within bounds, whatever was stored under
        // "EzoNumber".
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
    /// Deactivates the whole Glasss array before activating the entry at GlassNumber, so switching
    /// variants never leaves two visible.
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
        // Past the last label the index restarts at 0, so repeated Next calls cycle through
        // Labels.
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
        // Writes the packing index under "PackingNumber", a key shared with VehicleCustomizer2.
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
        // The clamp protects against a saved index that is larger than the current Dashboards
        // array allows.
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
        // Stepping back from 0 sets GlassoNumber to Glassos.Length - 1 before redrawing.
        GlassoNumber -= 1;

        if (GlassoNumber < 0)
        {
            GlassoNumber = Glassos.Length - 1;
        }
        ShowGlassos();
    }

    /// <summary>
    /// Final Show method; Start calls it last, so the Glassos variant is the last part set up
    /// before the first frame.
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
