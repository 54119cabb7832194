/*
 * Twenty-one vehicle parts each run the same selector: a public int field holds an index into a
 * public GameObject array, and five methods per part load, show, step forward, step back and store
 * that index. Start runs each part's Load and then its Show, so the first frame reflects whatever
 * PlayerPrefs held. Next and Back change only the field and redraw. The stored value changes only
 * when the part's Select method runs, so a choice persists only if Select follows browsing. Each
 * part reads and writes only its own field, array and PlayerPrefs key, and every key string equals
 * its field's name.
 */
using UnityEngine.UI;
using UnityEngine;
/// <summary>
/// Drives a set of per-part variant selectors. Each part has an index field and a GameObject array,
/// and exactly one array element is active after its Show method runs. The index is kept in the
/// range 0 to Length-1 by Next and Back, and by Load, which clamps the integer PlayerPrefs holds.
/// </summary>
public class VehicleCustomizer : MonoBehaviour {

    /// <summary>
    /// Public, so Unity serializes it and it can be set from outside, but Start replaces that value
    /// through LoadColor before anything is shown; the same holds for the other twenty index fields
    /// below.
    /// </summary>
    public int ColorNumber ;
    public int WheelaNumber ;
    public int WheelbNumber ;
    public int WheelcNumber ;
    public int WheeldNumber ;
    public int HoodNumber ;
    public int RoofNumber ;
    public int BalNumber ;
    public int EzoNumber ;
    public int LightNumber ;
    public int LightoNumber ;
    public int GlassNumber ;
    public int LabelNumber ;
    public int PackingNumber ;
    public int FarmanNumber ;
    public int DashboardNumber ;
    public int PendantNumber ;
    public int EmujiNumber ;
    public int DoorNumber;
    public int GlassoNumber;
    public int GhireNumber;

    /// <summary>
    /// The array's order is what a stored index means: inserting or reordering elements makes an
    /// existing saved number pick a different variant, and shrinking the array makes Load clamp
    /// that number to the new last element.
    /// </summary>
    public GameObject[] Colors;
    public GameObject[] Wheelas;
    public GameObject[] Wheelbs;
    public GameObject[] Wheelcs;
    public GameObject[] Wheelds;
    public GameObject[] Hoods;
    public GameObject[] Roofs;
    public GameObject[] Bals;
    public GameObject[] Ezos;
    public GameObject[] Lights;
    public GameObject[] Lightos;
    public GameObject[] Glasss;
    public GameObject[] Labels;
    public GameObject[] Packings;
    public GameObject[] Farmans;
    public GameObject[] Dashboards;
    public GameObject[] Pendants;
    public GameObject[] Emujis;
    public GameObject[] Doors;
    public GameObject[] Glassos;
    public GameObject[] Ghires;

    /// <summary>
    /// Unity calls Start once, before the first frame update. Load has to precede Show for each
    /// part because Show indexes straight into the array with the field, and only Load brings a
    /// saved or default value into the valid range.
    /// </summary>
    void Start ()
    {
        // A saved index beyond the current array length, for example 5 saved when Colors now has 3
        // items, is clamped, so ShowColors shows the last colour.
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

        LoadHood();
        ShowHoods();


        LoadRoof();
        ShowRoofs();

        LoadBal();
        ShowBals();

        LoadEzo();
        ShowEzos();

        LoadLight();
        ShowLights();

        LoadLighto();
        ShowLightos();

        LoadGlass();
        ShowGlasss();

        LoadLabel();
        ShowLabels();

        LoadPacking();
        ShowPackings();

        LoadFarman();
        ShowFarmans();

        LoadDashboard();
        ShowDashboards();

        LoadPendant();
        ShowPendants();

        LoadEmuji();
        ShowEmujis();

        LoadDoor();
        ShowDoors();

        LoadGlasso();
        ShowGlassos();

        LoadGhire();
        ShowGhires();

    }

    /// <summary>
    /// The colour choice reaches PlayerPrefs only through this call; NextColor and BackColor leave
    /// the saved value alone, so if this is never called after browsing, the next Start shows the
    /// previously stored colour.
    /// </summary>
    public void SelectColor()
    {
        PlayerPrefs.SetInt("ColorNumber",ColorNumber);
    }

    /// <summary>
    /// PlayerPrefs.GetInt returns 0 for a key that was never written, so a first run selects
    /// Colors[0]. A stored -4 clamps up to 0, and a stored 8 with five colours clamps down to 4.
    /// </summary>
    public void LoadColor()
    {
        ColorNumber = Mathf.Clamp(PlayerPrefs.GetInt("ColorNumber"), 0, Colors.Length - 1);
    }

