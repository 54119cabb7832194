using UnityEngine;

public class LoadPlayer : MonoBehaviour
{
    public int BikeNumber;
   
    public GameObject[] Bikes;
   
    // Start is called before the first frame update
    
    void Start()
    {
        BikeNumber = PlayerPrefs.GetInt("BikeNumber");
        // Shows the bike SelectPlayer saved; other bikes must start inactive.
        Bikes[BikeNumber].SetActive(true);
    }

    
}
