/*
 * Accepts one patti or kabab on this second stove spot, gated by
 * GameManager.Instance.StoveCollider2, which each branch clears along with this trigger. The patti
 * copy, patti12, sits at this spot's own local x and y, while the kabab copy, kabab12, goes to a
 * fixed position instead. Both branches play the StovePlace and BurningSound audio, return the
 * dragged object to a fixed spot and call the Drag2 methods of Burger3 on Burgers. For a kabab,
 * the dragged sprite's name picks the copy's sprite, the KababFish and KababVeg flags and a
 * one-time arrow hint.
 */
using UnityEngine;

public class Stove3Collider2 : MonoBehaviour {

	Vector3 position;
	public GameObject Temp;

	void Start () {
		position = transform.gameObject.transform.position;
	}
	void OnTriggerEnter(Collider other){
		if (other.tag == "patti" && GameManager.Instance.StoveCollider2) {
			Debug.Log ("Collide Patti and Stove 2 ");
			gameObject.GetComponent<BoxCollider> ().enabled = false;
			// Because the flag is cleared here, the kabab test below fails in the same call, so
			// one entry fills the spot only once.
			GameManager.Instance.StoveCollider2 = false;
			GameObject.Find ("StovePlace").GetComponent <AudioSource> ().Play ();
			other.GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("patti").GetComponent<BoxCollider> ().enabled = false;
			Temp =Instantiate (GameObject.Find ("patti"), new Vector3 (gameObject.transform.localPosition.x, gameObject.transform.localPosition.y, 0f), Quaternion.identity);
			Temp.name = "patti12";
			// The tag is patti1, the same tag the first stove gives its copy, while the name
			// patti12 keeps the two apart for name lookups.
			Temp.tag = "patti1";
			Destroy (Temp.GetComponent <patti_Drag1> ());
			Debug.Log (" Instantiate Patti is = " +Temp.name);
			Temp.GetComponent <SpriteRenderer> ().sortingOrder = 36;
			other.transform.localPosition = new Vector3 (-2.07f,-0.64f,0f);
			other.GetComponent <BoxCollider> ().enabled = true ;
			GameObject.Find ("BurningSound").GetComponent <AudioSource> ().Play ();
			GameObject.Find ("Burgers").GetComponent <Burger3> ().After_Patti_Drag2 ();

		}
		if (other.tag == "kabab" &&  GameManager.Instance.StoveCollider2) {
			Debug.Log ("Collide Kabab and Stove 2 ");
			GameObject.Find ("StovePlace").GetComponent <AudioSource> ().Play ();
			gameObject.GetComponent<BoxCollider> ().enabled = false;
			GameManager.Instance.StoveCollider2 = false;
			other.GetComponent<BoxCollider> ().enabled = false;
			other.GetComponent<BoxCollider> ().enabled = false;
			// Unlike the patti copy, this position does not follow the stove's transform.
			Temp =Instantiate (GameObject.Find ("kabab"),  new Vector3 (-0.46f,-2.03f,0f), Quaternion.identity);
			Temp.name = "kabab12";
			Temp.tag = "kabab1";
			Destroy (Temp.GetComponent <patti_Drag1> ());
			Debug.Log (" Instantiate Kabab is = " +Temp.name);
			Temp.GetComponent <SpriteRenderer> ().sortingOrder = 36;
			other.transform.localPosition = new Vector3 (-0.95f,-2.4f,0f);
			other.GetComponent <BoxCollider> ().enabled = true;
			GameObject.Find ("BurningSound").GetComponent <AudioSource> ().Play ();


			// The sprite is read from the dragged object, not the copy; an unmatched name leaves
			// the flags and the copy's sprite unchanged.
			if (other.GetComponent <SpriteRenderer> ().sprite.name == "fish-1" ) {
				GameManager.Instance.KababFish = true;
				GameManager.Instance.KababVeg = false;
				Debug.Log ("get horha");
				if (PlayerPrefs.GetInt ("ArrowFish3") == 0) {
					PlayerPrefs.SetInt ("ArrowFish3", 1);
					GameObject.Find ("ArrowFish3").GetComponent <Animator> ().enabled =false;
					GameObject.Find ("ArrowFish3").GetComponent <SpriteRenderer> ().color  = new Color (1f, 1f, 1f, 0f);
				}
				// The copy is looked up by the name kabab12 set above rather than through Temp.
				GameObject.Find ("kabab12").GetComponent <SpriteRenderer> ().sprite  = Resources.Load<Sprite>("Restaurent1/fish1s");
			}
			else if (other.GetComponent <SpriteRenderer> ().sprite.name == "kabaab1") {
				GameManager.Instance.KababFish = false;
				GameManager.Instance.KababVeg = true;
				GameObject.Find ("kabab12").GetComponent <SpriteRenderer> ().sprite  = Resources.Load<Sprite>("Restaurent1/kabaab1s");
				if (PlayerPrefs.GetInt ("ArrowVeg3") == 0) {
					PlayerPrefs.SetInt ("ArrowVeg3", 1);
					GameObject.Find ("ArrowVeg3").GetComponent <Animator> ().enabled =false;
					GameObject.Find ("ArrowVeg3").GetComponent <SpriteRenderer> ().color  = new Color (1f, 1f, 1f, 0f);
				}
			}
			else if (other.GetComponent <SpriteRenderer> ().sprite.name == "kebab-2"){
				GameManager.Instance.KababFish = false;
				GameManager.Instance.KababVeg = false;
				GameObject.Find ("kabab12").GetComponent <SpriteRenderer> ().sprite  = Resources.Load<Sprite>("Restaurent1/kebab-4");
				// A stored 1 hides this hint only on first use, since GetInt returns 0 when the
				// key was never set.
				if (PlayerPrefs.GetInt ("ArrowKbab3") == 0) {
					PlayerPrefs.SetInt ("ArrowKbab3", 1);
					GameObject.Find ("ArrowKbab3").GetComponent <Animator> ().enabled =false;
					GameObject.Find ("ArrowKbab3").GetComponent <SpriteRenderer> ().color  = new Color (1f, 1f, 1f, 0f);
				}
			}
			GameObject.Find ("Burgers").GetComponent <Burger3> ().After_Kabab_Drag2 ();

		}
	}

	void Update()
	{

	}




}
