/*
 * Lets a player step through twelve separate sets of alternative vehicle parts, each an array of
 * scene objects of which one is shown at a time. Each part has the same five methods. Select
 * writes the current index to PlayerPrefs, and Load reads it back and clamps it into the array.
 * Next and Back move the index with wrap-around and redraw, and Show hides the whole array before
 * it activates the chosen element. Start pairs Load and Show for each part so the saved setup
 * appears on the first frame, while browsing with Next or Back stores nothing until the matching
 * Select runs.
 */
using UnityEngine;

public class VehicleConfiguratorA : MonoBehaviour {

    /// <summary>
    /// These index fields are public, so the Inspector shows and serializes them, but Start
    /// replaces each one with the value loaded from PlayerPrefs. A number typed into the Inspector
    /// therefore does not survive entering play mode. Each field is read as an index into the array
    /// with the same prefix below.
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
    /// Each array holds the alternatives for one part, filled in the Inspector. Its length sets the
    /// upper bound of the matching index and the point where Next and Back wrap.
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

    // Use this for initialization
    void Start () {
        // Each part is loaded before it is shown, because Show indexes the array with the loaded
        // value; a saved index beyond a shorter array is clamped to its last element.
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

        // The twelve parts do not depend on each other, so this order only decides which objects
        // are toggled first. An exception thrown by any Show ends Start, and the parts after it
        // are then neither loaded nor shown.
        LoadGlasso();
        ShowGlassos();
    }

    //color
    public void SelectColor()
    {
        // This is the only place ColorNumber is persisted. The key string must match the one
        // LoadColor reads, or the saved choice is lost. SetInt only updates the preference store,
        // which Unity writes to disk on a normal quit or when PlayerPrefs.Save is called.
        PlayerPrefs.SetInt("ColorNumber", ColorNumber);
    }

    public void LoadColor()
    {
        // GetInt returns 0 when the key was never saved, so a first run shows the first option;
        // a saved value is clamped to the current array length.
        ColorNumber = Mathf.Clamp(PlayerPrefs.GetInt("ColorNumber"), 0, Colors.Length - 1);
    }
    

    /// <summary>
    /// Advances and redraws at once, without saving. With three colors, index 2 becomes 3, which
    /// reaches Colors.Length, so it wraps to 0.
    /// </summary>
    public void NextColor()
    {
        ColorNumber = ColorNumber + 1;
        

        if (ColorNumber >= Colors.Length )
        {
            ColorNumber = 0;
        }

        ShowColors();
    }

    /// <summary>
    /// Steps to the previous option. With three colors, index 0 becomes -1, and the check below
    /// sends it to Colors.Length - 1, which is 2, so the options form a loop in both directions.
    /// </summary>
    public void BackColor()
    {
        ColorNumber = ColorNumber - 1;
        

        if (ColorNumber < 0)
        {
            ColorNumber = Colors.Length - 1;
        }
        ShowColors();

    }

    /// <summary>
    /// Switching every element off first means the previously shown option does not need to be
    /// tracked. Only the element at ColorNumber is then switched on, which is how Start, Next and
    /// Back leave a single color visible.
    /// </summary>
    public void ShowColors()
    {
        for (int i = 0; i < Colors.Length; i++)
        {
            Colors[i].SetActive(false);
        }
        Colors[ColorNumber].SetActive(true);
    }

    //wheela

    public void SelectWheela()
    {
        // Wheel a has its own key apart from the other three wheel keys, so each wheel slot keeps
        // its own saved choice.
        PlayerPrefs.SetInt("WheelaNumber", WheelaNumber);
    }

    public void LoadWheela()
    {
        // Uses the same clamp as colors. A value saved while Wheelas was longer is pulled down to
        // its last index, so 7 with four elements becomes 3.
        WheelaNumber = Mathf.Clamp(PlayerPrefs.GetInt("WheelaNumber"), 0, Wheelas.Length - 1);
    }


