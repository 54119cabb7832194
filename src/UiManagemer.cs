/*
 * Keeps three menu panels in step with a MenuState value so that only the panel for the current
 * state is active. Start applies the state set in the inspector, and each menu button passes a new
 * state to CallRefreshState, which stores it and then re-applies panel visibility. The other
 * handlers load a scene by name or quit.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UiManagemer : MonoBehaviour
{
    public MenuState CurrentMenuState;

    public GameObject Gm_StartMenu;
    public GameObject Gm_ShopMenu;
    public GameObject Gm_SelectLevelMenu;

    void Start()
    {
        RefreshState();
    }

    void RefreshState()
    {
        // A MenuState value outside the three cases matches none and leaves every panel as it was.
        switch (CurrentMenuState)
        {
            case MenuState.StartMenu:
                Gm_StartMenu.SetActive(true);
                Gm_ShopMenu.SetActive(false);
                Gm_SelectLevelMenu.SetActive(false);
                break;
            case MenuState.ShopMenu:
                Gm_StartMenu.SetActive(false);
                Gm_ShopMenu.SetActive(true);
                Gm_SelectLevelMenu.SetActive(false);
                break;
            case MenuState.LevelSelectMenu:
                Gm_StartMenu.SetActive(false);
                Gm_ShopMenu.SetActive(false);
                Gm_SelectLevelMenu.SetActive(true);
                break;
        }
    }

    public void CallRefreshState(MenuState Get)
    {
        CurrentMenuState = Get;
        RefreshState();
    }

    public void Btn_StartMenu()
    {
        CallRefreshState(MenuState.StartMenu);
    }

    public void Btn_ShopMenu()
    {
        CallRefreshState(MenuState.ShopMenu);
    }

    public void Btn_LevelMenu()
    {
        CallRefreshState(MenuState.LevelSelectMenu);
    }

    public void Btn_LoadLevel(string NameLevel)
    {
        SceneManager.LoadScene(NameLevel);
    }

    public void Btn_ExitGame()
    {
        // Application.Quit has no effect when running in the Editor.
        Application.Quit();
    }


}
