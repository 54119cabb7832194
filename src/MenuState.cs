/*
 * Names the three menu screens that the UI manager classes switch between.
 */
using UnityEngine;

public enum MenuState
{
    StartMenu,
    ShopMenu,
    LevelSelectMenu,
}
