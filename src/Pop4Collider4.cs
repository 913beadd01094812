/*
 * Resolves a dragged food or drink item being dropped onto this pop-up slot in a trigger. When an
 * entering collider's tag matches this object's tag, the drag component is removed, both colliders
 * are switched off and a pop sound plays. The item's object name then picks a branch that updates
 * flags on the shared GameManager.Instance, hides one-time tutorial arrows (remembered through
 * PlayerPrefs), shrinks this slot with a DOTween scale and destroys or hides the item and its
 * plate. Afterwards a shared drop counter is compared against a target chosen from SelectionNumber
 * and ItemInPopUp4, and Character4's After_Pop_Collide runs once that target is reached.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Sits on a slot object whose tag names the single item tag it accepts; scene objects are reached
/// by name through GameObject.Find, so each named object used below must exist and be active or the
/// chained GetComponent call throws.
/// </summary>
public class Pop4Collider4 : MonoBehaviour {
	/// <summary>
	/// Empty; nothing is prepared at start-up, and every effect of this component comes from
	/// OnTriggerEnter.
	/// </summary>
	private void Start()
	{
	}

	/// <summary>
	/// Unity calls this when another collider enters this object's trigger; the work runs here, not
	/// per frame.
	/// </summary>
	private void OnTriggerEnter(Collider other)
	{
		// Tag equality is the only gate, so a slot tagged "fish1" accepts only objects tagged
		// "fish1". Because of this, the inner kabab tests against "kabab2", "fish1" and "veg1" are
		// decided by the slot's own tag as well as the item's.
		if (other.tag == base.gameObject.tag)
		{
			Debug.Log("Pop Up Items  " + other.tag + "  with  " + base.gameObject.tag);
			// Removing patti_Drag2 ends dragging of the item, and disabling both BoxColliders
			// stops this pair from triggering again, so one drop raises the counter at the end by
			// one.
			Object.Destroy(other.GetComponent<patti_Drag2>());
			other.GetComponent<BoxCollider>().enabled = false;
			base.gameObject.GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("PopSound").GetComponent<AudioSource>().Play();
			// The item name picks the plate index: kabab2 goes with BurgerClick1, KababPicked1,
			// PlateCollider1, plate1 and PlateNew1, kabab3 with the ...2/...12 set, and kabab4
			// with the ...3/...13 set.
			if (other.transform.name == "kabab2")
			{
				// The sprite is replaced before the item is moved and faded, and it is looked up
				// by name again instead of through other.
				GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
				// Scales this slot to zero over 0.1 seconds; the OnComplete callback is empty. The
				// fish and veg branches below start a second, 0.3-second tween on the same
				// transform.
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				if (other.tag == "kabab2")
				{
					// The kebab is hidden rather than destroyed: its tag is cleared, it is placed
					// at a fixed local position and its alpha is set to 0. With the tag now
					// "Untagged" it no longer matches a slot tagged "kabab2".
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick1 = true;
					GameManager.Instance.KababPicked1 = false;
					GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
					// GetInt returns 0 for a missing key, so the first accepted kebab drop ever
					// stores 1, stops the arrow's animator and makes it transparent. Later drops,
					// in this or later sessions, skip the block.
					if (PlayerPrefs.GetInt("ArrowKbabS44") == 0)
					{
						PlayerPrefs.SetInt("ArrowKbabS44", 1);
						GameObject.Find("ArrowKbabS44").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowKbabS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					// Plate 1's collider has just been re-enabled and its plate object is
					// destroyed, with PlateNew1 raised; the Burger1 and roti1 branches use the
					// same PlateNew1 flag.
					Object.Destroy(GameObject.Find("plate1"));
					GameManager.Instance.PlateNew1 = true;
				}
				else if (other.tag == "fish1")
				{
					// KababFish is cleared before the log line, so the log prints False.
					GameManager.Instance.KababFish = false;
					Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
					base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(delegate
					{
					});
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick1 = true;
					GameManager.Instance.KababPicked1 = false;
					Debug.Log("Fish true");
					if (PlayerPrefs.GetInt("ArrowFishS44") == 0)
					{
						PlayerPrefs.SetInt("ArrowFishS44", 1);
						GameObject.Find("ArrowFishS44").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowFishS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
					Object.Destroy(GameObject.Find("plate1"));
					GameManager.Instance.PlateNew1 = true;
				}
				else if (other.tag == "veg1")
				{
					// Unlike the fish branch, the log reads KababVeg before it is cleared further
					// down, so it shows the earlier value.
					Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
					base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(delegate
					{
					});
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick1 = true;
					GameManager.Instance.KababPicked1 = false;
					GameManager.Instance.KababVeg = false;
					Debug.Log("veg true");
					if (PlayerPrefs.GetInt("ArrowVegS44") == 0)
					{
						PlayerPrefs.SetInt("ArrowVegS44", 1);
						GameObject.Find("ArrowVegS44").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowVegS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
					Object.Destroy(GameObject.Find("plate1"));
					GameManager.Instance.PlateNew1 = true;
				}
			}
			else if (other.transform.name == "kabab3")
			{
				// Same steps as the kabab2 branch above, but writing the plate-2 flags and
				// objects.
				GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				if (other.tag == "kabab2")
				{
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick2 = true;
					GameManager.Instance.KababPicked12 = false;
					GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
					if (PlayerPrefs.GetInt("ArrowKbabS44") == 0)
					{
						PlayerPrefs.SetInt("ArrowKbabS44", 1);
						GameObject.Find("ArrowKbabS44").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowKbabS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					Object.Destroy(GameObject.Find("plate2"));
					GameManager.Instance.PlateNew2 = true;
				}
				else if (other.tag == "fish1")
				{
					GameManager.Instance.KababFish = false;
					Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
					// In this branch the arrow check comes before the item is hidden; the
					// resulting state is the same as in the other fish branches.
					if (PlayerPrefs.GetInt("ArrowFishS44") == 0)
					{
						PlayerPrefs.SetInt("ArrowFishS44", 1);
						GameObject.Find("ArrowFishS44").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowFishS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick2 = true;
					GameManager.Instance.KababPicked12 = false;
					Debug.Log("Fish true");
					base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(delegate
					{
					});
					GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
					Object.Destroy(GameObject.Find("plate2"));
					GameManager.Instance.PlateNew2 = true;
				}
				else if (other.tag == "veg1")
				{
					Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
					base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(delegate
					{
					});
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick2 = true;
					GameManager.Instance.KababPicked12 = false;
					GameManager.Instance.KababVeg = false;
					Debug.Log("veg true");
					if (PlayerPrefs.GetInt("ArrowVegS44") == 0)
					{
						PlayerPrefs.SetInt("ArrowVegS44", 1);
						GameObject.Find("ArrowVegS44").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowVegS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
					Object.Destroy(GameObject.Find("plate2"));
					GameManager.Instance.PlateNew2 = true;
				}
			}
			else if (other.transform.name == "kabab4")
			{
				// Same steps again, writing the plate-3 flags and objects.
				GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				if (other.tag == "kabab2")
				{
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick3 = true;
					GameManager.Instance.KababPicked13 = false;
					GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
					if (PlayerPrefs.GetInt("ArrowKbabS44") == 0)
					{
						PlayerPrefs.SetInt("ArrowKbabS44", 1);
						GameObject.Find("ArrowKbabS44").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowKbabS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					Object.Destroy(GameObject.Find("plate3"));
					GameManager.Instance.PlateNew3 = true;
				}
				else if (other.tag == "fish1")
				{
					GameManager.Instance.KababFish = false;
					Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
					base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(delegate
					{
					});
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick3 = true;
					GameManager.Instance.KababPicked13 = false;
					Debug.Log("Fish true");
					if (PlayerPrefs.GetInt("ArrowFishS44") == 0)
					{
						PlayerPrefs.SetInt("ArrowFishS44", 1);
						GameObject.Find("ArrowFishS44").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowFishS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
					Object.Destroy(GameObject.Find("plate3"));
					GameManager.Instance.PlateNew3 = true;
				}
				else if (other.tag == "veg1")
				{
					Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
					base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(delegate
					{
					});
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick3 = true;
					GameManager.Instance.KababPicked13 = false;
					GameManager.Instance.KababVeg = false;
					Debug.Log("veg true");
					if (PlayerPrefs.GetInt("ArrowVegS44") == 0)
					{
						PlayerPrefs.SetInt("ArrowVegS44", 1);
						GameObject.Find("ArrowVegS44").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowVegS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
					Object.Destroy(GameObject.Find("plate3"));
					GameManager.Instance.PlateNew3 = true;
				}
			}
			else if (other.transform.name == "Burger1")
			{
				// Burgers are destroyed outright instead of hidden; PattiDrag and KababDrag are
				// both set true and PattiPicked1 is cleared for plate 1.
				GameManager.Instance.Burger = true;
				Object.Destroy(other.gameObject);
				GameManager.Instance.PattiDrag = true;
				GameManager.Instance.KababDrag = true;
				GameManager.Instance.BurgerClick1 = true;
				GameManager.Instance.PattiPicked1 = false;
				GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
				// Burger11 is faded to alpha 0 rather than destroyed; the Burger2 and Burger3
				// branches fade Burger22 and Burger33 the same way.
				GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				Object.Destroy(GameObject.Find("plate1"));
				GameManager.Instance.PlateNew1 = true;
			}
			else if (other.transform.name == "Burger2")
			{
				// Same as Burger1, using the plate-2 flags, PlateCollider2, Burger22 and plate2.
				GameManager.Instance.Burger = true;
				Object.Destroy(other.gameObject);
				GameManager.Instance.PattiDrag = true;
				GameManager.Instance.KababDrag = true;
				GameManager.Instance.BurgerClick2 = true;
				GameManager.Instance.PattiPicked12 = false;
				GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				Object.Destroy(GameObject.Find("plate2"));
				GameManager.Instance.PlateNew2 = true;
			}
			else if (other.transform.name == "Burger3")
			{
				// Same as Burger1, using the plate-3 flags, PlateCollider3, Burger33 and plate3.
				GameManager.Instance.Burger = true;
				Object.Destroy(other.gameObject);
				GameManager.Instance.PattiDrag = true;
				GameManager.Instance.KababDrag = true;
				GameManager.Instance.BurgerClick3 = true;
				GameManager.Instance.PattiPicked13 = false;
				GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				Object.Destroy(GameObject.Find("plate3"));
				GameManager.Instance.PlateNew3 = true;
			}
			else if (other.transform.name == "pizza1")
			{
				// The pizza is destroyed, PizzaPicked is cleared and the pizza arrow is hidden
				// once, as in the kebab branches.
				Object.Destroy(other.gameObject);
				GameManager.Instance.PizzaPicked = false;
				if (PlayerPrefs.GetInt("ArrowPizzaS44") == 0)
				{
					PlayerPrefs.SetInt("ArrowPizzaS44", 1);
					GameObject.Find("ArrowPizzaS44").GetComponent<Animator>().enabled = false;
					GameObject.Find("ArrowPizzaS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				}
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				// After this slot starts shrinking, the Burger4 component on the "Burgers" object
				// is asked to run Add_Drag_Pizza.
				GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Pizza();
			}
			else if (other.transform.name == "coffee1")
			{
				// The coffee arrow uses its own PlayerPrefs key, separate from the kebab, fish,
				// veg and pizza keys.
				if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
				{
					PlayerPrefs.SetInt("ArrowCoffee4", 1);
					GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = false;
					GameObject.Find("ArrowCoffee4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				}
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				Object.Destroy(other.gameObject);
				// Only CoffeButton is raised for coffee1.
				GameManager.Instance.CoffeButton = true;
			}
			else if (other.transform.name == "coffee12")
			{
				// coffee12 starts no scale tween and touches no arrow, so this slot keeps its
				// size. It only destroys the item and raises CoffeButton2, which colddrink1 also
				// raises.
				Object.Destroy(other.gameObject);
				GameManager.Instance.CoffeButton2 = true;
			}
			else if (other.transform.name == "roti1")
			{
				// Each roti branch clears the shared RotiPicked flag, raises the PlateNew flag for
				// its index, fades roti11, roti22 or roti33, and calls the matching Burger4
				// method: Add_Drag_Roti, Add_Drag_Roti2 or Add_Drag_Roti3.
				Object.Destroy(other.gameObject);
				GameManager.Instance.RotiPicked = false;
				GameManager.Instance.PlateNew1 = true;
				GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				GameManager.Instance.RotiDrag = true;
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti();
			}
			else if (other.transform.name == "roti2")
			{
				// Same steps as roti1 for plate 2.
				Object.Destroy(other.gameObject);
				GameManager.Instance.RotiPicked = false;
				GameManager.Instance.PlateNew2 = true;
				GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				GameManager.Instance.RotiDrag = true;
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti2();
			}
			else if (other.transform.name == "roti3")
			{
				// Same steps as roti1 for plate 3.
				Object.Destroy(other.gameObject);
				GameManager.Instance.RotiPicked = false;
				GameManager.Instance.PlateNew3 = true;
				GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				GameManager.Instance.RotiDrag = true;
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti3();
			}
			else if (other.transform.name == "colddrink1")
			{
				// The cold drink is destroyed before its arrow check; the order has no effect on
				// the arrow state.
				Object.Destroy(other.gameObject);
				if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
				{
					PlayerPrefs.SetInt("ArrowColddrink4", 1);
					GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = false;
					GameObject.Find("ArrowColddrink4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				}
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				GameManager.Instance.CoffeButton2 = true;
			}
			// The count rises for every tag-matched drop, including items whose name matches none
			// of the branches above.
			GameManager.Instance.ItemCollideCount4++;
			Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount4);
			// Targets per SelectionNumber: 1 needs one drop; 2–4 need ItemInPopUp4 drops when that
			// is 1 or 2; 5–6 when it is 1, 2 or 3; 7–8 when it is 2 or 3; 9–10 need three drops
			// whatever ItemInPopUp4 is. For example, with SelectionNumber 6 and ItemInPopUp4 2,
			// the first drop leaves the count at 1 and nothing happens; the second makes it 2, so
			// it is reset and After_Pop_Collide runs.
			if (GameManager.Instance.SelectionNumber == 1)
			{
				if (GameManager.Instance.ItemCollideCount4 == 1)
				{
					// The counter is zeroed before the call, so the next round starts from 0 and
					// After_Pop_Collide already sees 0 if it reads the counter.
					GameManager.Instance.ItemCollideCount4 = 0;
					GameObject.Find("Character4").GetComponent<Character4Move4>().After_Pop_Collide();
				}
			}
			else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
			{
				// For combinations not listed, such as ItemInPopUp4 3 here, no branch resets the
				// counter or calls Character4 from this method.
				if (GameManager.Instance.ItemInPopUp4 == 1)
				{
					if (GameManager.Instance.ItemCollideCount4 == 1)
					{
						GameManager.Instance.ItemCollideCount4 = 0;
						GameObject.Find("Character4").GetComponent<Character4Move4>().After_Pop_Collide();
					}
				}
				else if (GameManager.Instance.ItemInPopUp4 == 2 && GameManager.Instance.ItemCollideCount4 == 2)
				{
					GameManager.Instance.ItemCollideCount4 = 0;
					GameObject.Find("Character4").GetComponent<Character4Move4>().After_Pop_Collide();
				}
			}
			else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
			{
				if (GameManager.Instance.ItemInPopUp4 == 1)
				{
					if (GameManager.Instance.ItemCollideCount4 == 1)
					{
						GameManager.Instance.ItemCollideCount4 = 0;
						GameObject.Find("Character4").GetComponent<Character4Move4>().After_Pop_Collide();
					}
				}
				else if (GameManager.Instance.ItemInPopUp4 == 2)
				{
					if (GameManager.Instance.ItemCollideCount4 == 2)
					{
						GameManager.Instance.ItemCollideCount4 = 0;
						GameObject.Find("Character4").GetComponent<Character4Move4>().After_Pop_Collide();
					}
				}
				else if (GameManager.Instance.ItemInPopUp4 == 3 && GameManager.Instance.ItemCollideCount4 == 3)
				{
					GameManager.Instance.ItemCollideCount4 = 0;
					GameObject.Find("Character4").GetComponent<Character4Move4>().After_Pop_Collide();
				}
			}
			else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
			{
				// Selections 7–8 have no one-item case; with ItemInPopUp4 1 the count passes 1
				// without triggering.
				if (GameManager.Instance.ItemInPopUp4 == 2)
				{
					if (GameManager.Instance.ItemCollideCount4 == 2)
					{
						GameManager.Instance.ItemCollideCount4 = 0;
						GameObject.Find("Character4").GetComponent<Character4Move4>().After_Pop_Collide();
					}
				}
				else if (GameManager.Instance.ItemInPopUp4 == 3 && GameManager.Instance.ItemCollideCount4 == 3)
				{
					GameManager.Instance.ItemCollideCount4 = 0;
					GameObject.Find("Character4").GetComponent<Character4Move4>().After_Pop_Collide();
				}
			}
			else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10 && GameManager.Instance.ItemCollideCount4 == 3)
			{
				GameManager.Instance.ItemCollideCount4 = 0;
				GameObject.Find("Character4").GetComponent<Character4Move4>().After_Pop_Collide();
			}
		}
	}

	/// <summary>
	/// Empty per-frame hook; no state is polled or changed each frame.
	/// </summary>
	private void Update()
	{
	}
}