    /// <summary>
    /// Increment first, then wrap: with four colours, 3 becomes 4, meets the &gt;= check and resets
    /// to 0, so repeated calls cycle 0, 1, 2, 3, 0. The check relies on the index being in range on
    /// entry.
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

    /// <summary>
    /// Mirror of NextColor: from 0 the decrement gives -1, which resets to Length - 1, that is 3
    /// for four colours. Both stepping methods redraw through ShowColors straight away.
    /// </summary>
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
    /// Clearing every element first is what hides the previous choice; activating the new one
    /// without the loop would leave old and new variants active together.
    /// </summary>
    public void ShowColors()
    {
        for (int i = 0; i < Colors.Length; i++)
        {
            Colors[i].SetActive(false);
        }

        // Throws if ColorNumber is out of range.
        Colors[ColorNumber].SetActive(true);
    }


    /// <summary>
    /// Stores under "WheelaNumber", the same key VehicleCustomizerCompact reads, so a wheel choice
    /// saved here is what that class loads too.
    /// </summary>
    public void SelectWheela()
    {
        PlayerPrefs.SetInt("WheelaNumber", WheelaNumber);
    }

    /// <summary>
    /// Clamping changes only the field, not the stored value: with three variants and 9 saved,
    /// WheelaNumber becomes 2 but the key still holds 9 until SelectWheela writes over it.
    /// </summary>
    public void LoadWheela()
    {
        WheelaNumber = Mathf.Clamp(PlayerPrefs.GetInt("WheelaNumber"), 0, Wheelas.Length - 1);
    }

    /// <summary>
    /// With a single-element array, 0 steps to 1, wraps back to 0 and the same variant stays shown;
    /// Next and Back have a visible effect only from two elements up.
    /// </summary>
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


