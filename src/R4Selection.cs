/*
 * Sets up a selection screen of sub-level buttons from saved progress and starts the chosen
 * sub-level. Start reads the saved flags Level4Lock2 to Level4Lock10. For each flag it sets the
 * matching button (L2 to L10) and lock sprite (lock2 to lock10); button L1 has no flag and keeps
 * its scene setup. LoadingSubScene records the number it is given in GameManager, then switches to
 * scene4.
 */
using UnityEngine;

public class R4Selection : MonoBehaviour {
	// Use this for initialization
	void Start () {
		 
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a fresh install every
		// flag counts as locked. The button is disabled and the lock sprite is made fully opaque
		// with alpha 1.
		if(PlayerPrefs.GetInt("Level4Lock2")==0)
		{
			// GameObject.Find returns null when no active object has that name, so these lines
			// throw if L2 or lock2 is missing or inactive; the same holds for each pair below.
			GameObject.Find("L2").GetComponent<UnityEngine.UI.Button> ().interactable=false;
			GameObject.Find("lock2").GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
	}
		
		if(PlayerPrefs.GetInt("Level4Lock3")==0)
		{
			GameObject.Find("L3").GetComponent<UnityEngine.UI.Button> ().interactable=false;
			GameObject.Find("lock3").GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
		}
		
			if(PlayerPrefs.GetInt("Level4Lock4")==0)
		{
			GameObject.Find("L4").GetComponent<UnityEngine.UI.Button> ().interactable=false;
			GameObject.Find("lock4").GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
		}
		
		if(PlayerPrefs.GetInt("Level4Lock5")==0)
		{
			GameObject.Find("L5").GetComponent<UnityEngine.UI.Button> ().interactable=false;
			GameObject.Find("lock5").GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
		}
			
		if(PlayerPrefs.GetInt("Level4Lock6")==0)
		{
			GameObject.Find("L6").GetComponent<UnityEngine.UI.Button> ().interactable=false;
			GameObject.Find("lock6").GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
		}
		
		if(PlayerPrefs.GetInt("Level4Lock7")==0)
		{
			GameObject.Find("L7").GetComponent<UnityEngine.UI.Button> ().interactable=false;
		GameObject.Find("lock7").GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
		}
		
		if(PlayerPrefs.GetInt("Level4Lock8")==0)
		{
				GameObject.Find("L8").GetComponent<UnityEngine.UI.Button> ().interactable=false;
			GameObject.Find("lock8").GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
		}
		
		if(PlayerPrefs.GetInt("Level4Lock9")==0)
		{
				GameObject.Find("L9").GetComponent<UnityEngine.UI.Button> ().interactable=false;
			GameObject.Find("lock9").GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
		}
		
		if(PlayerPrefs.GetInt("Level4Lock10")==0)
		{
				GameObject.Find("L10").GetComponent<UnityEngine.UI.Button> ().interactable=false;
			GameObject.Find("lock10").GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);	
		}
		
		//----------------------------1 to 0------------------
		if(PlayerPrefs.GetInt("Level4Lock2")==1)
		{
			
	// A flag of 1 undoes the locked setup: the button is enabled and the lock sprite's alpha is
	// set to 0 so it is invisible. The two passes test 0 and 1 separately, so a stored value other
	// than 0 or 1 leaves the button and sprite as the scene had them.
	GameObject.Find("L2").GetComponent<UnityEngine.UI.Button> ().interactable=true;
			GameObject.Find("lock2").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		}
		
		if(PlayerPrefs.GetInt("Level4Lock3")==1)
		{
			GameObject.Find("L3").GetComponent<UnityEngine.UI.Button> ().interactable=true;
			GameObject.Find("lock3").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		}
		
			if(PlayerPrefs.GetInt("Level4Lock4")==1)
		{
			GameObject.Find("L4").GetComponent<UnityEngine.UI.Button> ().interactable=true;
			GameObject.Find("lock4").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		}
		
		if(PlayerPrefs.GetInt("Level4Lock5")==1)
		{
			GameObject.Find("L5").GetComponent<UnityEngine.UI.Button> ().interactable=true;
			GameObject.Find("lock5").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		}
		//-----------6-10---------
			
		if(PlayerPrefs.GetInt("Level4Lock6")==1)
		{
			GameObject.Find("L6").GetComponent<UnityEngine.UI.Button> ().interactable=true;
			GameObject.Find("lock6").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		}
		
		if(PlayerPrefs.GetInt("Level4Lock7")==1)
		{
			GameObject.Find("L7").GetComponent<UnityEngine.UI.Button> ().interactable=true;
		 GameObject.Find("lock7").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		}
		
		if(PlayerPrefs.GetInt("Level4Lock8")==1)
		{
				GameObject.Find("L8").GetComponent<UnityEngine.UI.Button> ().interactable=true;
			GameObject.Find("lock8").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		}
		
		if(PlayerPrefs.GetInt("Level4Lock9")==1)
		{
				GameObject.Find("L9").GetComponent<UnityEngine.UI.Button> ().interactable=true;
			GameObject.Find("lock9").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		}
		
		if(PlayerPrefs.GetInt("Level4Lock10")==1)
		{
				GameObject.Find("L10").GetComponent<UnityEngine.UI.Button> ().interactable=true;
			GameObject.Find("lock10").GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
		}
	}
	
	public void LoadingSubScene(int i)
	{
		// The number is stored unchecked before the scene switch, so it is already set when scene4
		// loads.
		GameManager.Instance.SelectionNumber=i;
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		Application.LoadLevel("scene4");
	}
	// Update is called once per frame
	void Update () {
	  
	}
}
