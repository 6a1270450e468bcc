/*
 * Holding Escape opens an exit panel with a background color picked at random from arrayOfColors,
 * and hides any main-page buttons that are assigned. NoButton undoes this and sets the panel back
 * to white, and YesButton quits the application. The rate and more-fun buttons open the URLs set
 * in the Inspector. Each button handler plays the click sound first.
 */
using UnityEngine;
using UnityEngine.UI;

public class ExitPopUp : MonoBehaviour {


	public GameObject ExitPopBg;
	public GameObject playOfMainPage;
    public GameObject rateOfMainPage;
    public GameObject moreFunOfMainPage;
	public AudioSource buttonAudioSource;
    public AudioClip buttonClickSound;
	 public  string RateUs_Android;
    public   string MoreFun_Android;
    public   string RateUs_iOS;
    public   string MoreFun_iOS;

    /// <summary>
    /// Must hold at least one color, because Update indexes it at random.
    /// </summary>
    public Color[] arrayOfColors = new Color[7];

    // Use this for initialization
    void Start () {
		ExitPopBg.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
		// GetKey stays true while the key is held. The activeSelf check makes the color get picked
		// only once each time the panel opens.
		if(Input.GetKey(KeyCode.Escape)){
			if(!ExitPopBg.activeSelf){
				// The int overload of Random.Range leaves out the upper bound. With 7 colors this
				// gives an index from 0 to 6.
				ExitPopBg.GetComponent<Image>().color = arrayOfColors[Random.Range(0, arrayOfColors.Length)];

				print("Exit Button Pressed");
				ExitPopBg.SetActive(true);
				if(playOfMainPage != null){
					playOfMainPage.SetActive(false);
				}
				if(rateOfMainPage != null){
					rateOfMainPage.SetActive(false);
				}
				if(moreFunOfMainPage != null){
					moreFunOfMainPage.SetActive(false);
				}
			}

		}
	}

	public void YesButton(){
		buttonAudioSource.PlayOneShot(buttonClickSound);
		Application.Quit();
	}
	public void NoButton(){
		buttonAudioSource.PlayOneShot(buttonClickSound);
		ExitPopBg.GetComponent<Image>().color = Color.white;
		ExitPopBg.SetActive(false);
		if (playOfMainPage != null)
		{
			playOfMainPage.SetActive(true);
		}
		if (rateOfMainPage != null)
		{
			rateOfMainPage.SetActive(true);
		}
		if (moreFunOfMainPage != null)
		{
			moreFunOfMainPage.SetActive(true);
		}
	}

    public   void rateButton()
    {
		buttonAudioSource.PlayOneShot(buttonClickSound);
			Application.OpenURL(RateUs_Android);


    }
    public   void moreFunButton()
    {
		buttonAudioSource.PlayOneShot(buttonClickSound);
			Application.OpenURL(MoreFun_Android);
    }



}
