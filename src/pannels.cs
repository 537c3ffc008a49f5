/*
 * Shows the in-app button unless the saved "remove-ads" flag is 1, in which case it hides that
 * button and the donation panel; it also closes the thank-you panel on request.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class pannels : MonoBehaviour
{
	
	public GameObject in_app_btn, thankyou_panel, donation_remove_ads_panel;
	public static pannels instance;
	
	
				
	
	
	

	

	public void Awake()
	{
		// Each Awake overwrites the static reference, so the last instance to wake is the one
		// other code reaches.
		instance = this;
	}

	void Start ()
	{
		// A missing key reads as 0, so the button shows by default.
		if(PlayerPrefs.GetInt("remove-ads") == 1)
		{
			donation_remove_ads_panel.SetActive(false);
			in_app_btn.SetActive(false);
		}

		else
		{
		  in_app_btn.SetActive(true);
		}
			
				
		
	
	}
	
	public void thankyu_panel_close()
	{
		thankyou_panel.SetActive(false);
		GameManager.Game.stop_player_movement_ = true;
	}
	void Update ()
	{	
		
	
	}

}