    public void NextWheela()
    {
        WheelaNumber = WheelaNumber + 1;


        if (WheelaNumber >= Wheelas.Length)
        {
            WheelaNumber = 0;
        }

        ShowWheelas();
    }

    /// <summary>
    /// Wraps over Wheelas only, so stepping back here never moves the other wheel slots.
    /// </summary>
    public void BackWheela()
    {
        WheelaNumber = WheelaNumber - 1;


        if (WheelaNumber < 0)
        {
            WheelaNumber = Wheelas.Length - 1;
        }
        ShowWheelas();

    }

    public void ShowWheelas()
    {
        for (int i = 0; i < Wheelas.Length; i++)
        {
            Wheelas[i].SetActive(false);
        }
        Wheelas[WheelaNumber].SetActive(true);
    }


    //wheelb

    public void SelectWheelb()
    {
        PlayerPrefs.SetInt("WheelbNumber", WheelbNumber);
    }

    /// <summary>
    /// A key that was never saved reads as 0, so on a first run this slot shows its first element.
    /// </summary>
    public void LoadWheelb()
    {
        WheelbNumber = Mathf.Clamp(PlayerPrefs.GetInt("WheelbNumber"), 0, Wheelbs.Length - 1);
    }


    public void NextWheelb()
    {
        WheelbNumber = WheelbNumber + 1;


        if (WheelbNumber >= Wheelbs.Length)
        {
            WheelbNumber = 0;
        }

        ShowWheelbs();
    }

    public void BackWheelb()
    {
        WheelbNumber = WheelbNumber - 1;


        if (WheelbNumber < 0)
        {
            WheelbNumber = Wheelbs.Length - 1;
        }
        ShowWheelbs();

    }

    public void ShowWheelbs()
    {
        for (int i = 0; i < Wheelbs.Length; i++)
        {
            Wheelbs[i].SetActive(false);
        }
        Wheelbs[WheelbNumber].SetActive(true);
    }


    //wheelc

    public void SelectWheelc()
    {
        PlayerPrefs.SetInt("WheelcNumber", WheelcNumber);
    }

    /// <summary>
    /// The clamp uses the length of Wheelcs at load time, so removing elements in the Inspector
    /// shifts a saved high index to the new last one.
    /// </summary>
    public void LoadWheelc()
    {
        WheelcNumber = Mathf.Clamp(PlayerPrefs.GetInt("WheelcNumber"), 0, Wheelcs.Length - 1);
    }


    public void NextWheelc()
    {
        WheelcNumber = WheelcNumber + 1;


        if (WheelcNumber >= Wheelcs.Length)
        {
            WheelcNumber = 0;
        }

        ShowWheelcs();
    }

    public void BackWheelc()
    {
        WheelcNumber = WheelcNumber - 1;


        if (WheelcNumber < 0)
        {
            WheelcNumber = Wheelcs.Length - 1;
        }
        ShowWheelcs();

    }

    public void ShowWheelcs()
    {
        for (int i = 0; i < Wheelcs.Length; i++)
        {
            Wheelcs[i].SetActive(false);
        }
        Wheelcs[WheelcNumber].SetActive(true);
    }


    //wheeld

    public void SelectWheeld()
    {
        PlayerPrefs.SetInt("WheeldNumber", WheeldNumber);
    }

    /// <summary>
    /// The loaded value stays in WheeldNumber until Next, Back or another Load changes it; Show
    /// reads that field directly.
    /// </summary>
    public void LoadWheeld()
    {
        WheeldNumber = Mathf.Clamp(PlayerPrefs.GetInt("WheeldNumber"), 0, Wheelds.Length - 1);
    }


    public void NextWheeld()
    {
        WheeldNumber = WheeldNumber + 1;


        if (WheeldNumber >= Wheelds.Length)
        {
            WheeldNumber = 0;
        }

        ShowWheelds();
    }

    public void BackWheeld()
    {
        WheeldNumber = WheeldNumber - 1;


        if (WheeldNumber < 0)
        {
            WheeldNumber = Wheelds.Length - 1;
        }
        ShowWheelds();

    }

