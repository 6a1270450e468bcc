/*
 * Lets the player unlock this object by watching a rewarded ad, and remembers the unlock in
 * PlayerPrefs under the GameObject's name. Start reads that flag and unlocks at once if it was
 * saved earlier. Until then, Update checks every frame whether an ad is ready, showing either the
 * video icon or the lock icon and setting the sprite to full or half alpha. A tap shows the ad if
 * one is ready, or replays the popup's hint animation if not. Only a finished ad saves the flag
 * and unlocks the object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class ElneRex_Rewaded_vieo_tk2d_final : MonoBehaviour
{
	//This Script Add To Object Which You Want To Show Rewarded Video Ad 
	//This Object Must Have Collider 
		SpriteRenderer gameObjectRenderer;
		BoxCollider myBoxCollider;
	//Lock Icon 
		public Sprite lockIcon;
		public GameObject RewardedPopUp;
    //This Icon Indicated That This Is Rewarded Video And User Must Watch To Unlock
	public GameObject videoIcon;
	/// <summary>
	/// Holds the icon's sprite as read in Start, so Update can put it back after lockIcon has
	/// replaced it.
	/// </summary>
	Sprite videoIconSprite;
	bool adAvailable;

    string placementId = "rewardedVideo";
		
	void Start()
	{
	   gameObjectRenderer = this.GetComponent<SpriteRenderer>();
	   myBoxCollider = this.GetComponent<BoxCollider>();
	   videoIconSprite = videoIcon.GetComponent<SpriteRenderer>().sprite;
	// GetInt gives 0 for a missing key, so an object that was never unlocked stays locked. Objects
	// with the same name share one flag.
	if (PlayerPrefs.GetInt(this.gameObject.name) == 1){
	  // Destroy takes effect at the end of the frame, so the unlock steps below still run.
	  Destroy(GetComponent<ElneRex_Rewaded_vieo_tk2d_final>());
	  gameObjectRenderer.color = new Color(1, 1, 1, 1);
	  Destroy(videoIcon);
	  videoIcon = null;
	  GetComponent<BoxCollider>().enabled = true;
	  GetComponent<tk2dButton>().enabled = true;

				
	  }
		
	}


	void OnMouseDown(){
		Debug.Log("Clicked");
		if(adAvailable){
			ShowOptions options = new ShowOptions();
            options.resultCallback = HandleShowResult;
            Advertisement.Show(placementId, options);
		 }else{
		// Rebind resets the Animator, so each tap plays "RewadedTxt" again from its start.
		RewardedPopUp.GetComponentInChildren<Animator>().enabled = true;
		RewardedPopUp.GetComponentInChildren<Animator>().Rebind();
		RewardedPopUp.GetComponentInChildren<Animator>().Play("RewadedTxt");
	  } 
	}
		void Update()
		{
			// After Start has unlocked the object, Update no longer changes the icon or the alpha
			// while myBoxCollider holds a live collider.
			if(myBoxCollider){
			adAvailable = Advertisement.IsReady(placementId);
			if(!adAvailable){
				videoIcon.GetComponent<SpriteRenderer>().sprite = lockIcon;
				gameObjectRenderer.color = new Color(1, 1, 1, 0.5f);
			}else{
				videoIcon.GetComponent<SpriteRenderer>().sprite = videoIconSprite;
				gameObjectRenderer.color = new Color(1, 1, 1, 1);
			}
			
			}
		}

    void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("-----------------------------Video completed - Offer a reward to the player-----------------------");
					// The flag is saved before unlocking, so the next Start skips straight to the
					// unlocked state.
					PlayerPrefs.SetInt(this.gameObject.name, 1);                  
					Destroy(GetComponent<ElneRex_Rewaded_vieo_tk2d_final>());
					gameObjectRenderer.color = new Color(1, 1, 1, 1);
					Destroy(videoIcon);
					videoIcon = null;
					GetComponent<BoxCollider>().enabled = true;
					GetComponent<tk2dButton>().enabled = true;	 
						break;
						
            // When the ad is skipped or fails, no flag is saved and the object stays locked.
            case ShowResult.Skipped:
                Debug.LogWarning("------------------------Video was skipped - Do NOT reward the player-------------------------------");

                break;
            case ShowResult.Failed:
                Debug.LogError("---------------------------------Video failed to show-------------------------------------");
                break;
        }
    }
}
