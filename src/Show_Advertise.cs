/*
 * Exposes itself through a static instance, initializes Unity Ads on Start unless ads were
 * removed, and shows an ad on request only when one is ready.
 */
using UnityEngine;

using UnityEngine.Advertisements;

public class Show_Advertise : MonoBehaviour
{

    public static Show_Advertise instance;


    public void Awake()
    {
        instance = this;
    }
    // Initializationde l'annonce
    void Start()
    {
        // GetInt returns 0 for a missing key, so ads start by default.
        if (PlayerPrefs.GetInt("remove-ads") == 0)
        {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);
        }
    }

    void Update()
    {

    }

    public void show_add()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }

    }

}