    public void ShowWheelds()
    {
        for (int i = 0; i < Wheelds.Length; i++)
        {
            Wheelds[i].SetActive(false);
        }
        Wheelds[WheeldNumber].SetActive(true);
    }

    //bal

    public void SelectBal()
    {
        // Saves whatever BalNumber holds at this moment, so it records the option currently shown
        // only if Show ran after the last change.
        PlayerPrefs.SetInt("BalNumber", BalNumber);
    }

    public void LoadBal()
    {
        BalNumber = Mathf.Clamp(PlayerPrefs.GetInt("BalNumber"), 0, Bals.Length - 1);
    }


    public void NextBal()
    {
        BalNumber = BalNumber + 1;


        if (BalNumber >= Bals.Length)
        {
            BalNumber = 0;
        }

        ShowBals();
    }

    public void BackBal()
    {
        BalNumber = BalNumber - 1;


        if (BalNumber < 0)
        {
            BalNumber = Bals.Length - 1;
        }
        ShowBals();

    }

    public void ShowBals()
    {
        for (int i = 0; i < Bals.Length; i++)
        {
            Bals[i].SetActive(false);
        }
        Bals[BalNumber].SetActive(true);
    }



    //ezo

    public void SelectEzo()
    {
        PlayerPrefs.SetInt("EzoNumber", EzoNumber);
    }

    public void LoadEzo()
    {
        EzoNumber = Mathf.Clamp(PlayerPrefs.GetInt("EzoNumber"), 0, Ezos.Length - 1);
    }


    public void NextEzo()
    {
        // Incrementing before the bounds test is what lets the check below catch the step past the
        // end.
        EzoNumber = EzoNumber + 1;


        if (EzoNumber >= Ezos.Length)
        {
            EzoNumber = 0;
        }

        ShowEzos();
    }

    public void BackEzo()
    {
        EzoNumber = EzoNumber - 1;


        if (EzoNumber < 0)
        {
            EzoNumber = Ezos.Length - 1;
        }
        ShowEzos();

    }

    public void ShowEzos()
    {
        for (int i = 0; i < Ezos.Length; i++)
        {
            Ezos[i].SetActive(false);
        }
        Ezos[EzoNumber].SetActive(true);
    }


    //glass

    public void SelectGlass()
    {
        PlayerPrefs.SetInt("GlassNumber", GlassNumber);
    }

    public void LoadGlass()
    {
        GlassNumber = Mathf.Clamp(PlayerPrefs.GetInt("GlassNumber"), 0, Glasss.Length - 1);
    }


    public void NextGlass()
    {
        // With a single glass element, 0 becomes 1 and wraps straight back to 0, so Next simply
        // redraws the same object.
        GlassNumber = GlassNumber + 1;


        if (GlassNumber >= Glasss.Length)
        {
            GlassNumber = 0;
        }

        ShowGlasss();
    }

    public void BackGlass()
    {
        GlassNumber = GlassNumber - 1;


        if (GlassNumber < 0)
        {
            GlassNumber = Glasss.Length - 1;
        }
        ShowGlasss();

    }

    public void ShowGlasss()
    {
        for (int i = 0; i < Glasss.Length; i++)
        {
            Glasss[i].SetActive(false);
        }
        Glasss[GlassNumber].SetActive(true);
    }

    //label
    public void SelectLabel()
    {
        // Saving is separate from browsing, so a player can leave without Select and keep the
        // previous label on the next Start.
        PlayerPrefs.SetInt("LabelNumber", LabelNumber);
    }

    public void LoadLabel()
    {
        LabelNumber = Mathf.Clamp(PlayerPrefs.GetInt("LabelNumber"), 0, Labels.Length - 1);
    }


    public void NextLabel()
    {
        LabelNumber = LabelNumber + 1;


        if (LabelNumber >= Labels.Length)
        {
            LabelNumber = 0;
        }

        ShowLabels();
    }

