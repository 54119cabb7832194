using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test builds its component as the example does and sends Start and clicks through
// SendMessage. The components share the engine's static state, so the tests run one at a time,
// each with a PlayerPrefs file of its own.
public class GameTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance of the class for each test, so each test gets a new file name.
    /// </summary>
    readonly string prefsFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");

    public GameTests()
    {
        // The variable is process-wide, and PlayerPrefs reads it on every call, so this takes
        // effect at once; it holds only because tests never run in parallel.
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefsFile);
    }

    public void Dispose()
    {
        // A test that never saves leaves no file, and File.Delete does not throw for a missing
        // file.
        File.Delete(prefsFile);
    }

    static MonoBehaviour Started(Type type, int variants = 3)
    {
        MonoBehaviour component = ExampleScene.Build(type, variants);
        // Start is sent even to a component without one; SendMessage then only writes a line to
        // the error output.
        component.SendMessage("Start");
        return component;
    }

    static int[] Active(object objects)
    {
        var array = (GameObject[])objects;
        // Gives the indices of the shown objects, in order: with objects 0 and 2 active it returns
        // [0, 2].
        return Enumerable.Range(0, array.Length).Where(i => array[i].activeSelf).ToArray();
    }

    static void Click(MonoBehaviour picker, string verb, string part)
    {
        // VehicleCustomizer's roof methods are SelectRood, NextRood and BackRoof.
        bool rood = picker is VehicleCustomizer && part == "Roof" && verb != "Back";
        // For example ("Select", "Roof") on VehicleCustomizer gives SelectRood, while ("Back",
        // "Roof") stays BackRoof.
        picker.SendMessage(verb + (rood ? "Rood" : part));
    }

    [Theory]
    [InlineData(typeof(VehicleCustomizer))]
    [InlineData(typeof(VehicleCustomizer2))]
    [InlineData(typeof(VehicleCustomizerCompact))]
    [InlineData(typeof(CarPartSelector))]
    [InlineData(typeof(CarPartSelectorAlt))]
    [InlineData(typeof(VehicleConfiguratorA))]
    [InlineData(typeof(VehicleConfiguratorB))]
    [InlineData(typeof(VehiclePartSelector))]
    [InlineData(typeof(VehiclePartSelectorAlt))]
    [InlineData(typeof(saipaa))]
    [InlineData(typeof(saipab))]
    [InlineData(typeof(xantia))]
    [InlineData(typeof(Renu))]
    public void PartPickerWrapsAndStartShowsWhatSelectSaved(Type type)
    {
        FieldInfo[] parts = type.GetFields().Where(field => field.FieldType == typeof(GameObject[])).ToArray();
        // Enough variants for each part to be saved at an index of its own: 1 for the first part,
        // 2 for the second, and so on.
        int variants = parts.Length + 2;
        MonoBehaviour picker = Started(type, variants);
        for (int p = 0; p < parts.Length; p++)
        {
            object objects = parts[p].GetValue(picker);
            // Drops the field name's last character, so a field named Wheels gives the part name
            // Wheel.
            string part = parts[p].Name[..^1];
            Assert.Equal(new[] { 0 }, Active(objects));
            Click(picker, "Back", part);
            Assert.Equal(new[] { variants - 1 }, Active(objects));
            Click(picker, "Next", part);
            Assert.Equal(new[] { 0 }, Active(objects));
            // After these p+1 clicks the part shows index p+1, which Select saves; the next Next
            // shows p+2, at most variants-1, so it never wraps. With 2 parts and 4 variants, the
            // second part saves 2 and shows 3.
            for (int step = 0; step <= p; step++)
                Click(picker, "Next", part);
            Click(picker, "Select", part);
            Click(picker, "Next", part);
            Assert.Equal(new[] { p + 2 }, Active(objects));
        }

        // A fresh component shows each part at its own saved index p+1, which proves each part
        // saves under a key of its own.
        MonoBehaviour restarted = Started(type, variants);
        for (int p = 0; p < parts.Length; p++)
            Assert.Equal(new[] { p + 1 }, Active(parts[p].GetValue(restarted)));

        // A screen sharing the keys but holding one more variant saves its last one, past the end of
        // this screen's arrays: this screen then shows its own last variant.
        MonoBehaviour longer = Started(type, variants + 1);
        for (int p = 0; p < parts.Length; p++)
        {
            string part = parts[p].Name[..^1];
            // The longer screen starts at the saved p+1; p+1 Back clicks reach 0 and one more
            // wraps to index variants, its last, which Select then saves.
            for (int step = 0; step <= p + 1; step++)
                Click(longer, "Back", part);
            Click(longer, "Select", part);
        }
        MonoBehaviour shorter = Started(type, variants);
        for (int p = 0; p < parts.Length; p++)
            Assert.Equal(new[] { variants - 1 }, Active(parts[p].GetValue(shorter)));
    }

    [Fact]
    public void BikePickerWrapsAndLoadPlayerShowsTheSelectedBike()
    {
        var picker = (SelectPlayer)Started(typeof(SelectPlayer));
        Assert.Equal(new[] { 0 }, Active(picker.Bikes));
        picker.SendMessage("BackBike");
        Assert.Equal(new[] { 2 }, Active(picker.Bikes));
        picker.SendMessage("NextBike");
        Assert.Equal(new[] { 0 }, Active(picker.Bikes));
        picker.SendMessage("NextBike");
        // Next from 0 shows 1 and Select saves it; the later Next to 2 is not saved, so the
        // level's LoadPlayer must show 1.
        picker.SendMessage("Select");
        picker.SendMessage("NextBike");

        var level = (LoadPlayer)Started(typeof(LoadPlayer));
        Assert.Equal(new[] { 1 }, Active(level.Bikes));
    }

    [Theory]
    [InlineData(typeof(UiManager))]
    [InlineData(typeof(UiManagemer))]
    public void MenuShowsOnlyThePanelOfItsState(Type type)
    {
        MonoBehaviour menu = ExampleScene.Build(type, 3);
        GameObject[] panels = new[] { "Gm_StartMenu", "Gm_ShopMenu", "Gm_SelectLevelMenu" }.Select(name => (GameObject)type.GetField(name).GetValue(menu)).ToArray();
        void ShowAll()
        {
            foreach (GameObject panel in panels)
                panel.SetActive(true);
        }

        // The state is set before Start, and every panel is shown first, so the assertion proves
        // that Start hides the other two.
        type.GetField("CurrentMenuState").SetValue(menu, MenuState.ShopMenu);
        ShowAll();
        menu.SendMessage("Start");
        Assert.Equal(new[] { 1 }, Active(panels));

        string[] buttons = { "Btn_StartMenu", "Btn_ShopMenu", "Btn_LevelMenu" };
        for (int i = 0; i < buttons.Length; i++)
        {
            ShowAll();
            menu.SendMessage(buttons[i]);
            Assert.Equal(new[] { i }, Active(panels));
        }

        // A state outside the three cases leaves every panel as it was.
        menu.SendMessage("CallRefreshState", (MenuState)3);
        // ShowAll is not called here, so the panels still hold the last button's result, with only
        // index 2 shown.
        Assert.Equal(new[] { 2 }, Active(panels));
    }

    [Theory]
    [InlineData(typeof(UiManager))]
    [InlineData(typeof(UiManagemer))]
    public void LoadLevelButtonMakesThatSceneActive(Type type)
    {
        // The scene name includes the type's name, so a scene left active by an earlier test
        // cannot make this pass.
        ExampleScene.Build(type, 3).SendMessage("Btn_LoadLevel", "Level of " + type.Name);
        Assert.Equal("Level of " + type.Name, SceneManager.GetActiveScene().name);
    }

    [Theory]
    [InlineData(typeof(UiManager))]
    [InlineData(typeof(UiManagemer))]
    public void ExitButtonQuitsTheGame(Type type)
    {
        bool quit = false;
        Action onQuit = () => quit = true;
        // The event is static, so the handler is removed in finally to keep it from running in
        // later tests.
        Application.quitting += onQuit;
        try
        {
            ExampleScene.Build(type, 3).SendMessage("Btn_ExitGame");
        }
        finally
        {
            Application.quitting -= onQuit;
        }
        Assert.True(quit);
    }

    [Fact]
    public void LevelLoaderShowsLoadingScreenFillsSliderAndActivatesScene()
    {
        var loader = (LevelLoader)ExampleScene.Build(typeof(LevelLoader), 3);
        // StartCoroutine runs the routine to its end within this call, and isDone activates the
        // scene once more than four frames have passed, so all three results can be checked right
        // after.
        loader.SendMessage("LoadLevel", 2);
        Assert.True(loader.loadingScreen.activeSelf);
        Assert.Equal(1f, loader.slider.value);
        Assert.Equal(2, SceneManager.GetActiveScene().buildIndex);
    }

    [Theory]
    [InlineData(1, 1)]
    [InlineData(2, 2)]
    [InlineData(3, 3)]
    [InlineData(4, 4)]
    [InlineData(5, 5)]
    [InlineData(6, 6)]
    [InlineData(7, 7)]
    [InlineData(8, 8)]
    [InlineData(9, 9)]
    [InlineData(10, 6)]
    public void SwitchcamEnablesOnlyTheCameraAskedFor(int x, int enabled)
    {
        var cams = (MyCam)ExampleScene.Build(typeof(MyCam), 3);
        cams.SendMessage("switchcam", x);
        Camera[] all = { cams.Cam1, cams.Cam2, cams.Cam3, cams.Cam4, cams.Cam5, cams.Cam6, cams.Cam7, cams.Cam8, cams.Cam9 };
        // The cameras are numbered 1 to 9; the assertion requires exactly one enabled camera, the
        // expected one, and the data for 10 expects the sixth.
        Assert.Equal(new[] { enabled }, Enumerable.Range(1, 9).Where(i => all[i - 1].enabled));
    }

    [Fact]
    public void SetQualitySetsTheQualityLevel()
    {
        ExampleScene.Build(typeof(Graphic), 3).SendMessage("SetQuality", 3);
        Assert.Equal(3, QualitySettings.GetQualityLevel());
    }

    [Theory]
    [InlineData("MyketApp", "myket://comment?id=com.telmelin.gearfut")]
    [InlineData("Instagram", "https://www.instagram.com/telmelin")]
    [InlineData("Rubika", "https://Rubika.ir/telmelin")]
    [InlineData("Aparat", "https://www.aparat.com/telmelin")]
    [InlineData("Esfahan", "myket://details?id=com.telmelin.gearesf")]
    [InlineData("Tehran", "myket://details?id=com.telmelin.gearteh")]
    [InlineData("Isfahan", "myket://details?id=com.telmelin.esfahan")]
    [InlineData("Email", "mailto:zenredor@gmail.com?subject:&body:")]
    public void LinkHandsItsOwnUrlToTheSystem(string link, string url)
    {
        var output = new StringWriter();
        TextWriter console = Console.Out;
        // OpenURL writes to the standard output, so it is captured here and restored in finally
        // even if the message throws; the exact match requires a single URL.
        Console.SetOut(output);
        try
        {
            ExampleScene.Build(typeof(Myket), 3).SendMessage(link);
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Equal(url + Environment.NewLine, output.ToString());
    }
}
