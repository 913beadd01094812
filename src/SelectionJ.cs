/*
 * Runs a map screen leading to four selection scenes, R1Selection to R4Selection. Start unlocks up
 * to three level buttons from saved flags and moves the Ship2 object into place. A level is
 * entered either directly through LoadingScene or through the CameraCentr methods. Those start the
 * zoom coroutine, which pans and zooms the tk2d camera onto a level object, waits, then calls the
 * matching loader. All four loaders share the saved ads flag, so an interstitial is shown on every
 * second load.
 */
using UnityEngine;
using System.Collections;
using PaperPlaneTools;
using DG.Tweening;

public class SelectionJ : MonoBehaviour {

	/// <summary>
	/// Start only ever enables these buttons and hides their lock objects; it never locks them, so
	/// the locked state comes from the scene.
	/// </summary>
	public GameObject Level1;
	public GameObject Level2;
	public  GameObject Level3;

	public GameObject lock1;
	public GameObject lock2;
	public GameObject lock3;
			
	// Use this for initialization
	void Start () {
		// A result popup may have left the game paused with timeScale 0.
		Time.timeScale = 1;
		Mediation.Instance.HideBanner();
		Mediation.Instance.RequestInterstitial();
		// Ship2 glides to (0.86, -1.56) over 7 seconds; on completion iTween calls StopShip2 by
		// name on this object.
		iTween.MoveTo(GameObject.Find("Ship2"),iTween.Hash("x",0.86f,"y",-1.56f,"time",7.0f,"easetype",iTween.EaseType.easeOutSine,"oncomplete","StopShip2","oncompletetarget",this.gameObject));
		// The flag names run one step ahead of the fields: Level2Lock unlocks Level1, Level3Lock
		// unlocks Level2 and Level4Lock unlocks Level3.
		if(PlayerPrefs.GetInt("Level2Lock")==1)
			{
				Level1.GetComponent<UnityEngine.UI.Button> ().interactable=true;
				lock1.SetActive(false);
			}
			if(PlayerPrefs.GetInt("Level3Lock")==1)
			{
				Level2.GetComponent<UnityEngine.UI.Button> ().interactable=true;
				lock2.SetActive(false);
			}
			if(PlayerPrefs.GetInt("Level4Lock")==1)
			{
				Level3.GetComponent<UnityEngine.UI.Button> ().interactable=true;
				lock3.SetActive(false);
			}
	}

	void StopShip2()
	{
		iTween.Stop(GameObject.Find("Ship2"));
	}

	public void LoadingScene(int i)
	{
			// The sound plays for any i, but only values 1 to 4 load a scene.
			GameObject.Find("task").GetComponent<AudioSource>().Play();   
		if(i==1)
		{
			Debug.Log("Level1 Load");
			Load1Level ();
		}
		if(i==2)
		{
			Debug.Log("Level2 Load");
			Load1Leve2 ();
		}
		if(i==3)
		{
			Debug.Log("Level3 Load");
			Load1Leve3 ();
		}
		if(i==4)
		{
			Debug.Log("Level4 Load");
			Load1Leve4 ();
		}
		
	}

	void Load1Level()
	{
		// The ads flag is saved, so it alternates across all four loaders and across sessions.
		// Starting from 0, the first load shows an interstitial, the second does not, the third
		// does, and so on. A stored value other than 0 or 1 is never changed, so no ad is shown.
		if (PlayerPrefs.GetInt ("ads") == 0) {
			Mediation.Instance.ShowInterstitial();
			PlayerPrefs.SetInt("ads",1);
		} else if (PlayerPrefs.GetInt ("ads") == 1) {
			PlayerPrefs.SetInt("ads",0);
		}
		
			Application.LoadLevel ("R1Selection");		
		
	}
		void Load1Leve2()
	{
		if (PlayerPrefs.GetInt ("ads") == 0) {
			Mediation.Instance.ShowInterstitial();
			PlayerPrefs.SetInt("ads",1);
		} else if (PlayerPrefs.GetInt ("ads") == 1) {
			PlayerPrefs.SetInt("ads",0);
		}
			Application.LoadLevel ("R2Selection");		
		
}
	
		void Load1Leve3()
	{
		if (PlayerPrefs.GetInt ("ads") == 0) {
			Mediation.Instance.ShowInterstitial();
			PlayerPrefs.SetInt("ads",1);
		} else if (PlayerPrefs.GetInt ("ads") == 1) {
			PlayerPrefs.SetInt("ads",0);
		}
		
			Application.LoadLevel ("R3Selection");		
			
	}
	void Load1Leve4()
	{
		if (PlayerPrefs.GetInt ("ads") == 0) {
			Mediation.Instance.ShowInterstitial();
			PlayerPrefs.SetInt("ads",1);
		} else if (PlayerPrefs.GetInt ("ads") == 1) {
			PlayerPrefs.SetInt("ads",0);
		}
			Application.LoadLevel ("R4Selection");		
	}

	public void CameraCentr11()
		{
				
		Debug.Log("zoom start");
		
		StartCoroutine(zoom("Level1","1"));
		}
		
