using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class dressup : MonoBehaviour
{

	public Sprite[] crowns, dresses, earings, necks;

	void Awake()
	{
		GameObject.Find ("girl_face").transform.parent = GameObject.Find ("body").transform;
		iTween.ScaleTo (GameObject.Find ("girl_face"), iTween.Hash ("x",0.3f, "y",0.3f, "easetype", iTween.EaseType.linear ,"time",0.01f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("girl_face"), iTween.Hash ("x",0.025f, "y",1.161f, "easetype", iTween.EaseType.linear, "time",0.01f,"islocal",true));
	}

	IEnumerator Start () 
	{
		Camera.main.aspect = 1.5f;
		#if UNITY_ANDROID
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BOTTOM);
		#endif
		yield return new WaitForSeconds (1f);
		GameObject.Find ("welcome").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("callout").GetComponent<AudioSource> ().Play ();

	}

	void next1() 
	{
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		LoadingScene.SceneNumber = 14;
		SceneManager.LoadScene ("LoadingScene");
	}

	void crown_btn_fun()
	{
		
		iTween.MoveTo (GameObject.Find ("body"), iTween.Hash ("x",-0.3f, "y",-6.59f, "easetype", iTween.EaseType.linear ,"time",1.5f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("body"), iTween.Hash ("x",4.0f, "y",4.0f, "easetype", iTween.EaseType.linear ,"time",1.5f,"islocal",true));

		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("crown_button").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("crown_button").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("crown_border").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("crown_border").GetComponent<SpriteRenderer> ().enabled = true;

		iTween.RotateTo (GameObject.Find ("crown_button"), iTween.Hash ("z", 0f, "easetype", iTween.EaseType.easeInBounce ,"time",0.01f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("grid1"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",1.0f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.linear, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("necklacegrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.linear, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("earinggrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.linear, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgride"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("necklacegrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("necklacegridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("necklacegridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("necklacegridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("earinggrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("earinggridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("earinggridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("earinggridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));


	}

	void dress_btn_fun()
	{
		
		iTween.MoveTo (GameObject.Find ("body"), iTween.Hash ("x",-0.123f, "y",-0.256f, "easetype", iTween.EaseType.linear ,"time",1.5f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("body"), iTween.Hash ("x",1.0f, "y",1.0f, "easetype", iTween.EaseType.linear ,"time",1.5f,"islocal",true));

		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit2").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("dress_button").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("dress_button").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("dress_border").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("dress_border").GetComponent<SpriteRenderer> ().enabled = true;

		iTween.RotateTo (GameObject.Find ("dress_button"), iTween.Hash ("z", 0f, "easetype", iTween.EaseType.easeInBounce ,"time",0.01f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("grid1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgrid"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce, "time",1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("necklacegrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("earinggrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("gridb1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("gridc1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("grida1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("gridd1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("gride1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("necklacegrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("necklacegridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("necklacegridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("necklacegridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("earinggrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("earinggridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("earinggridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("earinggridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));

	}

	void necklace_btn_fun()
	{

		iTween.MoveTo (GameObject.Find ("body"), iTween.Hash ("x",-0.123f, "y",-0.256f, "easetype", iTween.EaseType.linear ,"time",1.5f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("body"), iTween.Hash ("x",1.0f, "y",1.0f, "easetype", iTween.EaseType.linear ,"time",1.5f,"islocal",true));

		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit3").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("necklace_button").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("necklace_button").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("necklace_border").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("necklace_border").GetComponent<SpriteRenderer> ().enabled = true;

		iTween.RotateTo (GameObject.Find ("necklace_button"), iTween.Hash ("z", 0f, "easetype", iTween.EaseType.easeInBounce ,"time",0.01f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("grid1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("necklacegrid"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce, "time",1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("earinggrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("gridb1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("gridc1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("grida1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("gridd1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("gride1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgride"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("earinggrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("earinggridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("earinggridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("earinggridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));

	
	}

	void earing_btn_fun()
	{

		iTween.MoveTo (GameObject.Find ("body"), iTween.Hash ("x",-0.3f, "y",-6.59f, "easetype", iTween.EaseType.linear ,"time",1.5f,"islocal",true));
		iTween.ScaleTo (GameObject.Find ("body"), iTween.Hash ("x",4.0f, "y",4.0f, "easetype", iTween.EaseType.linear ,"time",1.5f,"islocal",true));

		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit4").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("earing_button").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("earing_button").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("earing_border").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("earing_border").GetComponent<SpriteRenderer> ().enabled = true;

		iTween.RotateTo (GameObject.Find ("earing_button"), iTween.Hash ("z", 0f, "easetype", iTween.EaseType.easeInBounce ,"time",0.01f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("grid1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("earinggrid"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce, "time",1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("necklacegrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("gridb1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("gridc1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("grida1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("gridd1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("gride1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("dressgride"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("necklacegrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("necklacegridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("necklacegridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",1f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("necklacegridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce, "time",0.5f,"islocal",true));

	}


	void crown_grids_fun(int g)
	{
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		if (g == 1) 
		{
			iTween.MoveTo (GameObject.Find ("grid1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("gridb1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("gridc1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("grida1"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("gridd1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("gride1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
		}
		if (g == 2) 
		{
			iTween.MoveTo (GameObject.Find ("grid1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("gridb1"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("gridc1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal", true));
			iTween.MoveTo (GameObject.Find ("grida1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",1f, "islocal", true));
			iTween.MoveTo (GameObject.Find ("gridd1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("gride1"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
		}
		if (g == 3) 
		{
			iTween.MoveTo (GameObject.Find ("grid1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("gridb1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("gridc1"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal", true));
			iTween.MoveTo (GameObject.Find ("grida1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",1f, "islocal", true));
			iTween.MoveTo (GameObject.Find ("gridd1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("gride1"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
		}
		if (g == 4) 
		{
			iTween.MoveTo (GameObject.Find ("grid1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("gridb1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("gridc1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal", true));
			iTween.MoveTo (GameObject.Find ("grida1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",1f, "islocal", true));
			iTween.MoveTo (GameObject.Find ("gridd1"), iTween.Hash ("x",4.14f , "easetype", iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("gride1"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
		}
		if (g == 5) 
		{
			iTween.MoveTo (GameObject.Find ("grid1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("gridb1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("gridc1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal", true));
			iTween.MoveTo (GameObject.Find ("grida1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",1f, "islocal", true));
			iTween.MoveTo (GameObject.Find ("gridd1"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("gride1"), iTween.Hash ("x", 4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
		}
	}


	void dress_grid_fun(int g)
	{
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		if (g == 1) 
		{
			iTween.MoveTo (GameObject.Find ("dressgrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgrida"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgride"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
		}
		if (g == 2) 
		{
			iTween.MoveTo (GameObject.Find ("dressgrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgridb"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal", true));
			iTween.MoveTo (GameObject.Find ("dressgridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",1f, "islocal", true));
			iTween.MoveTo (GameObject.Find ("dressgridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgride"), iTween.Hash ("x", 7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
		}
		if (g == 3) 
		{
			iTween.MoveTo (GameObject.Find ("dressgrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgridc"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal", true));
			iTween.MoveTo (GameObject.Find ("dressgridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f, "islocal", true));
			iTween.MoveTo (GameObject.Find ("dressgride"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
		}
		if (g == 4) 
		{
			iTween.MoveTo (GameObject.Find ("dressgrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal", true));
			iTween.MoveTo (GameObject.Find ("dressgridd"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",1f, "islocal", true));
			iTween.MoveTo (GameObject.Find ("dressgride"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
		}
		if (g == 5) 
		{
			iTween.MoveTo (GameObject.Find ("dressgrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("dressgridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal", true));
			iTween.MoveTo (GameObject.Find ("dressgridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal", true));
			iTween.MoveTo (GameObject.Find ("dressgride"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal",true));
		}
	}

	void neck_grid_fun(int g)
	{
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		if (g == 1) 
		{
			iTween.MoveTo (GameObject.Find ("necklacegrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("necklacegrida"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("necklacegridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("necklacegridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("necklacegridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
		}
		if (g == 2) 
		{
			iTween.MoveTo (GameObject.Find ("necklacegrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("necklacegrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("necklacegridb"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal", true));
			iTween.MoveTo (GameObject.Find ("necklacegridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",1f, "islocal", true));
			iTween.MoveTo (GameObject.Find ("necklacegridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
		}
		if (g == 3) 
		{
			iTween.MoveTo (GameObject.Find ("necklacegrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("necklacegrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("necklacegridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("necklacegridc"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal", true));
			iTween.MoveTo (GameObject.Find ("necklacegridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f, "islocal", true));
		}
		if (g == 4) 
		{
			iTween.MoveTo (GameObject.Find ("necklacegrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("necklacegrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("necklacegridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("necklacegridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal", true));
			iTween.MoveTo (GameObject.Find ("necklacegridd"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",1f, "islocal", true));
		}
	
	}
	void earing_grid_fun(int g)
	{
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		if (g == 1) 
		{
			iTween.MoveTo (GameObject.Find ("earinggrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("earinggrida"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("earinggridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("earinggridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("earinggridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
		}
		if (g == 2) 
		{
			iTween.MoveTo (GameObject.Find ("earinggrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("earinggrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("earinggridb"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal", true));
			iTween.MoveTo (GameObject.Find ("earinggridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",1f, "islocal", true));
			iTween.MoveTo (GameObject.Find ("earinggridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce,"time",0.5f,"islocal",true));
		}
		if (g == 3) 
		{
			iTween.MoveTo (GameObject.Find ("earinggrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("earinggrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("earinggridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("earinggridc"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal", true));
			iTween.MoveTo (GameObject.Find ("earinggridd"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f, "islocal", true));
		}
		if (g == 4) 
		{
			iTween.MoveTo (GameObject.Find ("earinggrid"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("earinggrida"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("earinggridb"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",0.5f,"islocal",true));
			iTween.MoveTo (GameObject.Find ("earinggridc"), iTween.Hash ("x",7f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal", true));
			iTween.MoveTo (GameObject.Find ("earinggridd"), iTween.Hash ("x",4.14f, "easetype", iTween.EaseType.easeInBounce ,"time",1f, "islocal", true));
		}

	}


	IEnumerator crown_fun(int a) 
	{
		iTween.MoveTo (GameObject.Find ("dcrown1"), iTween.Hash ("y",1.4f, "time",0.1f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.1f);
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("crown_used").GetComponent<SpriteRenderer> ().sprite = crowns [a];
		iTween.MoveTo (GameObject.Find ("dcrown1"), iTween.Hash ("y",3.5f, "time",2f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("stars").GetComponent<AudioSource> ().Play ();

	}

	void dress_fun(int b)
	{
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("dress_used").GetComponent<SpriteRenderer> ().sprite = dresses [b];
		GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("stars").GetComponent<AudioSource> ().Play ();
	}

	IEnumerator earing_fun(int c) 
	{
		iTween.MoveTo (GameObject.Find ("dear1"), iTween.Hash ("y",-1.34f, "time",0.1f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("dear2"), iTween.Hash ("y",-1.34f, "time",0.1f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.1f);
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("ear1").GetComponent<SpriteRenderer> ().sprite = earings [c];
		GameObject.Find ("ear2").GetComponent<SpriteRenderer> ().sprite = earings [c];
		iTween.MoveTo (GameObject.Find ("dear1"), iTween.Hash ("y",-2.5f, "time",2f, "easetype", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("dear2"), iTween.Hash ("y",-2.5f, "time",2f, "easetype", iTween.EaseType.linear));
		GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("stars").GetComponent<AudioSource> ().Play ();
	}

	IEnumerator meck_fun(int d)
	{
		GameObject.Find ("click1").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("neck_used").GetComponent<SpriteRenderer> ().sprite = necks [d];
		GameObject.Find ("comp").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("stars").GetComponent<AudioSource> ().Play ();
		yield return new WaitForSeconds(1f);
		iTween.MoveTo (GameObject.Find ("nextbutton"), iTween.Hash ("x",2.44f, "easetype", iTween.EaseType.easeInBounce ,"time",1f,"islocal", true));
	}

	// Update is called once per frame
	void Update () {
	
	}



}
