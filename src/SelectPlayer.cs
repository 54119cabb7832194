/*
 * Lets the player step through an array of bike objects with one shown at a time, and saves the
 * chosen index under the PlayerPrefs key BikeNumber, which LoadPlayer reads to activate the
 * matching bike.
 */
using UnityEngine;

public class SelectPlayer : MonoBehaviour
{
    public int BikeNumber;

    public GameObject[] Bikes;

    // Start is called before the first frame update
    
    void Start()
    {
        Load();
        ShowBikes();
    }

    public void Select()
    {
        PlayerPrefs.SetInt("BikeNumber", BikeNumber);
    }

    public void Load ()
    {
        // A missing key reads as 0, so the first bike shows before any selection has been saved.
        BikeNumber = PlayerPrefs.GetInt("BikeNumber");
    }

    public void NextBike()
    {
        BikeNumber++;
        if (BikeNumber >= Bikes.Length)
        {
            BikeNumber = 0;
        }
        ShowBikes();
    }

    public void BackBike()
    {
        BikeNumber--;
        if (BikeNumber < 0)
        {
            BikeNumber = Bikes.Length - 1;
        }
        ShowBikes();
    }

    public void ShowBikes()
    {
        for (int i = 0; i < Bikes.Length; i++)
        {
            Bikes[i].SetActive(false);
        }
        Bikes[BikeNumber].SetActive(true);

    }
}
