/*
 * Shows one of three menu panels according to CurrentMenuState. Start shows the panel for the
 * state chosen in the inspector. The button handlers change the state through CallRefreshState,
 * which stores the new value before it switches panels, so the field and the visible panel stay in
 * agreement. Two more handlers load a named scene or quit the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UiManager : MonoBehaviour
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
        // Only the three named states are handled; any other value leaves the panels unchanged.
        switch(CurrentMenuState)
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
        // The scene must be listed in the build settings for LoadScene to find it by name.
        SceneManager.LoadScene(NameLevel);
    }

    public void Btn_ExitGame()
    {
        Application.Quit();
    }
}
