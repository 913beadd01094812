/*
 * Reacts when a dragged item enters this pop-up target's trigger and carries the same tag. It
 * locks both colliders, plays a sound, then picks a branch by the entering object's name: kebab,
 * burger, pizza, coffee, roti or cold drink. Each branch sets shared flags on
 * GameManager.Instance, may store a one-time hint-arrow dismissal in PlayerPrefs, and hides or
 * destroys the item. Most branches also shrink this target to zero with a DOTween scale. Every
 * match then bumps the shared ItemCollideCount3 and compares it with the item count the order
 * expects, taken from SelectionNumber and ItemInPopUp3. When they agree, the counter resets and
 * Character3's Character4Move3.After_Pop_Collide runs.
 */
using DG.Tweening;
using UnityEngine;

public class Pop4Collider3 : MonoBehaviour
{
	private void Start()
	{
	}

	/// <summary>
	/// Unity calls this when another collider enters this object's trigger. Objects looked up with
	/// GameObject.Find must exist and be active, or the chained GetComponent call throws.
	/// </summary>
	private void OnTriggerEnter(Collider other)
	{
		// Only an item whose tag equals this target's own tag is handled. Because of this, the
		// inner tag checks below depend on which tag this target carries.
		if (other.tag == base.gameObject.tag)
		{
			Debug.Log("Pop Up Items  " + other.tag + "  with  " + base.gameObject.tag);
			// Removes the patti_Drag2 component so the item can no longer be dragged. Unity defers
			// the actual destroy to the end of the frame.
			Object.Destroy(other.GetComponent<patti_Drag2>());
			// Disabling both box colliders stops further trigger events between these two objects,
			// so one item counts only once.
			other.GetComponent<BoxCollider>().enabled = false;
			base.gameObject.GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("PopSound").GetComponent<AudioSource>().Play();
			// The rest of the handling depends on the item's object name. A name that matches no
			// branch still reaches the counter at the end.
			if (other.transform.name == "kabab2")
			{
				// The sprite is changed on whichever active object is named kabab2, found by name
				// rather than through other. Each kebab name loads the same Restaurent1/kebab-3
				// resource.
				GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
				// Shrinks this target to zero over 0.1 seconds. The tag branches below start their
				// own scale tweens on the same transform.
				_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete((TweenCallback)delegate
				{
				});
				// Since the tag already equals this target's tag, this picks a kebab, fish or veg
				// order. Any other tag only gets the sprite swap and the shrink.
				if (other.tag == "kabab2")
				{
					// Untagging keeps the item from matching any tagged target later.
					other.tag = "Untagged";
					// The item is parked at a fixed local position and made fully transparent
					// instead of being destroyed, unlike the burger, pizza and roti branches.
					other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					// The kabab2 object works with the slot-1 flags (BurgerClick1, KababPicked1,
					// PlateCollider1, plate1). kabab3 and kabab4 use the slot-2 and slot-3
					// versions.
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick1 = true;
					GameManager.Instance.KababPicked1 = false;
					GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
					// A stored value of 0 means the kebab hint arrow is still showing. Writing 1
					// dismisses it for good, since PlayerPrefs persists across sessions.
					if (PlayerPrefs.GetInt("ArrowKbabS44") == 0)
					{
						PlayerPrefs.SetInt("ArrowKbabS44", 1);
						GameObject.Find("ArrowKbabS44").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowKbabS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					// Destroys the scene's plate1 and sets PlateNew1 in GameManager.
					Object.Destroy(GameObject.Find("plate1"));
					GameManager.Instance.PlateNew1 = true;
				}
				else if (other.tag == "fish1")
				{
					// KababFish is cleared before the log line, so the log always shows False.
					GameManager.Instance.KababFish = false;
					Debug.Log("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
					// This scale tween starts on top of the one above, with the same target and
					// the same 0.1 second length.
					_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete((TweenCallback)delegate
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
					// The veg log reads KababVeg before it is cleared further down, so it shows
					// the value from before the drop.
					Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
					// The veg branch uses a 0.3 second shrink, overlapping the 0.1 second tween
					// started above.
					_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete((TweenCallback)delegate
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
				// Same handling as kabab2, but for the slot-2 flags. KababPicked12 and
				// BurgerClick2 take the place of the slot-1 names.
				GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
				_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete((TweenCallback)delegate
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
					// Opening PlateCollider2 lets slot 2's plate take an item again.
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
					// The fish and veg branches in slots 2 and 3 start a 0.3 second tween after
					// the 0.1 second one above.
					_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete((TweenCallback)delegate
					{
					});
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick2 = true;
					GameManager.Instance.KababPicked12 = false;
					Debug.Log("Fish true");
					if (PlayerPrefs.GetInt("ArrowFishS44") == 0)
					{
						PlayerPrefs.SetInt("ArrowFishS44", 1);
						GameObject.Find("ArrowFishS44").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowFishS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
					Object.Destroy(GameObject.Find("plate2"));
					GameManager.Instance.PlateNew2 = true;
				}
				else if (other.tag == "veg1")
				{
					Debug.Log("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
					_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete((TweenCallback)delegate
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
					// In this branch the plate collider is enabled before the arrow check. The
					// arrow check comes first in the other veg branches, but the end state is the
					// same.
					GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
					if (PlayerPrefs.GetInt("ArrowVegS44") == 0)
					{
						PlayerPrefs.SetInt("ArrowVegS44", 1);
						GameObject.Find("ArrowVegS44").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowVegS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					Object.Destroy(GameObject.Find("plate2"));
					GameManager.Instance.PlateNew2 = true;
				}
			}
			else if (other.transform.name == "kabab4")
			{
				// Slot-3 variant, using BurgerClick3, KababPicked13, PlateCollider3 and plate3.
				GameObject.Find("kabab4").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
				_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete((TweenCallback)delegate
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
					_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete((TweenCallback)delegate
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
					_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete((TweenCallback)delegate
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
				// Burger orders destroy the item itself and set PattiDrag and KababDrag back to
				// true. Each burger also clears its own PattiPicked flag for its slot.
				GameManager.Instance.Burger = true;
				Object.Destroy(other.gameObject);
				GameManager.Instance.PattiDrag = true;
				GameManager.Instance.KababDrag = true;
				GameManager.Instance.BurgerClick1 = true;
				GameManager.Instance.PattiPicked1 = false;
				GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
				// Hides the display copy named Burger11 by setting its alpha to zero instead of
				// destroying it.
				GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete((TweenCallback)delegate
				{
				});
				// Removes plate1 and sets PlateNew1, as in the kebab branches.
				Object.Destroy(GameObject.Find("plate1"));
				GameManager.Instance.PlateNew1 = true;
			}
			else if (other.transform.name == "Burger2")
			{
				// Same as Burger1, but for slot 2 (PattiPicked12, PlateCollider2, Burger22,
				// plate2).
				GameManager.Instance.Burger = true;
				Object.Destroy(other.gameObject);
				GameManager.Instance.PattiDrag = true;
				GameManager.Instance.KababDrag = true;
				GameManager.Instance.BurgerClick2 = true;
				GameManager.Instance.PattiPicked12 = false;
				GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete((TweenCallback)delegate
				{
				});
				Object.Destroy(GameObject.Find("plate2"));
				GameManager.Instance.PlateNew2 = true;
			}
			else if (other.transform.name == "Burger3")
			{
				// Same as Burger1, but for slot 3 (PattiPicked13, PlateCollider3, Burger33,
				// plate3).
				GameManager.Instance.Burger = true;
				Object.Destroy(other.gameObject);
				GameManager.Instance.PattiDrag = true;
				GameManager.Instance.KababDrag = true;
				GameManager.Instance.BurgerClick3 = true;
				GameManager.Instance.PattiPicked13 = false;
				GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete((TweenCallback)delegate
				{
				});
				Object.Destroy(GameObject.Find("plate3"));
				GameManager.Instance.PlateNew3 = true;
			}
			else if (other.transform.name == "pizza1")
			{
				// The pizza item is destroyed, PizzaPicked is cleared and the pizza hint arrow is
				// dismissed once.
				Object.Destroy(other.gameObject);
				GameManager.Instance.PizzaPicked = false;
				if (PlayerPrefs.GetInt("ArrowPizzaS44") == 0)
				{
					PlayerPrefs.SetInt("ArrowPizzaS44", 1);
					GameObject.Find("ArrowPizzaS44").GetComponent<Animator>().enabled = false;
					GameObject.Find("ArrowPizzaS44").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				}
				// Hands control to Burger4.Add_Drag_Pizza on the object named Burgers.
				GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Pizza();
				_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete((TweenCallback)delegate
				{
				});
			}
			else if (other.transform.name == "coffee1")
			{
				Object.Destroy(other.gameObject);
				// coffee1 sets CoffeButton and dismisses the ArrowCoffee4 hint once.
				GameManager.Instance.CoffeButton = true;
				if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
				{
					PlayerPrefs.SetInt("ArrowCoffee4", 1);
					GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = false;
					GameObject.Find("ArrowCoffee4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				}
				_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete((TweenCallback)delegate
				{
				});
			}
			else if (other.transform.name == "coffee12")
			{
				// coffee12 only sets CoffeButton2. It has no arrow and no shrink, so this target
				// stays at full scale with its collider off.
				Object.Destroy(other.gameObject);
				GameManager.Instance.CoffeButton2 = true;
			}
			else if (other.transform.name == "roti1")
			{
				// Each roti branch sets its slot's PlateNew flag without destroying a plate. It
				// then calls the matching Add_Drag_Roti method on Burger4.
				Object.Destroy(other.gameObject);
				GameManager.Instance.RotiPicked = false;
				GameManager.Instance.PlateNew1 = true;
				// Hides the display copy roti11 through its alpha.
				GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				GameManager.Instance.RotiDrag = true;
				GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti();
				_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete((TweenCallback)delegate
				{
				});
			}
			else if (other.transform.name == "roti2")
			{
				// Slot-2 roti: hides roti22 and calls Add_Drag_Roti2.
				Object.Destroy(other.gameObject);
				GameManager.Instance.RotiPicked = false;
				GameManager.Instance.PlateNew2 = true;
				GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				GameManager.Instance.RotiDrag = true;
				GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti2();
				_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete((TweenCallback)delegate
				{
				});
			}
			else if (other.transform.name == "roti3")
			{
				// Slot-3 roti: hides roti33 and calls Add_Drag_Roti3.
				Object.Destroy(other.gameObject);
				GameManager.Instance.RotiPicked = false;
				GameManager.Instance.PlateNew3 = true;
				GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				GameManager.Instance.RotiDrag = true;
				GameObject.Find("Burgers").GetComponent<Burger4>().Add_Drag_Roti3();
				_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete((TweenCallback)delegate
				{
				});
			}
			else if (other.transform.name == "colddrink1")
			{
				Object.Destroy(other.gameObject);
				// A cold drink sets the same CoffeButton2 flag as coffee12, and also dismisses the
				// ArrowColddrink4 hint once.
				GameManager.Instance.CoffeButton2 = true;
				if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
				{
					PlayerPrefs.SetInt("ArrowColddrink4", 1);
					GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = false;
					GameObject.Find("ArrowColddrink4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				}
				_ = base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete((TweenCallback)delegate
				{
				});
			}
			// The counter goes up for every tag match, whichever name branch ran. It is shared
			// through GameManager, so every delivery to Character3's targets adds to the same
			// total.
			GameManager.Instance.ItemCollideCount3++;
			Debug.Log(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount3);
			// The expected count comes from SelectionNumber. Example: with SelectionNumber 5 and
			// ItemInPopUp3 2, the first item leaves the count at 1 with no call. The second makes
			// it 2, resets it to 0 and calls After_Pop_Collide. For a SelectionNumber outside 1 to
			// 10 the counter is never reset here.
			if (GameManager.Instance.SelectionNumber == 1)
			{
				// With SelectionNumber 1, a single delivered item completes the order.
				if (GameManager.Instance.ItemCollideCount3 == 1)
				{
					GameManager.Instance.ItemCollideCount3 = 0;
					GameObject.Find("Character3").GetComponent<Character4Move3>().After_Pop_Collide();
				}
			}
			else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
			{
				// For SelectionNumber 2 to 4, ItemInPopUp3 must be 1 or 2, and the count must
				// equal it.
				if (GameManager.Instance.ItemInPopUp3 == 1)
				{
					if (GameManager.Instance.ItemCollideCount3 == 1)
					{
						GameManager.Instance.ItemCollideCount3 = 0;
						GameObject.Find("Character3").GetComponent<Character4Move3>().After_Pop_Collide();
					}
				}
				else if (GameManager.Instance.ItemInPopUp3 == 2 && GameManager.Instance.ItemCollideCount3 == 2)
				{
					GameManager.Instance.ItemCollideCount3 = 0;
					GameObject.Find("Character3").GetComponent<Character4Move3>().After_Pop_Collide();
				}
			}
			else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
			{
				// For SelectionNumber 5 to 6, ItemInPopUp3 may be 1, 2 or 3, and the count must
				// equal it exactly.
				if (GameManager.Instance.ItemInPopUp3 == 1)
				{
					if (GameManager.Instance.ItemCollideCount3 == 1)
					{
						GameManager.Instance.ItemCollideCount3 = 0;
						GameObject.Find("Character3").GetComponent<Character4Move3>().After_Pop_Collide();
					}
				}
				else if (GameManager.Instance.ItemInPopUp3 == 2)
				{
					if (GameManager.Instance.ItemCollideCount3 == 2)
					{
						GameManager.Instance.ItemCollideCount3 = 0;
						GameObject.Find("Character3").GetComponent<Character4Move3>().After_Pop_Collide();
					}
				}
				else if (GameManager.Instance.ItemInPopUp3 == 3 && GameManager.Instance.ItemCollideCount3 == 3)
				{
					GameManager.Instance.ItemCollideCount3 = 0;
					GameObject.Find("Character3").GetComponent<Character4Move3>().After_Pop_Collide();
				}
			}
			else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
			{
				// For SelectionNumber 7 to 8, only ItemInPopUp3 values of 2 or 3 are checked, so a
				// value of 1 never completes here.
				if (GameManager.Instance.ItemInPopUp3 == 2)
				{
					if (GameManager.Instance.ItemCollideCount3 == 2)
					{
						GameManager.Instance.ItemCollideCount3 = 0;
						GameObject.Find("Character3").GetComponent<Character4Move3>().After_Pop_Collide();
					}
				}
				else if (GameManager.Instance.ItemInPopUp3 == 3 && GameManager.Instance.ItemCollideCount3 == 3)
				{
					GameManager.Instance.ItemCollideCount3 = 0;
					GameObject.Find("Character3").GetComponent<Character4Move3>().After_Pop_Collide();
				}
			}
			else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10 && GameManager.Instance.ItemCollideCount3 == 3)
			{
				GameManager.Instance.ItemCollideCount3 = 0;
				GameObject.Find("Character3").GetComponent<Character4Move3>().After_Pop_Collide();
			}
		}
	}

	private void Update()
	{
	}
}
