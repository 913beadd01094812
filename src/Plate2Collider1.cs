/*
 * Handles drops onto a plate slot, testing the tags "patti1", "kabab1", "roti" and "plate" one
 * after another. Whether a slot is filled is read from the alpha of the display sprites Burger11,
 * kabab2 and roti11. GameManager.PlateNew1 being true means a fresh plate is awaited, so each food
 * drop requires it to be false. Placing food can re-enable the stove the item came from, chosen by
 * the item's name. The plated object is then made draggable, and "plate1" is reparented under it
 * so the two move together.
 */
using UnityEngine;

public class Plate2Collider1 : MonoBehaviour
{

	Vector3 position;

	public GameObject Temp;


	// Use this for initialization
	void Start()
	{
		position = gameObject.transform.position;
	}

	void OnTriggerEnter(Collider other)
	{
		// A patty is accepted only while Burger11 is at least partly visible, kabab2 and roti11
		// are not fully shown, and no new plate is pending.
		if (other.tag == "patti1")
		{
			if (GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color.a > 0)
			{
				if (GameObject.Find("kabab2").GetComponent<SpriteRenderer>().color.a < 1 && GameManager.Instance.PlateNew1 == false)
				{
					if (GameObject.Find("roti11").GetComponent<SpriteRenderer>().color.a < 1)
					{

						// Only the slot named "PlateCollider1" acts on patties; other instances of
						// this script ignore them.
						if (gameObject.transform.name == "PlateCollider1")
						{
							Debug.Log("Collide Patti 1 and Plate 1 ");
							// Unity defers Destroy until the end of the frame, so other.name can
							// still be read in the stove checks below.
							Destroy(other.GetComponent<patti_Drag2>());
							Destroy(other.gameObject);

							// Turning this slot's collider off stops further drops from
							// registering until something turns it back on.
							gameObject.GetComponent<BoxCollider>().enabled = false;

							GameObject.Find("Burger1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/burger");

							// For example, a dropped "patti12" sets StoveCollider2 and re-enables
							// stove2's collider; a name outside the listed ones leaves every stove
							// unchanged.
							if (other.name == "kabab1" || other.name == "patti1")
							{
								GameManager.Instance.StoveCollider1 = true;
								GameObject.Find("stove1").GetComponent<BoxCollider>().enabled = true;
							}
							else if (other.name == "kabab12" || other.name == "patti12")
							{
								GameManager.Instance.StoveCollider2 = true;
								GameObject.Find("stove2").GetComponent<BoxCollider>().enabled = true;
							}
							else if (other.name == "kabab13" || other.name == "patti13")
							{
								GameManager.Instance.StoveCollider3 = true;
								GameObject.Find("stove3").GetComponent<BoxCollider>().enabled = true;
							}
							GameObject.Find("Burger1").tag = "burger1";
							GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();

							GameObject.Find("Burger1").AddComponent<patti_Drag1>();
							// Reparenting the plate under the burger makes it follow the burger
							// when the burger is dragged.
							GameObject.Find("plate1").transform.parent = GameObject.Find("Burger1").transform;


						}
					}
				}

			}
		}

		// Unlike the patty branch, a kebab-style item needs Burger11 to be not fully shown, as
		// well as the kebab and roti slots being not fully shown.
		if (other.tag == "kabab1")
		{
			if (GameObject.Find("kabab2").GetComponent<SpriteRenderer>().color.a < 1)
			{
				if (GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color.a < 1 && GameManager.Instance.PlateNew1 == false)
				{
					if (GameObject.Find("roti11").GetComponent<SpriteRenderer>().color.a < 1)
					{
						Debug.Log("Collide Kabab 1 and Plate 1 ");
						Destroy(other.GetComponent<patti_Drag2>());
						Destroy(other.gameObject);

						gameObject.GetComponent<BoxCollider>().enabled = false;


						GameManager.Instance.BurgerClick1 = false;


						



						if (other.name == "kabab1" || other.name == "patti1")
						{
							GameManager.Instance.StoveCollider1 = true;
							GameObject.Find("stove1").GetComponent<BoxCollider>().enabled = true;
						}
						else if (other.name == "kabab12" || other.name == "patti12")
						{
							GameManager.Instance.StoveCollider2 = true;
							GameObject.Find("stove2").GetComponent<BoxCollider>().enabled = true;
						}
						else if (other.name == "kabab13" || other.name == "patti13")
						{
							GameManager.Instance.StoveCollider3 = true;
							GameObject.Find("stove3").GetComponent<BoxCollider>().enabled = true;
						}
						GameObject.Find("kabab2").tag = "kabab2";
						GameObject.Find("BurningSound").GetComponent<AudioSource>().Stop();

						// The sprite name of the dropped item picks the tag and plated sprite.
						// Fish and veg get their own tags, while "kebab-1" keeps the tag "kabab2".
						if (other.GetComponent<SpriteRenderer>().sprite.name == "fish2s")
						{
							GameObject.Find("kabab2").tag = "fish1";

							// The P flag is set to 1 here so its arrow is hidden only once. The S
							// flag is only read in this file, so the serve arrow animation replays
							// on each fish placement while that flag stays 0.
							if (PlayerPrefs.GetInt("ArrowFishP22") == 0)
							{
								PlayerPrefs.SetInt("ArrowFishP22", 1);
								GameObject.Find("ArrowFishP2").GetComponent<Animator>().enabled = false;
								GameObject.Find("ArrowFishP2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
							}
							if (PlayerPrefs.GetInt("ArrowFishS22") == 0)
							{
								GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = true;
								GameObject.Find("ArrowFishS2").GetComponent<Animator>().Play("ArrowrotiS2");
							}

							GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish-1");
						}
						else if (other.GetComponent<SpriteRenderer>().sprite.name == "kabaab2s")
						{
							GameObject.Find("kabab2").tag = "veg1";
							GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2");

							if (PlayerPrefs.GetInt("ArrowVegP22") == 0)
							{
								PlayerPrefs.SetInt("ArrowVegP22", 1);
								GameObject.Find("ArrowVegP2").GetComponent<Animator>().enabled = false;
								GameObject.Find("ArrowVegP2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
							}
							if (PlayerPrefs.GetInt("ArrowVegS22") == 0)
							{
								GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = true;
								GameObject.Find("ArrowVegS2").GetComponent<Animator>().Play("ArrowrotiS2");
							}
						}
						else if (other.GetComponent<SpriteRenderer>().sprite.name == "kebab-1")
						{
							Debug.Log("Debug kr k dekhien");
							GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
							if (PlayerPrefs.GetInt("ArrowKababP22") == 0)
							{
								PlayerPrefs.SetInt("ArrowKababP22", 1);
								Debug.Log("Yrrr hoja na solve");
								GameObject.Find("ArrowKababP2").GetComponent<Animator>().enabled = false;
								GameObject.Find("ArrowKababP2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
							}

						}
						Debug.Log("PlayerPref kbabP22" + PlayerPrefs.GetInt("ArrowKababP22"));
						Debug.Log("PlayerPref kbabS22" + PlayerPrefs.GetInt("ArrowKbabS22"));

						// Making kabab2 fully opaque marks the kebab slot as filled, which blocks
						// later patty, kebab and roti drops through their alpha tests.
						GameObject.Find("kabab2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);



						// The check avoids adding a second patti_Drag1 when the plated item is
						// placed again.
						if (GameObject.Find("kabab2").GetComponent<patti_Drag1>())
						{
							Debug.Log(" Kabab2 Already has a Drag ");
						}
						else
						{
							GameObject.Find("kabab2").AddComponent<patti_Drag1>();
						}

						GameObject.Find("kabab2").GetComponent<BoxCollider>().enabled = true;

						// The collider is resized to 0.5 by 1.15 with a depth of 2 to cover the
						// plated sprite.
						GameObject.Find("kabab2").GetComponent<BoxCollider>().size = new Vector3(0.5f, 1.15f, 2f);

						GameObject.Find("plate1").transform.parent = GameObject.Find("kabab2").transform;


					}
				}


			}
		}
		// A roti also needs GameManager.RotiDrag to be true, meaning a roti is currently being
		// dragged.
		if (other.tag == "roti")
		{
			if (GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color.a < 1)
			{
				if (GameObject.Find("kabab2").GetComponent<SpriteRenderer>().color.a < 1 && GameManager.Instance.PlateNew1 == false && GameManager.Instance.RotiDrag == true)
				{
					if (GameObject.Find("roti11").GetComponent<SpriteRenderer>().color.a < 1)
					{
						Debug.Log("Collide Roti and Plate 1 ");
						GameManager.Instance.RotiDrag = false;
						Destroy(other.GetComponent<patti_Drag1>());


						// Disabling the source collider before Instantiate makes the "roti1" copy
						// start with its collider off.
						GameObject.Find("roti").GetComponent<BoxCollider>().enabled = false;
						// The two-argument Vector3 constructor sets z to 0.
						Temp = Instantiate(GameObject.Find("roti"), new Vector3(2.01f, -2.06f), Quaternion.identity);
						Temp.name = "roti1";
						Temp.tag = "roti1";
						Temp.GetComponent<SpriteRenderer>().sortingOrder = 38;
						Destroy(Temp.GetComponent<patti_Drag1>());
						Debug.Log(" Instantiate Roti is = " + Temp.name);

						// Making roti11 opaque marks the roti slot as filled, which blocks all
						// three food branches on later drops.
						GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 1);

						// The dragged original goes back to its fixed source spot while the copy
						// stays on the plate.
						other.transform.localPosition = new Vector3(-3.47f, -2.03f);


						if (PlayerPrefs.GetInt("ArrowRoti2") == 0)
						{
							PlayerPrefs.SetInt("ArrowRoti2", 1);
							GameObject.Find("ArrowRoti").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
						}
						if (PlayerPrefs.GetInt("ArrowRotiS22") == 0)
						{
							GameObject.Find("ArrowRotiS2").GetComponent<Animator>().enabled = true;
							GameObject.Find("ArrowRotiS2").GetComponent<Animator>().Play("ArrowrotiS2");
						}



						if (GameObject.Find("roti").GetComponent<patti_Drag1>() != null)
						{
							GameManager.Instance.RotiDrag = true;
							GameObject.Find("roti").AddComponent<patti_Drag1>();
							GameObject.Find("roti").GetComponent<BoxCollider>().enabled = true;

						}
						else
						{
							Debug.Log(" roti Already has a Drag ");
						}

						GameObject.Find("Burgers").GetComponent<Burger2>().After_Roti_Drag1();


						// The plate follows the new roti copy rather than the source roti.
						GameObject.Find("plate1").transform.parent = GameObject.Find("roti1").transform;
					}
				}
			}
		}

		// This branch ignores the food slots. Clearing PlateNew1 below is what lets the food
		// branches, which all require it false, accept drops again.
		if (other.tag == "plate" && GameManager.Instance.PlateNew1 == true)
		{
			Debug.Log("Collide PLate  and Plate Collider 1 ");

			GameObject.Find("PlatePlace").GetComponent<AudioSource>().Play();

			GameManager.Instance.PlateNew1 = false;
			other.GetComponent<SpriteRenderer>().sortingOrder = 36;

			// The source plate's collider stays off while the copy is made and the plate is moved,
			// and is turned back on once the plate is back at its fixed spot.
			other.GetComponent<BoxCollider>().enabled = false;

			GameObject.Find("plate").GetComponent<BoxCollider>().enabled = false;
			// A copy is made only when no "plate1" exists. It has no drag component and no
			// collider, so it stays put as the display plate.
			if (!GameObject.Find("plate1"))
			{



				Temp = Instantiate(GameObject.Find("plate"), new Vector3(2.05f, -2.09f, 0), Quaternion.identity);
				Temp.name = "plate1";
				Destroy(Temp.GetComponent<patti_Drag1>());
				Destroy(Temp.GetComponent<BoxCollider>());
				Debug.Log(" Instantiate Plate is = " + Temp.name);
			}

			other.transform.localPosition = new Vector3(-2.28f, -1.5f, 0);
			other.GetComponent<BoxCollider>().enabled = true;


			// As with the other hints, setting ArrowPlate2 to 1 keeps this arrow hidden on later
			// placements and sessions.
			if (PlayerPrefs.GetInt("ArrowPlate2") == 0)
			{
				PlayerPrefs.SetInt("ArrowPlate2", 1);
				GameObject.Find("ArrowPlate2").GetComponent<Animator>().enabled = false;
				GameObject.Find("ArrowPlate2").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
			}
		}
	}
	// Update is called once per frame
	void Update()
	{

	}
}
