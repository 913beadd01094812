/*
 * Handles an ingredient dropped on the first stove. When a collider tagged "patti" or "kabab"
 * enters while GameManager.Instance.StoveCollider1 is true, the stove locks itself, leaves a
 * cooking copy on the stove, sends the dragged source back to its tray spot and calls the matching
 * Burger method. The shared flag and the stove's disabled collider limit it to one item until
 * other code sets the flag again. PlayerPrefs keys keep first-time hint arrows hidden in later
 * sessions.
 */
using UnityEngine;

public class StoveCollider1 : MonoBehaviour
{
	private void Start()
	{
		this.position = this.gameObject.transform.position;
	}

	private void OnTriggerEnter(Collider other)
	{
		// Clearing the shared flag inside this branch also keeps the kabab branch below from
		// running for this stove until the flag is set true again.
		if (other.tag == "patti" && GameManager.Instance.StoveCollider1)
		{
			Debug.Log("Collide Patti and Stove 1 ");
			GameObject.Find("StovePlace").GetComponent<AudioSource>().Play();
			this.gameObject.GetComponent<BoxCollider>().enabled = false;
			GameManager.Instance.StoveCollider1 = false;
			// Only the first patty ever placed hides the two patty hint arrows; once the key is 1,
			// this block is skipped.
			if (PlayerPrefs.GetInt("ArrowBurger11") == 0)
			{
				PlayerPrefs.SetInt("ArrowBurger11", 1);
				GameObject.Find("ArrowPatti1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				GameObject.Find("ArrowPatti2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			}
			other.GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("patti").GetComponent<BoxCollider>().enabled = false;
			// The copy is placed 0.821 right of the stove's local x, at its local y and z 0. As a
			// clone of the scene object "patti", it keeps that object's sprite and components,
			// including its just-disabled collider.
			this.Temp = Object.Instantiate<GameObject>(GameObject.Find("patti"), new Vector3(base.gameObject.transform.localPosition.x + 0.821f, base.gameObject.transform.localPosition.y, 0f), Quaternion.identity);
			this.Temp.name = "patti1";
			this.Temp.tag = "patti1";
			// Removing patti_Drag1 from the copy keeps it from snapping back like the source; the
			// new name "patti1" is one patti_Drag2 checks on press.
			Object.Destroy(this.Temp.GetComponent<patti_Drag1>());
			Debug.Log(" Instantiate Patti is = " + this.Temp.name);
			this.Temp.GetComponent<SpriteRenderer>().sortingOrder = 36;
			// The source returns to its fixed tray spot and gets its collider back, so another
			// patty can be dragged from it.
			other.transform.localPosition = new Vector3(-2.07f, -0.64f, 0f);
			other.GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("BurningSound").GetComponent<AudioSource>().Play();
			other.GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("Burgers").GetComponent<Burger>().After_Patti_Drag1();
		}
		if (other.tag == "kabab" && GameManager.Instance.StoveCollider1)
		{
			Debug.Log("Collide Kabab and Stove 1 ");
			GameObject.Find("StovePlace").GetComponent<AudioSource>().Play();
			this.gameObject.GetComponent<BoxCollider>().enabled = false;
			GameManager.Instance.StoveCollider1 = false;
			other.GetComponent<BoxCollider>().enabled = false;
			other.GetComponent<BoxCollider>().enabled = false;
			this.Temp = Object.Instantiate<GameObject>(GameObject.Find("kabab"), new Vector3(base.gameObject.transform.localPosition.x + 0.821f, base.gameObject.transform.localPosition.y, 0f), Quaternion.identity);
			this.Temp.name = "kabab1";
			this.Temp.tag = "kabab1";
			Object.Destroy(this.Temp.GetComponent<patti_Drag1>());
			Debug.Log(" Instantiate Kabab is = " + this.Temp.name);
			this.Temp.GetComponent<SpriteRenderer>().sortingOrder = 36;
			other.transform.localPosition = new Vector3(-0.95f, -2.4f, 0f);
			other.GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("BurningSound").GetComponent<AudioSource>().Play();
			// The source's sprite name picks the copy's cooked sprite and the fish/veg flags:
			// "fish-1" sets KababFish, "kabaab1" sets KababVeg and "kebab-2" clears both. Any
			// other name leaves the flags unchanged, and the copy keeps its cloned sprite.
			if (other.GetComponent<SpriteRenderer>().sprite.name == "fish-1")
			{
				GameManager.Instance.KababFish = true;
				GameManager.Instance.KababVeg = false;
				Debug.Log("get horha");
				if (PlayerPrefs.GetInt("ArrowFish1") == 0)
				{
					PlayerPrefs.SetInt("ArrowFish1", 1);
					GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
					GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				}
				// Find resolves to the copy just renamed "kabab1", as long as no other object has
				// that name.
				GameObject.Find("kabab1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish1s");
			}
			else if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab1")
			{
				GameManager.Instance.KababFish = false;
				GameManager.Instance.KababVeg = true;
				if (PlayerPrefs.GetInt("ArrowVeg1") == 0)
				{
					PlayerPrefs.SetInt("ArrowVeg1", 1);
					GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
					GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				}
				GameObject.Find("kabab1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab1s");
			}
			else if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-2")
			{
				GameManager.Instance.KababFish = false;
				GameManager.Instance.KababVeg = false;
				GameObject.Find("kabab1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-4");
				if (PlayerPrefs.GetInt("ArrowKbab1") == 0)
				{
					PlayerPrefs.SetInt("ArrowKbab1", 1);
					// Object.Destroy takes effect at the end of the frame, so the next line still
					// finds the Animator.
					Object.Destroy(GameObject.Find("ArrowKbab1").GetComponent<Animator>());
					GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
					GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				}
			}
			GameObject.Find("Burgers").GetComponent<Burger>().After_Kabab_Drag1();
		}
		// These logs run on every trigger entry, whatever the tag and whether or not a branch ran.
		Debug.Log("Collide Kabab 1 and Stove 1-------------------------- ");
		Debug.Log("Collide Kabab 1 and Stove 1 " + GameManager.Instance.StoveCollider1.ToString());
	}

	private void Update()
	{
	}

	private Vector3 position;

	/// <summary>
	/// Most recent copy made by this stove, replaced on each placement.
	/// </summary>
	public GameObject Temp;
}
