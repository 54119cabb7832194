/*
 * Shows one chosen part per group of car-part GameObjects and remembers each choice in
 * PlayerPrefs. Each group pairs an int index with a GameObject array. Start loads all twelve
 * indices, clamps each into its array's range and activates the matching elements. Next and Back
 * move an index with wrap-around and redraw that group alone, while Select saves it. The
 * PlayerPrefs keys are the same strings CarPartSelector uses, so both components read and write
 * one shared set of saved choices.
 */
using UnityEngine;
using UnityEngine.UI;

public class CarPartSelectorAlt : MonoBehaviour
{

		/// <summary>
		/// Index of the visible element in Colors. Start overwrites any Inspector value with the
		/// saved one, so editing this field in the scene has no effect at runtime.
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
	/// Every array needs at least one element. Its Show method reads the element at the current
	/// index without checking the length first.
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
		/// Each group is loaded before it is shown. Show depends on the index already being clamped
		/// to the array, and Start provides that by pairing the calls in this order.
		/// </summary>
		void Start () {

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
    /// Writes the current index under the key "ColorNumber". Nothing else in this class persists
    /// the colour, so without this call the choice is lost on reload.
    /// </summary>
    public void SelectColor()
    {
        PlayerPrefs.SetInt("ColorNumber", ColorNumber);
    }

    /// <summary>
    /// A stored index beyond the current array length is clamped to the last colour.
    /// </summary>
    public void LoadColor()
    {
        ColorNumber = Mathf.Clamp(PlayerPrefs.GetInt("ColorNumber"), 0, Colors.Length - 1);
    }

    /// <summary>
    /// With four colours, index 3 steps to 4, which is at least the length, so it wraps to 0.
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
    /// With four colours, index 0 steps to -1 and is moved to 3. The back arrow therefore cycles
    /// through the array in reverse without ever leaving its range.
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
    /// Hides all colours, then shows the selected one. Because activation happens after the loop,
    /// the selected element stays visible even though the loop also deactivated it.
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
        // A missing key yields 0 from PlayerPrefs.GetInt, and negative stored values are clamped
        // up to 0. Either way, the first wheel is shown.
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
        // If Wheelbs held six entries when 5 was saved and now holds three, the result is 2.
        WheelbNumber = Mathf.Clamp(PlayerPrefs.GetInt("WheelbNumber"), 0, Wheelbs.Length - 1);
    }

    public void NextWheelb()
    {
        WheelbNumber++;
        if (WheelbNumber >= Wheelbs.Length)
        {
            WheelbNumber = 0;
        }

        // Redraws only Wheelbs. Every other group keeps whatever it showed before.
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

        // Because the loop runs first, at most the chosen element is left active, whatever the
        // previous state of the array was.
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
        // The key must stay identical to the one LoadBal reads. If the two strings differ, a saved
        // value is never found and 0 is loaded instead.
        PlayerPrefs.SetInt("BalNumber", BalNumber);
    }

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

    /// <summary>
    /// Runs once from Start. Calling it again later discards any unsaved stepping and returns to
    /// the stored index.
    /// </summary>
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

        Ezos[EzoNumber].SetActive(true);
    }

    public void SelectGlass()
    {
        // GlassNumber and GlassoNumber are independent: they have their own keys and arrays, and
        // neither method touches the other.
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
        // The upper bound comes from Packings.Length at the time of loading, so it follows
        // whatever size the array has in the Inspector.
        PackingNumber = Mathf.Clamp(PlayerPrefs.GetInt("PackingNumber"), 0, Packings.Length - 1);
    }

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
        // Back and Next change only the field and the active object. SelectDashboard must still be
        // called to store the result.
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
    /// Start calls this method last, so the glasso group is the last one whose visible element is
    /// set during startup.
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