	IEnumerator CameraZoom11()
    {
        // Each pass waits, adds 0.05 to ZoomFactor and starts a fresh copy of itself until the
        // factor reaches 3. From 1 that takes about 40 passes of at least one frame each;
        // CamerMove11 then runs one second later.
        yield return new WaitForSeconds(0.005f);
		GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().ZoomFactor =GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().ZoomFactor + 0.05f;
		if (GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().ZoomFactor < 3)
		{
		StartCoroutine(CameraZoom11());
		}
		else {
		 StopCoroutine(CameraZoom11());
		Invoke("CamerMove11",1.0f);
		
		}
		
	}
	
	void CamerMove11()
		{
				// Pans the camera to fixed coordinates over 2 seconds; iTween then calls
				// Load1Level by name on this object.
				iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",-2.18f,"y",-0.47f,"time",2.0f,"easetype",iTween.EaseType.easeOutSine,"oncomplete","Load1Level","oncompletetarget",this.gameObject));
		}	
	
	public void CameraCentr()
	{
		Debug.Log("zoom start");
		// Unlike the other entry points, this one goes through NewOne, which starts the zoom for
		// Level2 with loader key 2.
		NewOne();
	}

	IEnumerator CameraZoom()
	{
		yield return new WaitForSeconds(0.005f);
		GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().ZoomFactor = GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().ZoomFactor + 0.05f;
		if (GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().ZoomFactor < 3)
		{
			StartCoroutine(CameraZoom());
		}
		else {
			StopCoroutine (CameraZoom ());
			
			Invoke("CamerMove1",1.0f);
        }

	}

	void CamerMove1()
	{
		iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",-3.16f,"y",2.02f,"time",2.0f,"easetype",iTween.EaseType.easeOutSine,"oncomplete","Load1Leve2","oncompletetarget",this.gameObject));
	}	

	public void CameraCentr2()
		{ Debug.Log("zoom start2");
		
		
		StartCoroutine(zoom("Level3","3"));
		}
		
	IEnumerator CameraZoom2()
    {
        yield return new WaitForSeconds(0.005f);
		GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().ZoomFactor =GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().ZoomFactor + 0.05f;
		// Same scheme as CameraZoom11, but it stops at 3.4 and hands on to CamerMove2.
		if (GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().ZoomFactor < 3.4)
		{
		StartCoroutine(CameraZoom2());
		}
		else {
		 StopCoroutine(CameraZoom2());
		Invoke("CamerMove2",1.0f);
		
		}
		
	}
	
	void CamerMove2()
		{
				iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",0.58f,"y",1.49f,"time",2.0f,"easetype",iTween.EaseType.easeOutSine,"oncomplete","Load1Leve3","oncompletetarget",this.gameObject));
		}
		
	public void CameraCentr3()
		{
		Debug.Log("zoom start3");

		Debug.Log("Camera movement to 3 resturent");

		StartCoroutine(zoom("Level4","4"));
		}
		
	IEnumerator CameraZoom3()
    {
        yield return new WaitForSeconds(0.005f);
		GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().ZoomFactor =GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().ZoomFactor + 0.05f;
		if (GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().ZoomFactor < 3.4)
		{
		StartCoroutine(CameraZoom3());
		}
		else {
		 StopCoroutine(CameraZoom3());
		Invoke("CamerMove3",1.0f);
		
		}
		
	}
	
	void CamerMove3()
		{
				iTween.MoveTo(GameObject.Find("tk2dCamera"),iTween.Hash("x",2.77f,"y",1.67f,"time",2.0f,"easetype",iTween.EaseType.easeOutSine,"oncomplete","Load1Leve4","oncompletetarget",this.gameObject));
		}
		
	IEnumerator zoom(string name,string loadlevelname)
		{
				// The DOTween move starts after a 2 second delay, takes 3 seconds and runs
				// alongside the zoom loop below. It uses the target's world x and y as the
				// camera's local position and fixes z at -10.
				GameObject.Find("tk2dCamera").transform.DOLocalMove(new Vector3(GameObject.Find(name).transform.position.x,GameObject.Find(name).transform.position.y,-10f),3f).SetDelay(2f);
				
        		// Each pass adds 0.01 after a wait of at least one frame, so from a ZoomFactor of
        		// 1 the target of 2 is reached in about 100 passes. If ZoomFactor already exceeds
        		// 2, the body never runs and no scene loads.
        		while(GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().ZoomFactor <= 2)
        		{
       	 			yield return new WaitForSeconds(0.001f);
	
					GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().ZoomFactor = GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().ZoomFactor + 0.01f;
					
       				if (GameObject.Find("tk2dCamera").GetComponent<tk2dCamera>().ZoomFactor >= 2)
        			{
            			// A loadlevelname outside "1" to "4" loads nothing after this wait.
            			yield return new WaitForSeconds(4.0f);
						if(loadlevelname=="1"){Debug.Log("!st Scene Loading ");Load1Level();}
						if(loadlevelname=="2"){Load1Leve2();}
						if(loadlevelname=="3"){Load1Leve3();}
						if(loadlevelname=="4"){Load1Leve4();}
    					}		
				}
		} 

		
			void NewOne()
		{
						Debug.Log("Fn New Called");
			StartCoroutine(zoom("Level2","2"));
			
		}
		
		


	// Update is called once per frame
	void Update () {
		// GetKey is true on every frame the key is held, so loading MainMenu is requested on each
		// such frame.
		if (Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel("MainMenu");
			
		}
	}
}