    /// <summary>
    /// Every call walks the whole array, calling SetActive(false) even on elements that are already
    /// inactive, so the work grows with the number of variants.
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
        PlayerPrefs.SetInt("WheelbNumber", WheelbNumber);
    }

    public void LoadWheelb()
    {
        // Same clamp as every other part, with bounds 0 and Wheelbs.Length - 1, so a stored 2 with
        // two variants becomes 1.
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

        // Runs after the deactivation loop, so this element ends active even when it was already
        // the selected one before the call.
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

    /// <summary>
    /// Reads only the WheeldNumber key; Wheela, Wheelb, Wheelc and Wheeld each have their own key,
    /// so each keeps its own saved choice.
    /// </summary>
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

    /// <summary>
    /// The HoodNumber key is written only by this class; VehicleCustomizerCompact has no hood part,
    /// so it never changes the value stored here.
    /// </summary>
    public void SelectHood()
    {
        PlayerPrefs.SetInt("HoodNumber", HoodNumber);
    }

    public void LoadHood()
    {
        HoodNumber = Mathf.Clamp(PlayerPrefs.GetInt("HoodNumber"), 0, Hoods.Length - 1);
    }

    public void NextHood()
    {
        HoodNumber++;

        if (HoodNumber >= Hoods.Length)
        {
            HoodNumber = 0;
        }
        ShowHoods();
    }

    public void BackHood()
    {
        HoodNumber--;

        if (HoodNumber < 0)
        {
            HoodNumber = Hoods.Length - 1;
        }
        ShowHoods();
    }


    public void ShowHoods()
    {
        for (int i = 0; i < Hoods.Length; i++)
        {
            Hoods[i].SetActive(false);
        }

        Hoods[HoodNumber].SetActive(true);
    }


    /// <summary>
    /// Stores under "RoofNumber", the key LoadRoof reads, so the saved roof round-trips even though
    /// this method and NextRood are spelled differently from LoadRoof, BackRoof and ShowRoofs.
    /// </summary>
    public void SelectRood()
    {
        PlayerPrefs.SetInt("RoofNumber",RoofNumber);
    }

    public void LoadRoof()
    {
        RoofNumber = Mathf.Clamp(PlayerPrefs.GetInt("RoofNumber"), 0, Roofs.Length - 1);
    }

    /// <summary>
    /// Wraps like the other parts: with two roofs, 1 becomes 2 and resets to 0, then ShowRoofs
    /// redraws.
    /// </summary>
    public void NextRood()
    {
        RoofNumber++;

        if (RoofNumber >= Roofs.Length)
        {
            RoofNumber = 0;
        }
        ShowRoofs();
    }

    public void BackRoof()
    {
        RoofNumber--;

        if (RoofNumber < 0)
        {
            RoofNumber = Roofs.Length - 1;
        }
        ShowRoofs();
    }


    public void ShowRoofs()
    {
        for (int i = 0; i < Roofs.Length; i++)
        {
            Roofs[i].SetActive(false);
        }

        Roofs[RoofNumber].SetActive(true);
    }

    public void SelectBal()
    {
        PlayerPrefs.SetInt("BalNumber", BalNumber);
    }

    /// <summary>
    /// Outside Start, calling this again discards any unsaved stepping by reloading the stored
    /// index, and nothing is redrawn until ShowBals runs.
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

    /// <summary>
    /// From index 0 with five variants, -1 resets to 4, so repeated calls visit 4, 3, 2, 1, 0 and
    /// then 4 again.
    /// </summary>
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

    public void SelectLight()
    {
        PlayerPrefs.SetInt("LightNumber", LightNumber);
    }

    /// <summary>
    /// Lights and Lightos are separate parts with separate keys, LightNumber and LightoNumber;
    /// loading one never affects the other.
    /// </summary>
    public void LoadLight()
    {
        LightNumber = Mathf.Clamp(PlayerPrefs.GetInt("LightNumber"), 0, Lights.Length - 1);
    }

    public void NextLight()
    {
        LightNumber++;

        if (LightNumber >= Lights.Length)
        {
            LightNumber = 0;
        }
        ShowLights();
    }

    public void BackLight()
    {
        LightNumber--;

        if (LightNumber < 0)
        {
            LightNumber = Lights.Length - 1;
        }
        ShowLights();
    }


    public void ShowLights()
    {
        for (int i = 0; i < Lights.Length; i++)
        {
            Lights[i].SetActive(false);
        }

        Lights[LightNumber].SetActive(true);
    }


    public void SelectLighto()
    {
        PlayerPrefs.SetInt("LightoNumber", LightoNumber);
    }

    public void LoadLighto()
    {
        LightoNumber = Mathf.Clamp(PlayerPrefs.GetInt("LightoNumber"), 0, Lightos.Length - 1);
    }

    public void NextLighto()
    {
        LightoNumber++;

        if (LightoNumber >= Lightos.Length)
        {
            LightoNumber = 0;
        }
        ShowLightos();
    }

    public void BackLighto()
    {
        LightoNumber--;

        if (LightoNumber < 0)
        {
            LightoNumber = Lightos.Length - 1;
        }
        ShowLightos();
    }


    public void ShowLightos()
    {
        for (int i = 0; i < Lightos.Length; i++)
        {
            Lightos[i].SetActive(false);
        }

        Lightos[LightoNumber].SetActive(true);
    }


    /// <summary>
    /// Glass and Glasso likewise keep separate keys, GlassNumber and GlassoNumber, and both keys
    /// are also used by VehicleCustomizerCompact.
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


    public void ShowGlasss()
    {
        for (int i = 0; i < Glasss.Length; i++)
        {
            Glasss[i].SetActive(false);
        }

        Glasss[GlassNumber].SetActive(true);
    }

    /// <summary>
    /// Label choices are stored under LabelNumber, another key that VehicleCustomizerCompact reads
    /// and writes as well.
    /// </summary>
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
    /// Between the increment and the wrap check the field briefly holds Packings.Length; nothing
    /// reads it in that window, since ShowPackings runs only after the reset.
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

    public void SelectFarman()
    {
        PlayerPrefs.SetInt("FarmanNumber", FarmanNumber);
    }

    /// <summary>
    /// If Farmans shrinks from six to four elements, a stored 5 becomes 3, the last variant, rather
    /// than an out-of-range index for ShowFarmans.
    /// </summary>
    public void LoadFarman()
    {
        FarmanNumber = Mathf.Clamp(PlayerPrefs.GetInt("FarmanNumber"), 0, Farmans.Length - 1);
    }

    public void NextFarman()
    {
        FarmanNumber++;

        if (FarmanNumber >= Farmans.Length)
        {
            FarmanNumber = 0;
        }
        ShowFarmans();
    }

    public void BackFarman()
    {
        FarmanNumber--;

        if (FarmanNumber < 0)
        {
            FarmanNumber = Farmans.Length - 1;
        }
        ShowFarmans();
    }


    public void ShowFarmans()
    {
        for (int i = 0; i < Farmans.Length; i++)
        {
            Farmans[i].SetActive(false);
        }

        Farmans[FarmanNumber].SetActive(true);
    }

    public void SelectDashboard()
    {
        PlayerPrefs.SetInt("DashboardNumber", DashboardNumber);
    }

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
    /// The Pendant, Emuji, Door and Ghire keys, like those of Hood, Roof, Light, Lighto and Farman,
    /// are not used by VehicleCustomizerCompact.
    /// </summary>
    public void SelectPendant()
    {
        PlayerPrefs.SetInt("PendantNumber", PendantNumber);
    }

    public void LoadPendant()
    {
        PendantNumber = Mathf.Clamp(PlayerPrefs.GetInt("PendantNumber"), 0, Pendants.Length - 1);
    }

    public void NextPendant()
    {
        PendantNumber++;

        if (PendantNumber >= Pendants.Length)
        {
            PendantNumber = 0;
        }
        ShowPendants();
    }

    public void BackPendant()
    {
        PendantNumber--;

        if (PendantNumber < 0)
        {
            PendantNumber = Pendants.Length - 1;
        }
        ShowPendants();
    }


    public void ShowPendants()
    {
        for (int i = 0; i < Pendants.Length; i++)
        {
            Pendants[i].SetActive(false);
        }

        Pendants[PendantNumber].SetActive(true);
    }

    public void SelectEmuji()
    {
        PlayerPrefs.SetInt("EmujiNumber", EmujiNumber);
    }

    public void LoadEmuji()
    {
        EmujiNumber = Mathf.Clamp(PlayerPrefs.GetInt("EmujiNumber"), 0, Emujis.Length - 1);
    }

    /// <summary>
    /// Stepping past the last emuji with three variants goes from 2 to 3 and resets to 0, then
    /// ShowEmujis hides Emujis[2] and shows Emujis[0].
    /// </summary>
    public void NextEmuji()
    {
        EmujiNumber++;

        if (EmujiNumber >= Emujis.Length)
        {
            EmujiNumber = 0;
        }
        ShowEmujis();
    }

    public void BackEmuji()
    {
        EmujiNumber--;

        if (EmujiNumber < 0)
        {
            EmujiNumber = Emujis.Length - 1;
        }
        ShowEmujis();
    }


    public void ShowEmujis()
    {
        for (int i = 0; i < Emujis.Length; i++)
        {
            Emujis[i].SetActive(false);
        }

        Emujis[EmujiNumber].SetActive(true);
    }

    public void SelectDoor()
    {
        PlayerPrefs.SetInt("DoorNumber", DoorNumber);
    }

    public void LoadDoor()
    {
        DoorNumber = Mathf.Clamp(PlayerPrefs.GetInt("DoorNumber"), 0, Doors.Length - 1);
    }

    public void NextDoor()
    {
        DoorNumber++;

        if (DoorNumber >= Doors.Length)
        {
            DoorNumber = 0;
        }
        ShowDoors();
    }

    public void BackDoor()
    {
        DoorNumber--;

        if (DoorNumber < 0)
        {
            DoorNumber = Doors.Length - 1;
        }
        ShowDoors();
    }


    public void ShowDoors()
    {
        for (int i = 0; i < Doors.Length; i++)
        {
            Doors[i].SetActive(false);
        }

        Doors[DoorNumber].SetActive(true);
    }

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


    public void ShowGlassos()
    {
        for (int i = 0; i < Glassos.Length; i++)
        {
            Glassos[i].SetActive(false);
        }

        Glassos[GlassoNumber].SetActive(true);
    }

    public void SelectGhire()
    {
        PlayerPrefs.SetInt("GhireNumber", GhireNumber);
    }

    /// <summary>
    /// This is the last part Start loads. As with the others, the clamp runs against the array
    /// length at load time, so the result depends on what Ghires holds at that moment.
    /// </summary>
    public void LoadGhire()
    {
        GhireNumber = Mathf.Clamp(PlayerPrefs.GetInt("GhireNumber"), 0, Ghires.Length - 1);
    }

    public void NextGhire()
    {
        GhireNumber++;

        if (GhireNumber >= Ghires.Length)
        {
            GhireNumber = 0;
        }
        ShowGhires();
    }

    public void BackGhire()
    {
        GhireNumber--;

        if (GhireNumber < 0)
        {
            GhireNumber = Ghires.Length - 1;
        }
        ShowGhires();
    }


    /// <summary>
    /// Called last in Start, so once it returns, each of the twenty-one parts has had its chosen
    /// variant activated.
    /// </summary>
    public void ShowGhires()
    {
        for (int i = 0; i < Ghires.Length; i++)
        {
            Ghires[i].SetActive(false);
        }

        Ghires[GhireNumber].SetActive(true);
    }
}