    public void BackLabel()
    {
        LabelNumber = LabelNumber - 1;


        if (LabelNumber < 0)
        {
            LabelNumber = Labels.Length - 1;
        }
        ShowLabels();

    }

    public void ShowLabels()
    {
        for (int i = 0; i < Labels.Length; i++)
        {
            Labels[i].SetActive(false);
        }
        Labels[LabelNumber].SetActive(true);
    }


    //packing
    public void SelectPacking()
    {
        PlayerPrefs.SetInt("PackingNumber", PackingNumber);
    }

    public void LoadPacking()
    {
        // With five packings a stored -2 becomes 0 and a stored 9 becomes 4 before Show uses it.
        PackingNumber = Mathf.Clamp(PlayerPrefs.GetInt("PackingNumber"), 0, Packings.Length - 1);
    }


    public void NextPacking()
    {
        PackingNumber = PackingNumber + 1;


        if (PackingNumber >= Packings.Length)
        {
            PackingNumber = 0;
        }

        ShowPackings();
    }

    public void BackPacking()
    {
        PackingNumber = PackingNumber - 1;


        if (PackingNumber < 0)
        {
            PackingNumber = Packings.Length - 1;
        }
        ShowPackings();

    }

    public void ShowPackings()
    {
        for (int i = 0; i < Packings.Length; i++)
        {
            Packings[i].SetActive(false);
        }
        Packings[PackingNumber].SetActive(true);
    }


    //dashboard
    public void SelectDashboard()
    {
        PlayerPrefs.SetInt("DashboardNumber", DashboardNumber);
    }

    public void LoadDashboard()
    {
        // This is the same read-and-clamp step as the other Load methods, keyed by
        // DashboardNumber.
        DashboardNumber = Mathf.Clamp(PlayerPrefs.GetInt("DashboardNumber"), 0, Dashboards.Length - 1);
    }


    public void NextDashboard()
    {
        DashboardNumber = DashboardNumber + 1;


        if (DashboardNumber >= Dashboards.Length)
        {
            DashboardNumber = 0;
        }

        ShowDashboards();
    }

    public void BackDashboard()
    {
        DashboardNumber = DashboardNumber - 1;


        if (DashboardNumber < 0)
        {
            DashboardNumber = Dashboards.Length - 1;
        }
        ShowDashboards();

    }

    public void ShowDashboards()
    {
        for (int i = 0; i < Dashboards.Length; i++)
        {
            Dashboards[i].SetActive(false);
        }
        Dashboards[DashboardNumber].SetActive(true);
    }

    //glasso
    public void SelectGlasso()
    {
        // The key matches the field name, like every other Select here; renaming one key without
        // its Load counterpart orphans the stored value.
        PlayerPrefs.SetInt("GlassoNumber", GlassoNumber);
    }

    public void LoadGlasso()
    {
        GlassoNumber = Mathf.Clamp(PlayerPrefs.GetInt("GlassoNumber"), 0, Glassos.Length - 1);
    }


    public void NextGlasso()
    {
        // Like each Next method, this one redraws itself, so a UI button needs only this call to
        // update the view.
        GlassoNumber = GlassoNumber + 1;


        if (GlassoNumber >= Glassos.Length)
        {
            GlassoNumber = 0;
        }

        ShowGlassos();
    }

    public void BackGlasso()
    {
        GlassoNumber = GlassoNumber - 1;


        if (GlassoNumber < 0)
        {
            GlassoNumber = Glassos.Length - 1;
        }
        ShowGlassos();

    }

    public void ShowGlassos()
    {
        // Every element is deactivated, including the one about to be shown, so the order of this
        // loop and the line after it matters.
        for (int i = 0; i < Glassos.Length; i++)
        {
            Glassos[i].SetActive(false);
        }
        // Throws when the index does not fit the array, for example an empty one.
        Glassos[GlassoNumber].SetActive(true);
    }
}
