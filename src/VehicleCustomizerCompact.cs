/*
 * Twelve of VehicleCustomizer's parts, from Colors and the four Wheel arrays through Glassos, are
 * handled here with the same field, array and five-method layout and the same method bodies. Start
 * loads and then shows each part, Next and Back wrap the index and redraw, and only Select writes
 * to PlayerPrefs. Keys for the nine parts absent here, such as HoodNumber or DoorNumber, are
 * neither read nor written, so their stored values stay exactly as VehicleCustomizer saved them.
 */
using UnityEngine.UI;
using UnityEngine;
/// <summary>
/// Same per-part pattern as VehicleCustomizer, over fewer parts. It uses identical PlayerPrefs key
/// names, so both classes read and write the same stored indices. An index saved by one can be out
/// of range for the other's arrays when they differ in length; Load clamps it to the last element.
/// </summary>
public class VehicleCustomizerCompact : MonoBehaviour {

    /// <summary>
    /// Serialized like any public int, yet its assigned value lasts only until Start, where
    /// LoadColor replaces it with the clamped stored value.
    /// </summary>
    public int ColorNumber ;
    public int WheelaNumber ;
    public int WheelbNumber ;
    public int WheelcNumber ;
    public int WheeldNumber ;
    public int BalNumber ;
    public int EzoNumber ;
    public int GlassNumber ;
    public int LabelNumber ;
    public int PackingNumber ;
    public int DashboardNumber ;
    public int GlassoNumber;

    /// <summary>
    /// Can differ in length from VehicleCustomizer.Colors; a colour index stored there as 6 loads
    /// here as Colors.Length - 1 when this array is shorter, for example 3 with four colours.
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
    /// Load precedes Show for each part, as in VehicleCustomizer. An out-of-range stored index
    /// is clamped, so that part shows its last variant.
    /// </summary>
    void Start ()
    {
        // The first part loaded. At this point each index field still holds its serialized value,
        // which is overwritten before any Show reads it.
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
    /// Overwrites the ColorNumber key, so the next VehicleCustomizer to start shows this index too,
    /// or its own last colour if the index is too large for its array.
    /// </summary>
    public void SelectColor()
    {
        PlayerPrefs.SetInt("ColorNumber",ColorNumber);
    }

    /// <summary>
    /// GetInt yields 0 for an absent key, so with nothing saved by either class the colour starts
    /// at Colors[0].
    /// </summary>
    public void LoadColor()
    {
        ColorNumber = Mathf.Clamp(PlayerPrefs.GetInt("ColorNumber"), 0, Colors.Length - 1);
    }

    /// <summary>
    /// Wraps forward: with two colours, 1 becomes 2 and resets to 0, so the part toggles between
    /// its two variants.
    /// </summary>
    public void NextColor()
    {
        ColorNumber++;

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
            ColorNumber = Colors.Length - 1;
        }
        ShowColors();
    }


    /// <summary>
    /// Indexes the array without a bounds check, so ColorNumber has to be within 0 to Colors.Length
    /// - 1 on entry; for a non-empty array with an in-range start, Load, Next and Back all leave it
    /// there.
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
        PlayerPrefs.SetInt("WheelaNumber", WheelaNumber);
    }

    public void LoadWheela()
    {
        // A mismatch in wheel-array lengths between the two classes is absorbed here: a stored 7
        // with five variants becomes 4.
        WheelaNumber = Mathf.Clamp(PlayerPrefs.GetInt("WheelaNumber"), 0, Wheelas.Length - 1);
    }

    public void NextWheela()
    {
        WheelaNumber++;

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
        PlayerPrefs.SetInt("WheelbNumber", WheelbNumber);
    }

    public void LoadWheelb()
    {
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
        // From 0 with three variants, -1 resets to 2, and ShowWheelcs then shows Wheelcs[2].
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


    /// <summary>
    /// Writes WheeldNumber, the key LoadWheeld reads back on the next Start of either class.
    /// </summary>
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
        PlayerPrefs.SetInt("BalNumber", BalNumber);
    }

    /// <summary>
    /// Only changes the field. Unlike Next and Back it does not redraw, so outside Start a ShowBals
    /// call has to follow.
    /// </summary>
    public void LoadBal()
    {
        BalNumber = Mathf.Clamp(PlayerPrefs.GetInt("BalNumber"), 0, Bals.Length - 1);
    }

    public void NextBal()
    {
        BalNumber++;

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
        // A negative stored value, for example -1, clamps up to 0 and selects Ezos[0].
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

        Ezos[EzoNumber].SetActive(true);
    }

    /// <summary>
    /// Persists only this part; choices made on the other parts stay unsaved until their own Select
    /// method runs.
    /// </summary>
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


    /// <summary>
    /// The loop turns off every variant, including the one about to be shown, and the line after it
    /// turns the chosen one back on.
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

    /// <summary>
    /// The field passes through Packings.Length between the increment and the reset; ShowPackings
    /// only reads it after the reset.
    /// </summary>
    public void NextPacking()
    {
        PackingNumber++;

        if (PackingNumber >= Packings.Length)
        {
            PackingNumber = 0;
        }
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

    /// <summary>
    /// With Dashboards shorter than the saved index, say two variants against a stored 5, the index
    /// becomes 1.
    /// </summary>
    public void LoadDashboard()
    {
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
    /// GlassoNumber is a separate key from GlassNumber, so the two glass parts save independently.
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
            GlassoNumber = Glassos.Length - 1;
        }
        ShowGlassos();
    }


    /// <summary>
    /// This is the last redraw Start performs, so by the end of Start each of the twelve parts
    /// reflects its loaded index.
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
