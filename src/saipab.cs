/*
 * Lets the player customize a vehicle across twelve independent part slots, each a group of
 * alternative GameObjects of which one is shown. Each slot has an index field, an array and five
 * methods: Load reads the saved index from PlayerPrefs, Show deactivates the whole group then
 * activates the indexed one, Next and Back step the index with wraparound and redisplay, and
 * Select writes the index back. Start runs Load then Show for every slot in turn, so the saved
 * choices appear before the first frame. Nothing is written to PlayerPrefs until a Select method
 * is called.
 */
using UnityEngine;
using UnityEngine.UI;


public class saipab : MonoBehaviour
{

    /// <summary>
    /// Each index must stay between 0 and its array's Length - 1. Next and Back keep it there, and
    /// a loaded value is clamped to the current arrays.
    /// </summary>
    public int ColorNumber;
    /// <summary>
    /// WheelaNumber to WheeldNumber are four independent slots, each with its own key and array, so
    /// their choices need not match.
    /// </summary>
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
    /// Every array needs at least one element, since its Show method activates the element at the
    /// slot index without a length check.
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

    /// <summary>
    /// Each Load runs before its Show so that Show indexes with a clamped value rather than
    /// whatever the inspector left in the field.
    /// </summary>
    private void Start()
    {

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



    public void SelectColor()
    {
        // Writes only this slot under the key ColorNumber; xantia reads and writes the same key,
        // so the two share this choice.
        PlayerPrefs.SetInt("ColorNumber", ColorNumber);
    }
    public void LoadColor()
    {
        // A missing key reads as 0, so a first run shows Colors[0]; a saved 6 with 4 colors loads
        // as 3.
        ColorNumber = Mathf.Clamp(PlayerPrefs.GetInt("ColorNumber"), 0, Colors.Length - 1);
    }
    public void NextColor()
    {
        ColorNumber++;
        // With 4 colors, Next from 3 reaches 4 and wraps to 0.
        if (ColorNumber >= Colors.Length)
        {
            ColorNumber = 0;
        }
        ShowColors();
    }
    public void BackColor()
    {
        ColorNumber--;
        if (ColorNumber < 0)
        {
            // Back from 0 reaches -1 and wraps to the last index, which is 3 when there are 4
            // colors.
            ColorNumber = Colors.Length - 1;
        }
        ShowColors();
    }
    public void ShowColors()
    {
        // Hiding the whole group first leaves only the chosen element active, even if several were
        // left on in the scene.
        for (int i = 0; i < Colors.Length; i++)
        {
            Colors[i].SetActive(false);
        }
        Colors[ColorNumber].SetActive(true);
    }


    public void SelectWheela()
    {
        PlayerPrefs.SetInt("WheelaNumber", WheelaNumber);
    }
    public void LoadWheela()
    {
        // Clamping lets an index saved for a longer array still fit: a saved 5 with 3 wheels loads
        // as 2.
        WheelaNumber = Mathf.Clamp(PlayerPrefs.GetInt("WheelaNumber"), 0, Wheelas.Length - 1);
    }
    public void NextWheela()
    {
        WheelaNumber++;
        // Using >= also resets an index set above range from outside, such as 9 with 3 wheels, to
        // 0.
        if (WheelaNumber >= Wheelas.Length)
        {
            WheelaNumber = 0;
        }
        ShowWheelas();
    }
    public void BackWheela()
    {
        WheelaNumber--;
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


    public void SelectWheelb()
    {
        // Next and Back change only the field, so until SelectWheelb runs, LoadWheelb keeps
        // returning the previously saved index.
        PlayerPrefs.SetInt("WheelbNumber", WheelbNumber);
    }
    public void LoadWheelb()
    {
        // A negative stored value such as -2 loads as 0, because Clamp raises it to the minimum.
        WheelbNumber = Mathf.Clamp(PlayerPrefs.GetInt("WheelbNumber"), 0, Wheelbs.Length - 1);
    }
    public void NextWheelb()
    {
        WheelbNumber++;
        if (WheelbNumber >= Wheelbs.Length)
        {
            WheelbNumber = 0;
        }
        ShowWheelbs();
    }
    public void BackWheelb()
    {
        WheelbNumber--;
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
        // Only this slot's group changes; every other slot keeps its current active element.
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
        WheelcNumber++;
        if (WheelcNumber >= Wheelcs.Length)
        {
            WheelcNumber = 0;
        }
        ShowWheelcs();
    }
    public void BackWheelc()
    {
        WheelcNumber--;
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
        WheeldNumber++;
        if (WheeldNumber >= Wheelds.Length)
        {
            WheeldNumber = 0;
        }
        ShowWheelds();
    }
    public void BackWheeld()
    {
        WheeldNumber--;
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
        // PlayerPrefs holds the value and writes it to disk when the application quits or
        // PlayerPrefs.Save is called.
        PlayerPrefs.SetInt("BalNumber", BalNumber);
    }
    public void LoadBal()
    {
        BalNumber = Mathf.Clamp(PlayerPrefs.GetInt("BalNumber"), 0, Bals.Length - 1);
    }
    public void NextBal()
    {
        BalNumber++;
        // For a one-element array, Next moves 0 to 1 and wraps straight back to 0, so the view
        // stays the same.
        if (BalNumber >= Bals.Length)
        {
            BalNumber = 0;
        }
        ShowBals();
    }
    public void BackBal()
    {
        BalNumber--;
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
        EzoNumber++;
        if (EzoNumber >= Ezos.Length)
        {
            EzoNumber = 0;
        }
        ShowEzos();
    }
    public void BackEzo()
    {
        EzoNumber--;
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
        // Activating after the loop matters: reversing the order would hide the chosen element
        // again.
        Ezos[EzoNumber].SetActive(true);
    }



    public void SelectGlass()
    {
        PlayerPrefs.SetInt("GlassNumber", GlassNumber);
    }
    public void LoadGlass()
    {
        // Glasss is the array for GlassNumber; Glassos belongs to the separate GlassoNumber slot.
        GlassNumber = Mathf.Clamp(PlayerPrefs.GetInt("GlassNumber"), 0, Glasss.Length - 1);
    }
    public void NextGlass()
    {
        GlassNumber++;
        if (GlassNumber >= Glasss.Length)
        {
            GlassNumber = 0;
        }
        ShowGlasss();
    }
    public void BackGlass()
    {
        GlassNumber--;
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


    public void SelectLabel()
    {
        PlayerPrefs.SetInt("LabelNumber", LabelNumber);
    }
    public void LoadLabel()
    {
        // Load only sets the field; ShowLabels must follow for the change to appear.
        LabelNumber = Mathf.Clamp(PlayerPrefs.GetInt("LabelNumber"), 0, Labels.Length - 1);
    }
    public void NextLabel()
    {
        LabelNumber++;
        if (LabelNumber >= Labels.Length)
        {
            LabelNumber = 0;
        }
        ShowLabels();
    }
    public void BackLabel()
    {
        LabelNumber--;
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
        PackingNumber++;
        if (PackingNumber >= Packings.Length)
        {
            PackingNumber = 0;
        }
        // Each Next and Back call ends in its Show, so a button press updates the visible element
        // at once.
        ShowPackings();
    }
    public void BackPacking()
    {
        PackingNumber--;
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
        // Clamping to Dashboards.Length - 1 keeps the index valid if the array has shrunk since it
        // was saved; for example, 4 becomes 1 with two dashboards.
        DashboardNumber = Mathf.Clamp(PlayerPrefs.GetInt("DashboardNumber"), 0, Dashboards.Length - 1);
    }
    public void NextDashboard()
    {
        DashboardNumber++;
        if (DashboardNumber >= Dashboards.Length)
        {
            DashboardNumber = 0;
        }
        ShowDashboards();
    }
    public void BackDashboard()
    {
        DashboardNumber--;
        if (DashboardNumber < 0)
        {
            // Back from 0 on three dashboards yields -1 and becomes 2.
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



    public void SelectGlasso()
    {
        // Glasso is saved under its own key, GlassoNumber, separate from GlassNumber.
        PlayerPrefs.SetInt("GlassoNumber", GlassoNumber);
    }
    public void LoadGlasso()
    {
        // A stored value larger than the array, such as 10 with 4 elements, loads as 3.
        GlassoNumber = Mathf.Clamp(PlayerPrefs.GetInt("GlassoNumber"), 0, Glassos.Length - 1);
    }
    public void NextGlasso()
    {
        GlassoNumber++;
        if (GlassoNumber >= Glassos.Length)
        {
            GlassoNumber = 0;
        }
        ShowGlassos();
    }
    public void BackGlasso()
    {
        GlassoNumber--;
        if (GlassoNumber < 0)
        {
            // With 4 elements, Back from 0 wraps to 3, mirroring the wrap in NextGlasso.
            GlassoNumber = Glassos.Length - 1;
        }
        ShowGlassos();
    }
    public void ShowGlassos()
    {
        for (int i = 0; i < Glassos.Length; i++)
        {
            Glassos[i].SetActive(false);
        }
        Glassos[GlassoNumber].SetActive(true);
    }
}
