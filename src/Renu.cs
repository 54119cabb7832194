/*
 * Lets the player browse twelve independent sets of alternative scene objects, with one object of
 * each set active after it is shown. Every set follows the same pattern: an int index field, a
 * GameObject array, and Load, Show, Next, Back and Select methods. Start restores each index from
 * PlayerPrefs and then shows it. Next and Back step the index with wraparound and redisplay it.
 * Only Select writes the index back to PlayerPrefs, under a key that matches the field name.
 * Stepping without Select therefore changes only what is visible, and the next Start brings back
 * the last selected option.
 */
using UnityEngine;

public class Renu : MonoBehaviour
{
    // Start is called before the first frame update
    private void Start()
    {
        // Each Load runs before its Show because Show uses the index as an array position. The
        // pairs touch separate fields and arrays, so their order relative to one another does not
        // matter.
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
    /// Each field is the current position in the matching array below, from 0 to Length minus 1
    /// once loaded. Because the fields are public, a value typed in the Inspector is replaced by
    /// Load during Start.
    /// </summary>
    public int ColorNumber = 0;
    public int WheelaNumber = 0;
    public int WheelbNumber = 0;
    public int WheelcNumber = 0;
    public int WheeldNumber = 0;
    public int BalNumber = 0;
    public int EzoNumber = 0;
    public int GlassNumber = 0;
    public int LabelNumber = 0;
    public int PackingNumber = 0;
    public int DashboardNumber = 0;
    public int GlassoNumber = 0;
    /// <summary>
    /// Each array holds the options of one set, one GameObject per option, in the order Next walks
    /// them. Show activates the element at the matching index and deactivates the rest.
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
    public void SelectColor()
    {
        // This saves only this set's index. Next and Back never write, so a choice survives a
        // restart only after this runs.
        PlayerPrefs.SetInt("ColorNumber", ColorNumber);
    }
    public void LoadColor()
    {
        // GetInt returns 0 when the key has never been saved, so a first run shows option 0. This
        // always overwrites the field's earlier value, including any set in the Inspector. The
        // saved number is clamped to the array, so a number saved for a longer array shows the last
        // option.
        ColorNumber = Mathf.Clamp(PlayerPrefs.GetInt("ColorNumber"), 0, Colors.Length - 1);
    }
    /// <summary>
    /// Steps forward one option and redraws. With 3 colors, index 2 becomes 3, which is not below
    /// Length, so it wraps to 0.
    /// </summary>
    public void NextColor()
    {
        ColorNumber += 1;
        if (ColorNumber >= Colors.Length)
        {
            ColorNumber = 0;
        }
        ShowColors();
    }
    /// <summary>
    /// Steps back one option and redraws. From 0 the index becomes -1 and wraps to the last
    /// position, which is 2 for a three-element array.
    /// </summary>
    public void BackColor()
    {
        ColorNumber -= 1;
        if (ColorNumber < 0)
        {
            ColorNumber = Colors.Length - 1;
        }
        ShowColors();
    }
    /// <summary>
    /// Every option is turned off first and only then is the chosen one turned on, so one remains
    /// active. Reversing the two steps would leave the chosen option off as well.
    /// </summary>
    public void ShowColors()
    {
        for (int i = 0; i < Colors.Length; i++)
        {
            Colors[i].SetActive(false);
        }
        Colors[ColorNumber].SetActive(true);
    }
    public void SelectWheela()
    {
        // Writes under "WheelaNumber", the key LoadWheela reads. The two strings must stay
        // identical or the saved choice is not found.
        PlayerPrefs.SetInt("WheelaNumber", WheelaNumber);
    }
    public void LoadWheela()
    {
        // Uses the same clamp as the color load. For example, a saved 4 with three wheel options
        // gives index 2.
        WheelaNumber = Mathf.Clamp(PlayerPrefs.GetInt("WheelaNumber"), 0, Wheelas.Length - 1);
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
    /// <summary>
    /// SetActive on a GameObject also hides or shows its whole child hierarchy, so each option can
    /// be a parent holding several parts.
    /// </summary>
    public void ShowWheelas()
    {
        for (int i = 0; i < Wheelas.Length; i++)
        {
            Wheelas[i].SetActive(false);
        }
        Wheelas[WheelaNumber].SetActive(true);
    }
    public void SelectWheelb()
    {
        // Each set uses its own key, so saving this set's choice does not touch the stored index
        // of any other set.
        PlayerPrefs.SetInt("WheelbNumber", WheelbNumber);
    }
    public void LoadWheelb()
    {
        WheelbNumber = Mathf.Clamp(PlayerPrefs.GetInt("WheelbNumber"), 0, Wheelbs.Length - 1);
    }
    public void NextWheelb()
    {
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
        for (int i = 0; i < Wheelbs.Length; i++)
        {
            Wheelbs[i].SetActive(false);
        }
        Wheelbs[WheelbNumber].SetActive(true);
    }
    public void SelectWheelc()
    {
        PlayerPrefs.SetInt("WheelcNumber", WheelcNumber);
    }
    public void LoadWheelc()
    {
        WheelcNumber = Mathf.Clamp(PlayerPrefs.GetInt("WheelcNumber"), 0, Wheelcs.Length - 1);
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
    public void SelectWheeld()
    {
        PlayerPrefs.SetInt("WheeldNumber", WheeldNumber);
    }
    public void LoadWheeld()
    {
        WheeldNumber = Mathf.Clamp(PlayerPrefs.GetInt("WheeldNumber"), 0, Wheelds.Length - 1);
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
        for (int i = 0; i < Wheelds.Length; i++)
        {
            Wheelds[i].SetActive(false);
        }
        Wheelds[WheeldNumber].SetActive(true);
    }
    public void SelectBal()
    {
        PlayerPrefs.SetInt("BalNumber", BalNumber);
    }
    /// <summary>
    /// Only sets the index; nothing changes on screen until ShowBals runs, which Start calls
    /// immediately afterwards.
    /// </summary>
    public void LoadBal()
    {
        BalNumber = Mathf.Clamp(PlayerPrefs.GetInt("BalNumber"), 0, Bals.Length - 1);
    }
    /// <summary>
    /// The wrap test uses &gt;= rather than ==, so an index that is already past the end also
    /// returns to 0.
    /// </summary>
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
        for (int i = 0; i < Bals.Length; i++)
        {
            Bals[i].SetActive(false);
        }
        Bals[BalNumber].SetActive(true);
    }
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
        for (int i = 0; i < Ezos.Length; i++)
        {
            Ezos[i].SetActive(false);
        }
        Ezos[EzoNumber].SetActive(true);
    }
    public void SelectGlass()
    {
        PlayerPrefs.SetInt("GlassNumber", GlassNumber);
    }
    /// <summary>
    /// The array is named Glasss with three s's, and the show method is ShowGlasss; both names must
    /// be kept when referring to them.
    /// </summary>
    public void LoadGlass()
    {
        GlassNumber = Mathf.Clamp(PlayerPrefs.GetInt("GlassNumber"), 0, Glasss.Length - 1);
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
    /// This runs after every Next and Back as well as in Start, so after any of these the active
    /// object matches GlassNumber.
    /// </summary>
    public void ShowGlasss()
    {
        for (int i = 0; i < Glasss.Length; i++)
        {
            Glasss[i].SetActive(false);
        }
        Glasss[GlassNumber].SetActive(true);
    }
    public void SelectLabel()
    {
        PlayerPrefs.SetInt("LabelNumber", LabelNumber);
    }
    public void LoadLabel()
    {
        LabelNumber = Mathf.Clamp(PlayerPrefs.GetInt("LabelNumber"), 0, Labels.Length - 1);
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
    /// <summary>
    /// Saving the same set again overwrites the stored int; no record of earlier choices is kept.
    /// </summary>
    public void SelectPacking()
    {
        PlayerPrefs.SetInt("PackingNumber", PackingNumber);
    }
    public void LoadPacking()
    {
        PackingNumber = Mathf.Clamp(PlayerPrefs.GetInt("PackingNumber"), 0, Packings.Length - 1);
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
        for (int i = 0; i < Packings.Length; i++)
        {
            Packings[i].SetActive(false);
        }
        Packings[PackingNumber].SetActive(true);
    }
    public void SelectDashboard()
    {
        PlayerPrefs.SetInt("DashboardNumber", DashboardNumber);
    }
    public void LoadDashboard()
    {
        // Each Load reads only its own key, so a saved dashboard choice has no effect on any other
        // set's index.
        DashboardNumber = Mathf.Clamp(PlayerPrefs.GetInt("DashboardNumber"), 0, Dashboards.Length - 1);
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
        for (int i = 0; i < Dashboards.Length; i++)
        {
            Dashboards[i].SetActive(false);
        }
        Dashboards[DashboardNumber].SetActive(true);
    }
    /// <summary>
    /// Glasso and Glass are separate sets with separate fields, arrays and keys, so choosing one
    /// leaves the other untouched.
    /// </summary>
    public void SelectGlasso()
    {
        PlayerPrefs.SetInt("GlassoNumber", GlassoNumber);
    }
    public void LoadGlasso()
    {
        GlassoNumber = Mathf.Clamp(PlayerPrefs.GetInt("GlassoNumber"), 0, Glassos.Length - 1);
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
    /// This is the last set that Start loads and shows, so by the end of Start every set has shown
    /// its loaded option.
    /// </summary>
    public void ShowGlassos()
    {
        for (int i = 0; i < Glassos.Length; i++)
        {
            Glassos[i].SetActive(false);
        }
        Glassos[GlassoNumber].SetActive(true);
    }
}
