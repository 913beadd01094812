/*
 * Drives the selection screen for the second set of levels, in the same way as the first set but
 * with different saved keys and a different target scene. Start reads Level2Lock2 through
 * Level2Lock10 from PlayerPrefs. A 0 disables button LN and shows sprite lockN, while a 1 enables
 * the button and hides the sprite. LoadingSubScene records the chosen number in the GameManager
 * singleton, logs it, plays the click sound and loads scene2.
 */
using UnityEngine;
using UnityEngine.UI;

public class R2Selection : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// locked levels: button not interactable, lock icon shown
		if (PlayerPrefs.GetInt ("Level2Lock2") == 0) {
			// A key that was never written reads as 0 from PlayerPrefs.GetInt, so levels 2 to 10
			// of this set start locked until something saves 1 under their key. Level 1 is not
			// checked and keeps its scene state.
			GameObject.Find ("L2").GetComponent<Button> ().interactable = false;
			// Full alpha shows the padlock sprite over the disabled button. The later branch uses
			// alpha 0 on the same object to hide it.
			GameObject.Find ("lock2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

		}
		if (PlayerPrefs.GetInt ("Level2Lock3") == 0) {
			GameObject.Find ("L3").GetComponent<Button> ().interactable = false;
			GameObject.Find ("lock3").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

		}
		if (PlayerPrefs.GetInt ("Level2Lock4") == 0) {
			GameObject.Find ("L4").GetComponent<Button> ().interactable = false;
			GameObject.Find ("lock4").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

		}
		if (PlayerPrefs.GetInt ("Level2Lock5") == 0) {
			GameObject.Find ("L5").GetComponent<Button> ().interactable = false;
			GameObject.Find ("lock5").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

		}
		if (PlayerPrefs.GetInt ("Level2Lock6") == 0) {
			GameObject.Find ("L6").GetComponent<Button> ().interactable = false;
			GameObject.Find ("lock6").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

		}
		if (PlayerPrefs.GetInt ("Level2Lock7") == 0) {
			GameObject.Find ("L7").GetComponent<Button> ().interactable = false;
			GameObject.Find ("lock7").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

		}
		if (PlayerPrefs.GetInt ("Level2Lock8") == 0) {
			GameObject.Find ("L8").GetComponent<Button> ().interactable = false;
			GameObject.Find ("lock8").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

		}
		if (PlayerPrefs.GetInt ("Level2Lock9") == 0) {
			GameObject.Find ("L9").GetComponent<Button> ().interactable = false;
			GameObject.Find ("lock9").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

		}
		if (PlayerPrefs.GetInt ("Level2Lock10") == 0) {
			// Each object is found by its exact name. A missing L10 or lock10 makes Find return
			// null, and the GetComponent call then throws.
			GameObject.Find ("L10").GetComponent<Button> ().interactable = false;
			GameObject.Find ("lock10").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);

		}
		//unlocked levels: button interactable, lock icon hidden

		if (PlayerPrefs.GetInt ("Level2Lock2") == 1) {
			// Only an exact 1 unlocks a level. Any stored value other than 0 or 1 skips both
			// passes and leaves the button and sprite as placed in the scene.
			GameObject.Find ("L2").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
		if (PlayerPrefs.GetInt ("Level2Lock3") == 1) {
			GameObject.Find ("L3").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock3").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
		if (PlayerPrefs.GetInt ("Level2Lock4") == 1) {
			GameObject.Find ("L4").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock4").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
		if (PlayerPrefs.GetInt ("Level2Lock5") == 1) {
			GameObject.Find ("L5").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock5").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
		if (PlayerPrefs.GetInt ("Level2Lock6") == 1) {
			GameObject.Find ("L6").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock6").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
		if (PlayerPrefs.GetInt ("Level2Lock7") == 1) {
			GameObject.Find ("L7").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock7").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
		if (PlayerPrefs.GetInt ("Level2Lock8") == 1) {
			GameObject.Find ("L8").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock8").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
		if (PlayerPrefs.GetInt ("Level2Lock9") == 1) {
			GameObject.Find ("L9").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock9").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
		if (PlayerPrefs.GetInt ("Level2Lock10") == 1) {
			GameObject.Find ("L10").GetComponent<Button> ().interactable = true;
			GameObject.Find ("lock10").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		}
	}
	public void LoadingSubScene(int i){
		// The chosen number i goes into GameManager.Instance.SelectionNumber before the load. For
		// example, pressing with 7 leaves SelectionNumber at 7 for whatever runs after scene2
		// starts.
		GameManager.Instance.SelectionNumber = i;

		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();//click sound
		// Reads the value back from the singleton rather than printing i, so the log shows what
		// GameManager actually holds after the assignment.
		Debug.Log (" Value Of SN" + GameManager.Instance.SelectionNumber);

		// Application.LoadLevel loads by scene name, so scene2 must be included in the build
		// settings.
		Application.LoadLevel("scene2");
	}
	// Update is called once per frame
	void Update () {
		
	}

}
