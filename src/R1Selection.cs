/*
 * Drives the selection screen for the first set of levels. On start it reads the saved flags
 * Level1Lock2 through Level1Lock10 from PlayerPrefs. For each of levels 2 to 10 it then enables or
 * disables the button named L2 to L10 and hides or shows the matching lockN sprite.
 * LoadingSubScene takes a chosen number, stores it in the GameManager singleton, plays the click
 * sound and loads scene1.
 */
using UnityEngine;
using UnityEngine.UI;
 

public class R1Selection : MonoBehaviour {

	// Use this for initialization
	void Start () {


	
			// locked levels: button not interactable, lock icon shown
			if (PlayerPrefs.GetInt ("Level1Lock2") == 0) {
				// PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a first run
				// every level from 2 to 10 takes this locked branch. Level 1 has no check here and
				// keeps whatever state the scene gives its button.
				GameObject.Find ("L2").GetComponent<Button> ().interactable = false;
				// Alpha 1 makes the lock sprite fully opaque. The unlocked branch below sets alpha
				// 0 on this same object to hide it, and the RGB stays white in both cases.
				GameObject.Find ("lock2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

			}
			if (PlayerPrefs.GetInt ("Level1Lock3") == 0) {
				GameObject.Find ("L3").GetComponent<Button> ().interactable = false;
				GameObject.Find ("lock3").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

			}
			if (PlayerPrefs.GetInt ("Level1Lock4") == 0) {
				GameObject.Find ("L4").GetComponent<Button> ().interactable = false;
				GameObject.Find ("lock4").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

			}
			if (PlayerPrefs.GetInt ("Level1Lock5") == 0) {
				GameObject.Find ("L5").GetComponent<Button> ().interactable = false;
				GameObject.Find ("lock5").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

			}
			if (PlayerPrefs.GetInt ("Level1Lock6") == 0) {
				GameObject.Find ("L6").GetComponent<Button> ().interactable = false;
				GameObject.Find ("lock6").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

			}
			if (PlayerPrefs.GetInt ("Level1Lock7") == 0) {
				GameObject.Find ("L7").GetComponent<Button> ().interactable = false;
				GameObject.Find ("lock7").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

			}
			if (PlayerPrefs.GetInt ("Level1Lock8") == 0) {
				GameObject.Find ("L8").GetComponent<Button> ().interactable = false;
				GameObject.Find ("lock8").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

			}
			if (PlayerPrefs.GetInt ("Level1Lock9") == 0) {
				GameObject.Find ("L9").GetComponent<Button> ().interactable = false;
				GameObject.Find ("lock9").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

			}
			if (PlayerPrefs.GetInt ("Level1Lock10") == 0) {
				// Every lookup here goes through GameObject.Find by exact name. If an L or lock
				// object is renamed or missing in the scene, Find returns null and the chained
				// GetComponent throws, which stops the rest of Start.
				GameObject.Find ("L10").GetComponent<Button> ().interactable = false;
				GameObject.Find ("lock10").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

			}
		//unlocked levels: button interactable, lock icon hidden

		if (PlayerPrefs.GetInt ("Level1Lock2") == 1) {
			// The two conditions are exclusive for any one key, so running the locked pass first
			// does not change the result for 0 or 1. A stored value such as 2 matches neither
			// branch and leaves that button and sprite as the scene set them.
			GameObject.Find ("L2").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
		if (PlayerPrefs.GetInt ("Level1Lock3") == 1) {
			GameObject.Find ("L3").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock3").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
		if (PlayerPrefs.GetInt ("Level1Lock4") == 1) {
			GameObject.Find ("L4").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock4").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
		if (PlayerPrefs.GetInt ("Level1Lock5") == 1) {
			GameObject.Find ("L5").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock5").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
		if (PlayerPrefs.GetInt ("Level1Lock6") == 1) {
			GameObject.Find ("L6").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock6").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
		if (PlayerPrefs.GetInt ("Level1Lock7") == 1) {
			GameObject.Find ("L7").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock7").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
		if (PlayerPrefs.GetInt ("Level1Lock8") == 1) {
			GameObject.Find ("L8").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock8").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
		if (PlayerPrefs.GetInt ("Level1Lock9") == 1) {
			GameObject.Find ("L9").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock9").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
		if (PlayerPrefs.GetInt ("Level1Lock10") == 1) {
			GameObject.Find ("L10").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock10").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
	}
	/// <summary>
	/// Stores the passed number i in GameManager.Instance.SelectionNumber before the scene changes.
	/// For example, calling it with 4 leaves SelectionNumber at 4 when scene1 begins loading.
	/// </summary>
	public void LoadingSubScene(int i){
		GameManager.Instance.SelectionNumber = i;

		// Like the level buttons, the click object is looked up by name on each call, so it must
		// exist in this scene.
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();//click sound
		// Application.LoadLevel switches scenes by name, so scene1 has to be listed in the build
		// settings for this call to succeed.
		Application.LoadLevel("scene1");
	}
	// Update is called once per frame
	void Update () {
		
	}

}
