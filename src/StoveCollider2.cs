/*
 * Second-stove version of the same trigger logic, gated by GameManager.Instance.StoveCollider2. A
 * dropped "patti" or "kabab" locks the stove, leaves a copy named "patti12" or "kabab12" on it,
 * resets the source and calls the matching Burger method. The copies share the tags "patti1" and
 * "kabab1" with the first stove's copies, so only their names tell the stoves apart.
 */
using UnityEngine;

public class StoveCollider2 : MonoBehaviour
{
	private void Start()
	{
		this.position = this.gameObject.transform.position;
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.tag == "patti" && GameManager.Instance.StoveCollider2)
		{
			Debug.Log("Collide Patti and Stove 2 ");
			GameObject.Find("StovePlace").GetComponent<AudioSource>().Play();
			this.gameObject.GetComponent<BoxCollider>().enabled = false;
			GameManager.Instance.StoveCollider2 = false;
			// Both the entering collider and the scene object "patti" lose their colliders before
			// cloning, so the copy starts with its BoxCollider disabled.
			other.GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("patti").GetComponent<BoxCollider>().enabled = false;
			if (PlayerPrefs.GetInt("ArrowBurger11") == 0)
			{
				PlayerPrefs.SetInt("ArrowBurger11", 1);
				GameObject.Find("ArrowPatti1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				GameObject.Find("ArrowPatti2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			}
			// The copy sits exactly at the stove's local x and y, with no horizontal offset.
			this.Temp = Object.Instantiate<GameObject>(GameObject.Find("patti"), new Vector3(base.gameObject.transform.localPosition.x, base.gameObject.transform.localPosition.y, 0f), Quaternion.identity);
			this.Temp.name = "patti12";
			this.Temp.tag = "patti1";
			Object.Destroy(this.Temp.GetComponent<patti_Drag1>());
			Debug.Log(" Instantiate Patti is = " + this.Temp.name);
			this.Temp.GetComponent<SpriteRenderer>().sortingOrder = 36;
			other.transform.localPosition = new Vector3(-2.07f, -0.64f, 0f);
			other.GetComponent<BoxCollider>().enabled = true;
			// This branch plays no burning sound before handing over to After_Patti_Drag2; only
			// the kabab branch does.
			GameObject.Find("Burgers").GetComponent<Burger>().After_Patti_Drag2();
		}
		if (other.tag == "kabab" && GameManager.Instance.StoveCollider2)
		{
			Debug.Log("Collide Kabab and Stove 2 ");
			GameObject.Find("StovePlace").GetComponent<AudioSource>().Play();
			this.gameObject.GetComponent<BoxCollider>().enabled = false;
			GameManager.Instance.StoveCollider2 = false;
			other.GetComponent<BoxCollider>().enabled = false;
			other.GetComponent<BoxCollider>().enabled = false;
			this.Temp = Object.Instantiate<GameObject>(GameObject.Find("kabab"), new Vector3(base.gameObject.transform.localPosition.x, base.gameObject.transform.localPosition.y, 0f), Quaternion.identity);
			this.Temp.name = "kabab12";
			this.Temp.tag = "kabab1";
			Object.Destroy(this.Temp.GetComponent<patti_Drag1>());
			Debug.Log(" Instantiate Kabab is = " + this.Temp.name);
			this.Temp.GetComponent<SpriteRenderer>().sortingOrder = 36;
			other.transform.localPosition = new Vector3(-0.95f, -2.4f, 0f);
			other.GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("BurningSound").GetComponent<AudioSource>().Play();
			// Same sprite-name mapping as the first stove, applied to "kabab12"; an unmatched name
			// leaves KababFish and KababVeg unchanged.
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
				GameObject.Find("kabab12").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish1s");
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
				GameObject.Find("kabab12").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab1s");
			}
			else if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-2")
			{
				// For "kebab-2" this stove sets the sprite and clears both flags, but does not
				// read or write the ArrowKbab1 hint key.
				GameManager.Instance.KababFish = false;
				GameManager.Instance.KababVeg = false;
				GameObject.Find("kabab12").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-4");
			}
			// Runs for every kabab this stove accepts, after the sprite choice.
			GameObject.Find("Burgers").GetComponent<Burger>().After_Kabab_Drag2();
		}
	}

	private void Update()
	{
	}

	private Vector3 position;

	/// <summary>
	/// Most recent copy placed on this stove.
	/// </summary>
	public GameObject Temp;
}
