/*
 * Accepts one patti or kabab on this stove spot, gated by GameManager.Instance.StoveCollider1.
 * Either branch clears that flag and this trigger, plays the StovePlace and BurningSound audio,
 * and clones the scene object found by the tag's name into a renamed copy 0.821 to the right of
 * the stove. It then returns the dragged object to a fixed start position and calls the matching
 * Burger3 method on Burgers. For a kabab, the dragged sprite's name also chooses the copy's
 * sprite, sets KababFish and KababVeg, and hides a one-time arrow hint recorded in PlayerPrefs.
 */
using UnityEngine;

public class Stove3Collider1 : MonoBehaviour {

	Vector3 position;
	public GameObject Temp;


	void Start () {
		position = transform.gameObject.transform.position;
	}
	void OnTriggerEnter(Collider other){
		if (other.tag == "patti" && GameManager.Instance.StoveCollider1) {
			Debug.Log ("Collide Patti and Stove 1 ");
			GameObject.Find ("StovePlace").GetComponent <AudioSource> ().Play ();
			// Turning off this collider and the shared flag first means the kabab check below also
			// fails in the same call, and any later entry is ignored until the flag is set again.
			gameObject.GetComponent<BoxCollider> ().enabled = false;
			GameManager.Instance.StoveCollider1 = false;
			other.GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("patti").GetComponent<BoxCollider> ().enabled = false;
			// The copy sits at this stove's local x plus 0.821 with z at 0, and loses its
			// patti_Drag1 component while the original keeps its own.
			Temp =Instantiate (GameObject.Find ("patti"), new Vector3 (gameObject.transform.localPosition.x+0.821f, gameObject.transform.localPosition.y, 0f), Quaternion.identity);
			Temp.name = "patti1";
			Temp.tag = "patti1";
			Destroy (Temp.GetComponent <patti_Drag1> ());
			Debug.Log (" Instantiate Patti is = " +Temp.name);
			Temp.GetComponent <SpriteRenderer> ().sortingOrder = 36;
			other.transform.localPosition = new Vector3 (-2.07f,-0.64f,0f);
			// Re-enabling the original's collider lets it trigger again from its reset position.
			other.GetComponent <BoxCollider> ().enabled = true;
			GameObject.Find ("BurningSound").GetComponent <AudioSource> ().Play ();
			other.GetComponent <BoxCollider> ().enabled = true;
			GameObject.Find ("Burgers").GetComponent <Burger3> ().After_Patti_Drag1 ();

		}


		if (other.tag == "kabab" &&  GameManager.Instance.StoveCollider1) {
			Debug.Log ("Collide Kabab and Stove 1 ");
			GameObject.Find ("StovePlace").GetComponent <AudioSource> ().Play ();
			gameObject.GetComponent<BoxCollider> ().enabled = false;
			GameManager.Instance.StoveCollider1 = false;
			other.GetComponent<BoxCollider> ().enabled = false;
			other.GetComponent<BoxCollider> ().enabled = false;
			Temp =Instantiate (GameObject.Find ("kabab"), new Vector3 (gameObject.transform.localPosition.x+0.821f, gameObject.transform.localPosition.y, 0f), Quaternion.identity);
			Temp.name = "kabab1";
			Temp.tag = "kabab1";
			Destroy (Temp.GetComponent <patti_Drag1> ());
			Debug.Log (" Instantiate Kabab is = " +Temp.name);
			Temp.GetComponent <SpriteRenderer> ().sortingOrder = 36;
			other.transform.localPosition = new Vector3 (-0.95f,-2.4f,0f);
			other.GetComponent <BoxCollider> ().enabled = true;
			GameObject.Find ("BurningSound").GetComponent <AudioSource> ().Play ();


		
			// Names are compared exactly; a sprite matching none of the three leaves both flags
			// and the copy's sprite as they were.
			if (other.GetComponent <SpriteRenderer> ().sprite.name == "fish-1" ) {
				GameManager.Instance.KababFish = true;
				GameManager.Instance.KababVeg = false;
				Debug.Log ("get horha");
				// GetInt gives 0 for a missing key, so the arrow is hidden the first time only,
				// and the stored 1 keeps it marked in saved prefs.
				if (PlayerPrefs.GetInt ("ArrowFish3") == 0) {
					PlayerPrefs.SetInt ("ArrowFish3", 1);
					GameObject.Find ("ArrowFish3").GetComponent <Animator> ().enabled =false;
					GameObject.Find ("ArrowFish3").GetComponent <SpriteRenderer> ().color  = new Color (1f, 1f, 1f, 0f);
				}
				GameObject.Find ("kabab1").GetComponent <SpriteRenderer> ().sprite  = Resources.Load<Sprite>("Restaurent1/fish1s");
			}
			else if (other.GetComponent <SpriteRenderer> ().sprite.name == "kabaab1") {
				GameManager.Instance.KababFish = false;
				GameManager.Instance.KababVeg = true;
				GameObject.Find ("kabab1").GetComponent <SpriteRenderer> ().sprite  = Resources.Load<Sprite>("Restaurent1/kabaab1s");
				if (PlayerPrefs.GetInt ("ArrowVeg3") == 0) {
					PlayerPrefs.SetInt ("ArrowVeg3", 1);
					GameObject.Find ("ArrowVeg3").GetComponent <Animator> ().enabled =false;
					GameObject.Find ("ArrowVeg3").GetComponent <SpriteRenderer> ().color  = new Color (1f, 1f, 1f, 0f);
				}
			}
			else if (other.GetComponent <SpriteRenderer> ().sprite.name == "kebab-2"){
				GameManager.Instance.KababFish = false;
				GameManager.Instance.KababVeg = false;
					GameObject.Find ("kabab1").GetComponent <SpriteRenderer> ().sprite  = Resources.Load<Sprite>("Restaurent1/kebab-4");
				if (PlayerPrefs.GetInt ("ArrowKbab3") == 0) {
					PlayerPrefs.SetInt ("ArrowKbab3", 1);
					GameObject.Find ("ArrowKbab3").GetComponent <Animator> ().enabled =false;
					GameObject.Find ("ArrowKbab3").GetComponent <SpriteRenderer> ().color  = new Color (1f, 1f, 1f, 0f);
				}
			}


			GameObject.Find ("Burgers").GetComponent <Burger3> ().After_Kabab_Drag1 ();

		}






	}

	void Update()
	{

	}




}
