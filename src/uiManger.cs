using UnityEngine;
using UnityEngine.UI;

public class uiManger : MonoBehaviour


{
    public Text scoreText;

    public int Score;

    public static uiManger ui_Manger;


    void Awake()
    { 
        // Static handle for other scripts; the last instance to wake replaces it.
        ui_Manger = this;
    }

    // Start is called before the first frame update
    void Start()
    {
        Score = 0;
    }

    // Update is called once per frame
    void Update()
    {
        scoreText.text = "DoraCakes:" + Score;
    }

    public void scoreUpdate()
    {
        Score++;

    }

  

}
