/*
 * Shows one variant from each of twelve sets of GameObjects and remembers each choice between runs
 * in PlayerPrefs. Each set is an array paired with an int index. Start loads every index and then
 * shows it. Next and Back move the index with wrap-around and redraw. Select writes the current
 * index under a key spelled like the field's name. Stepping alone only changes what is visible;
 * the stored choice changes only when the matching Select method runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class VehiclePartSelector : MonoBehaviour
{
	/// <summary>
	/// Each index is only valid while it lies in 0 to Length-1 of its array. Next and Back keep it
	/// in that range and Load clamps it, but a value set in the Inspector is used as is.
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
	/// Each array pairs with the index of the same stem. Each array needs at least one non-null
	/// entry, because every Show method deactivates each entry and then reads the array at the
	/// index without a length check.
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
	/// For each set, Load runs before Show because Show reads the index; without the Load, the
	/// Inspector value would be shown instead of the saved one. The twelve pairs touch separate
	/// fields and arrays, so their relative order has no effect.
	/// </summary>
	void Start()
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

	/// <summary>
	/// NextColor and BackColor never write the key, so a later LoadColor restores the last index
	/// passed through this call, not the last one shown.
	/// </summary>
	public void SelectColor()
	{
		PlayerPrefs.SetInt("ColorNumber", ColorNumber);
	}

	/// <summary>
	/// GetInt returns 0 when the key is missing, so on first launch the first variant shows. A
	/// stored value larger than the array, for example one saved while the array was longer, is
	/// clamped to the last variant.
	/// </summary>
	public void LoadColor()
	{
		ColorNumber = Mathf.Clamp(PlayerPrefs.GetInt("ColorNumber"), 0, Colors.Length - 1);
	}

	/// <summary>
	/// With three colors, index 2 becomes 3, fails the bound and resets to 0, then ShowColors
	/// redraws.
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
	/// With three colors, index 0 becomes -1 and wraps to 2, the last variant.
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
	/// Hiding everything first leaves only the chosen entry active, even if the scene started with
	/// several variants switched on.
	/// </summary>
	public void ShowColors()
	{
		for (int i = 0; i < Colors.Length; i++)
		{
			Colors[i].SetActive(false);
		}
		Colors[ColorNumber].SetActive(true);
	}




	/// <summary>
	/// The key "WheelaNumber" is also read by LoadWheela and by VehiclePartSelectorAlt, so both
	/// classes see the same stored wheel choice.
	/// </summary>
	public void SelectWheela()
	{
		PlayerPrefs.SetInt("WheelaNumber", WheelaNumber);
	}

	/// <summary>
	/// Example with four entries in Wheelas: a stored 7 becomes 3, and a stored -2 becomes 0.
	/// </summary>
	public void LoadWheela()
	{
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

	/// <summary>
	/// An index outside the array, such as one typed into the Inspector and not passed through
	/// Load, throws IndexOutOfRangeException here instead of wrapping.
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
	/// GetInt only reads the key. A clamped value corrects the field but not the stored number,
	/// which stays as it was until SelectEzo saves again.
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


	/// <summary>
	/// GlassNumber indexes Glasss. GlassoNumber and Glassos form a separate set with their own key
	/// and methods.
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

	/// <summary>
	/// With five labels, repeated calls starting from 1 give 0, 4, 3, cycling backward through
	/// every entry.
	/// </summary>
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
	/// "GlassoNumber" differs from "GlassNumber", so the two glass-named sets are saved and
	/// restored independently.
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
	/// When the index moves from 1 to 2, the loop switches entry 1 off and the last line switches
	/// entry 2 on, so the previous variant does not stay visible.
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
