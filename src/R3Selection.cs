/*
 * Shows which levels on a selection screen are open, based on saved PlayerPrefs flags, and sends
 * the player on with the chosen level. When the scene starts, Start reads the integer keys
 * Level3Lock2 to Level3Lock10. For each key it either disables the matching "L" button and shows
 * its "lock" sprite, or enables the button and hides the sprite. LoadingSubScene stores the chosen
 * number in the GameManager instance, plays a click sound and loads "scene3". Level 1 has no key
 * here, so its button keeps whatever state the scene gives it.
 */
using UnityEngine;

public class R3Selection : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
			// PlayerPrefs.GetInt returns 0 when a key was never saved, so on a fresh install every
			// level from 2 to 10 lands in this locked branch. An alpha of 1 makes the padlock
			// sprite fully visible over the button.
			if (PlayerPrefs.GetInt ("Level3Lock2") == 0) {
				
				GameObject.Find("L2").GetComponent<UnityEngine.UI.Button>().interactable = false;
				GameObject.Find("lock2").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			}
			
			if (PlayerPrefs.GetInt ("Level3Lock3") == 0) {
			
				GameObject.Find("L3").GetComponent<UnityEngine.UI.Button>().interactable = false;
				GameObject.Find("lock3").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			}
			
			if (PlayerPrefs.GetInt ("Level3Lock4") == 0) {
			
				GameObject.Find("L4").GetComponent<UnityEngine.UI.Button>().interactable = false;
				GameObject.Find("lock4").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			}
			
			if (PlayerPrefs.GetInt ("Level3Lock5") == 0) {
			
				GameObject.Find("L5").GetComponent<UnityEngine.UI.Button>().interactable = false;
				GameObject.Find("lock5").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			}
			
			if (PlayerPrefs.GetInt ("Level3Lock6") == 0) {
			
				GameObject.Find("L6").GetComponent<UnityEngine.UI.Button>().interactable = false;
				GameObject.Find("lock6").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			}
			
			if (PlayerPrefs.GetInt ("Level3Lock7") == 0) {
			
				GameObject.Find("L7").GetComponent<UnityEngine.UI.Button>().interactable = false;
				GameObject.Find("lock7").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			}
			
			if (PlayerPrefs.GetInt ("Level3Lock8") == 0) {
			
				GameObject.Find("L8").GetComponent<UnityEngine.UI.Button>().interactable = false;
				GameObject.Find("lock8").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			}
			
			if (PlayerPrefs.GetInt ("Level3Lock9") == 0) {
			
				GameObject.Find("L9").GetComponent<UnityEngine.UI.Button>().interactable = false;
				GameObject.Find("lock9").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			}
			if (PlayerPrefs.GetInt ("Level3Lock10") == 0) {
			
				GameObject.Find("L10").GetComponent<UnityEngine.UI.Button>().interactable = false;
				GameObject.Find("lock10").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
			}
		
			// The unlock checks run after all the lock checks, but one key can't be both 0 and 1,
			// so the order makes no difference. A stored value other than 0 or 1 matches neither
			// pass and leaves the button and sprite as they were set in the scene.
			if (PlayerPrefs.GetInt ("Level3Lock2") == 1) {
				
				GameObject.Find("L2").GetComponent<UnityEngine.UI.Button>().interactable = true;
				// An alpha of 0 hides the padlock while leaving its renderer enabled.
				GameObject.Find("lock2").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
			}
			
			if (PlayerPrefs.GetInt ("Level3Lock3") == 1) {
			
				GameObject.Find("L3").GetComponent<UnityEngine.UI.Button>().interactable = true;
				GameObject.Find("lock3").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
			}
			
			if (PlayerPrefs.GetInt ("Level3Lock4") == 1) {
			
				GameObject.Find("L4").GetComponent<UnityEngine.UI.Button>().interactable = true;
				GameObject.Find("lock4").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
			}
			
			if (PlayerPrefs.GetInt ("Level3Lock5") == 1) {
			
				GameObject.Find("L5").GetComponent<UnityEngine.UI.Button>().interactable = true;
				GameObject.Find("lock5").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
			}
			
			if (PlayerPrefs.GetInt ("Level3Lock6") == 1) {
			
				GameObject.Find("L6").GetComponent<UnityEngine.UI.Button>().interactable = true;
				GameObject.Find("lock6").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
			}
			
			if (PlayerPrefs.GetInt ("Level3Lock7") == 1) {
			
				GameObject.Find("L7").GetComponent<UnityEngine.UI.Button>().interactable = true;
				GameObject.Find("lock7").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
			}
			
			if (PlayerPrefs.GetInt ("Level3Lock8") == 1) {
			
				GameObject.Find("L8").GetComponent<UnityEngine.UI.Button>().interactable = true;
				GameObject.Find("lock8").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
			}
			
			if (PlayerPrefs.GetInt ("Level3Lock9") == 1) {
			
				GameObject.Find("L9").GetComponent<UnityEngine.UI.Button>().interactable = true;
				GameObject.Find("lock9").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
			}
			
			if (PlayerPrefs.GetInt ("Level3Lock10") == 1) {
			
				GameObject.Find("L10").GetComponent<UnityEngine.UI.Button>().interactable = true;
				GameObject.Find("lock10").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
			}
		
	
	}
	
	/// <summary>
	/// i is the level number passed on to the next scene, and nothing here checks its range.
	/// </summary>
	public void LoadingSubScene (int i) {
		// The number is stored before the scene load starts, so it is already set when scene3
		// opens and reads SelectionNumber.
		GameManager.Instance.SelectionNumber = i;
		// GameObject.Find only returns active objects with an exact name match. If "click" is
		// missing or inactive, this line throws and the scene is not loaded.
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		Application.LoadLevel("scene3");
	
	}
	
	// Update is called once per frame
	void Update () {
	
	
	
	}
}
