/*
 * Handles a dragged food or drink item landing on this pop-up target. An item is accepted only if
 * its tag equals this target's tag. When accepted, the item stops being draggable, both colliders
 * go off, a sound plays, and the item's object name picks a branch. Each branch updates shared
 * GameManager flags, hides or destroys sprites, and retires one-time tutorial arrows stored in
 * PlayerPrefs, and most branches also shrink this target to zero scale. Every accepted item then
 * increments GameManager.ItemCollideCount6. When that count matches the expected item count for
 * the current SelectionNumber, the counter resets and Character6 is told via After_Pop_Collide.
 * All scene objects are looked up by name with GameObject.Find at the moment of contact, so those
 * names must exist in the active scene.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class Pop2Collider6 : MonoBehaviour
{
	private void Start()
	{
	}

	/// <summary>
	/// Unity calls this when another collider enters this trigger. Contacts whose tag differs from
	/// this target's tag are ignored entirely, so they never reach the shared counter below.
	/// </summary>
	private void OnTriggerEnter(Collider other)
	{
		if (other.tag == base.gameObject.tag)
		{
			Debug.Log((object)("Pop Up Items  " + other.tag + "  with  " + base.gameObject.tag));
			// Destroys the item's patti_Drag2 component, so whatever that component does to the
			// item stops from this contact on.
			UnityEngine.Object.Destroy(other.GetComponent<patti_Drag2>());
			// Disables the item's BoxCollider and then this target's own, so the pair raises no
			// further trigger events. Each object must carry a BoxCollider, or GetComponent
			// returns null and the assignment throws before any state below is changed.
			other.GetComponent<BoxCollider>().enabled = false;
			base.gameObject.GetComponent<BoxCollider>().enabled = false;
			// GameObject.Find returns null when no active object has this name. In that case this
			// line throws, and the branches and the ItemCollideCount6 increment never run for this
			// item.
			GameObject.Find("PopSound").GetComponent<AudioSource>().Play();
			if (other.transform.name == "kabab2")
			{
				// Swaps the item's sprite for the asset at this Resources path. Resources.Load
				// returns null if the asset is absent, which would leave the renderer with no
				// sprite.
				GameObject.Find("kabab2").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
				// Shrinks this target to zero scale over 0.1 s so it disappears; the OnComplete
				// callback is empty. The fish and veg branches below start a further 0.3 s
				// zero-scale tween on the same transform.
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				if (other.tag == "kabab2")
				{
					other.tag = "Untagged";
					// The item is kept rather than destroyed: it is moved to a fixed local
					// position and made fully transparent on the next line.
					other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					// Slot 1 flags: BurgerButton goes false, BurgerClick1 true and KababPicked1
					// false. The kabab3 and kabab4 branches set the same kind of flags for slots 2
					// and 3.
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick1 = true;
					GameManager.Instance.KababPicked1 = false;
					// Re-enables slot 1's plate collider.
					GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
					// PlayerPrefs.GetInt returns 0 for a key that was never set. So the first time
					// this runs, the key is set to 1 and the arrow's Animator is stopped and its
					// sprite made transparent. From then on, even across sessions, the arrow is
					// left alone.
					if (PlayerPrefs.GetInt("ArrowKbab2") == 0)
					{
						PlayerPrefs.SetInt("ArrowKbab2", 1);
						GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					if (PlayerPrefs.GetInt("ArrowKbabS22") == 0)
					{
						PlayerPrefs.SetInt("ArrowKbabS22", 1);
						GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					// Removes the slot 1 plate object, and PlateNew1 then marks that slot for a
					// new plate.
					UnityEngine.Object.Destroy(GameObject.Find("plate1"));
					GameManager.Instance.PlateNew1 = true;
				}
				else if (other.tag == "fish1")
				{
					// KababFish is cleared before the log line, so the logged value is always
					// false.
					GameManager.Instance.KababFish = false;
					Debug.Log((object)("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish));
					base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(delegate
					{
					});
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick1 = true;
					GameManager.Instance.KababPicked1 = false;
					Debug.Log((object)"Fish true");
					if (PlayerPrefs.GetInt("ArrowFishS22") == 0)
					{
						PlayerPrefs.SetInt("ArrowFishS22", 1);
						GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					if (PlayerPrefs.GetInt("ArrowFish2") == 0)
					{
						PlayerPrefs.SetInt("ArrowFish2", 1);
						GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
					UnityEngine.Object.Destroy(GameObject.Find("plate1"));
					GameManager.Instance.PlateNew1 = true;
				}
				else if (other.tag == "veg1")
				{
					Debug.Log((object)("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg));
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
					Debug.Log((object)"veg true");
					if (PlayerPrefs.GetInt("ArrowVeg2") == 0)
					{
						PlayerPrefs.SetInt("ArrowVeg2", 1);
						GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					if (PlayerPrefs.GetInt("ArrowVegS22") == 0)
					{
						PlayerPrefs.SetInt("ArrowVegS22", 1);
						GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
					UnityEngine.Object.Destroy(GameObject.Find("plate1"));
					GameManager.Instance.PlateNew1 = true;
				}
			}
			else if (other.transform.name == "kabab3")
			{
				// Slot 2 uses the slot-suffixed flags BurgerClick2 and KababPicked12,
				// PlateCollider2, plate2 and PlateNew2. It reuses the same kebab sprite path as
				// slot 1.
				GameObject.Find("kabab3").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-3");
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				// In slots 2 and 3 the kabab2 case touches no arrow PlayerPrefs keys, unlike the
				// slot 1 case.
				if (other.tag == "kabab2")
				{
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick2 = true;
					GameManager.Instance.KababPicked12 = false;
					GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
					UnityEngine.Object.Destroy(GameObject.Find("plate2"));
					GameManager.Instance.PlateNew2 = true;
				}
				else if (other.tag == "fish1")
				{
					GameManager.Instance.KababFish = false;
					Debug.Log((object)("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish));
					base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(delegate
					{
					});
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick2 = true;
					GameManager.Instance.KababPicked12 = false;
					Debug.Log((object)"Fish true");
					// The fish and veg arrow keys are the same ones used in slot 1. An arrow
					// retired from any slot therefore stays retired for every slot.
					if (PlayerPrefs.GetInt("ArrowFishS22") == 0)
					{
						PlayerPrefs.SetInt("ArrowFishS22", 1);
						GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					if (PlayerPrefs.GetInt("ArrowFish2") == 0)
					{
						PlayerPrefs.SetInt("ArrowFish2", 1);
						GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
					UnityEngine.Object.Destroy(GameObject.Find("plate2"));
					GameManager.Instance.PlateNew2 = true;
				}
				else if (other.tag == "veg1")
				{
					Debug.Log((object)("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg));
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
					Debug.Log((object)"veg true");
					// Here PlateCollider2 is re-enabled before the arrow checks rather than after.
					// Neither step reads what the other writes.
					GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
					if (PlayerPrefs.GetInt("ArrowVeg2") == 0)
					{
						PlayerPrefs.SetInt("ArrowVeg2", 1);
						GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					if (PlayerPrefs.GetInt("ArrowVegS22") == 0)
					{
						PlayerPrefs.SetInt("ArrowVegS22", 1);
						GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					UnityEngine.Object.Destroy(GameObject.Find("plate2"));
					GameManager.Instance.PlateNew2 = true;
				}
			}
			else if (other.transform.name == "kabab4")
			{
				// Slot 3 mirrors slot 2 with BurgerClick3, KababPicked13, PlateCollider3, plate3
				// and PlateNew3.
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
					UnityEngine.Object.Destroy(GameObject.Find("plate3"));
					GameManager.Instance.PlateNew3 = true;
				}
				else if (other.tag == "fish1")
				{
					GameManager.Instance.KababFish = false;
					Debug.Log((object)("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish));
					base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.3f).OnComplete(delegate
					{
					});
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3(1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick3 = true;
					GameManager.Instance.KababPicked13 = false;
					Debug.Log((object)"Fish true");
					if (PlayerPrefs.GetInt("ArrowFishS22") == 0)
					{
						PlayerPrefs.SetInt("ArrowFishS22", 1);
						GameObject.Find("ArrowFishS2").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowFishS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					if (PlayerPrefs.GetInt("ArrowFish2") == 0)
					{
						PlayerPrefs.SetInt("ArrowFish2", 1);
						GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
					UnityEngine.Object.Destroy(GameObject.Find("plate3"));
					GameManager.Instance.PlateNew3 = true;
				}
				else if (other.tag == "veg1")
				{
					Debug.Log((object)("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg));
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
					Debug.Log((object)"veg true");
					if (PlayerPrefs.GetInt("ArrowVeg2") == 0)
					{
						PlayerPrefs.SetInt("ArrowVeg2", 1);
						GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					if (PlayerPrefs.GetInt("ArrowVegS22") == 0)
					{
						PlayerPrefs.SetInt("ArrowVegS22", 1);
						GameObject.Find("ArrowVegS2").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowVegS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
					GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
					UnityEngine.Object.Destroy(GameObject.Find("plate3"));
					GameManager.Instance.PlateNew3 = true;
				}
			}
			else if (other.transform.name == "roti1")
			{
				// A roti item is destroyed outright rather than hidden. Its slot's placeholder
				// sprite (roti11, roti22 or roti33) is made transparent. RotiDrag is set and the
				// matching Add_Drag_Roti method on the Burgers object's Burger2 is called for the
				// same slot.
				UnityEngine.Object.Destroy(other.gameObject);
				GameManager.Instance.RotiPicked = false;
				GameManager.Instance.PlateNew1 = true;
				GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				GameManager.Instance.RotiDrag = true;
				// Burgers must carry a Burger2 component, or this call throws before the target is
				// scaled down and before the counter is incremented.
				GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti();
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
			}
			else if (other.transform.name == "roti2")
			{
				UnityEngine.Object.Destroy(other.gameObject);
				GameManager.Instance.RotiPicked = false;
				GameManager.Instance.PlateNew2 = true;
				GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				GameManager.Instance.RotiDrag = true;
				GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti2();
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
			}
			else if (other.transform.name == "roti3")
			{
				UnityEngine.Object.Destroy(other.gameObject);
				GameManager.Instance.RotiPicked = false;
				GameManager.Instance.PlateNew3 = true;
				GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				GameManager.Instance.RotiDrag = true;
				GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Roti3();
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
			}
			else if (other.transform.name == "Burger1")
			{
				// A finished burger sets Burger, PattiDrag and KababDrag true and clears
				// PattiPicked1. It then re-enables PlateCollider1, hides the Burger11 placeholder,
				// and replaces plate1 the same way the kebab branches do.
				GameManager.Instance.Burger = true;
				UnityEngine.Object.Destroy(other.gameObject);
				GameManager.Instance.PattiDrag = true;
				GameManager.Instance.KababDrag = true;
				GameManager.Instance.BurgerClick1 = true;
				GameManager.Instance.PattiPicked1 = false;
				GameObject.Find("PlateCollider1").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				UnityEngine.Object.Destroy(GameObject.Find("plate1"));
				GameManager.Instance.PlateNew1 = true;
			}
			else if (other.transform.name == "Burger2")
			{
				// Same as the Burger1 branch but for slot 2: BurgerClick2, PattiPicked12,
				// PlateCollider2, Burger22 and plate2.
				GameManager.Instance.Burger = true;
				UnityEngine.Object.Destroy(other.gameObject);
				GameManager.Instance.PattiDrag = true;
				GameManager.Instance.KababDrag = true;
				GameManager.Instance.BurgerClick2 = true;
				GameManager.Instance.PattiPicked12 = false;
				GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				UnityEngine.Object.Destroy(GameObject.Find("plate2"));
				GameManager.Instance.PlateNew2 = true;
			}
			else if (other.transform.name == "Burger3")
			{
				// Same as the Burger1 branch but for slot 3: BurgerClick3, PattiPicked13,
				// PlateCollider3, Burger33 and plate3.
				GameManager.Instance.Burger = true;
				UnityEngine.Object.Destroy(other.gameObject);
				GameManager.Instance.PattiDrag = true;
				GameManager.Instance.KababDrag = true;
				GameManager.Instance.BurgerClick3 = true;
				GameManager.Instance.PattiPicked13 = false;
				GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				UnityEngine.Object.Destroy(GameObject.Find("plate3"));
				GameManager.Instance.PlateNew3 = true;
			}
			else if (other.transform.name == "pizza1")
			{
				// Pizza has no plate slot. It clears PizzaPicked, retires its own arrow, and after
				// the shrink tween is started it calls Burger2.Add_Drag_Pizza.
				UnityEngine.Object.Destroy(other.gameObject);
				GameManager.Instance.PizzaPicked = false;
				if (PlayerPrefs.GetInt("ArrowPizzaS22") == 0)
				{
					PlayerPrefs.SetInt("ArrowPizzaS22", 1);
					GameObject.Find("ArrowPizzaS2").GetComponent<Animator>().enabled = false;
					GameObject.Find("ArrowPizzaS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				}
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
				GameObject.Find("Burgers").GetComponent<Burger2>().Add_Drag_Pizza();
			}
			else if (other.transform.name == "coffee1")
			{
				UnityEngine.Object.Destroy(other.gameObject);
				if (PlayerPrefs.GetInt("ArrowCoffee2") == 0)
				{
					PlayerPrefs.SetInt("ArrowCoffee2", 1);
					GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;
					GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				}
				// Coffee sets CoffeButton after its arrow check. The colddrink1 and coffee12
				// branches set a different flag, CoffeButton2.
				GameManager.Instance.CoffeButton = true;
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
			}
			else if (other.transform.name == "coffee12")
			{
				UnityEngine.Object.Destroy(other.gameObject);
				GameManager.Instance.CoffeButton2 = true;
			}
			else if (other.transform.name == "colddrink1")
			{
				UnityEngine.Object.Destroy(other.gameObject);
				GameManager.Instance.CoffeButton2 = true;
				if (PlayerPrefs.GetInt("ArrowColddrink2") == 0)
				{
					PlayerPrefs.SetInt("ArrowColddrink2", 1);
					GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;
					GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				}
				base.gameObject.transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f).OnComplete(delegate
				{
				});
			}
			// Counts every accepted item, including one whose name matches none of the branches
			// above.
			GameManager.Instance.ItemCollideCount6++;
			Debug.Log((object)(" item Collider Counter =  " + GameManager.Instance.ItemCollideCount6));
			// Checks whether the pop-up's order is complete: ItemInPopUp6 is the expected item
			// count and ItemCollideCount6 the count delivered. Completion resets the counter to 0
			// and calls After_Pop_Collide. Example: SelectionNumber 5 with ItemInPopUp6 = 3 gives
			// counts 1 and 2 that do nothing, then 3 resets and calls. A SelectionNumber outside
			// 1–10 never resets, so the counter keeps growing.
			if (GameManager.Instance.SelectionNumber == 1)
			{
				if (GameManager.Instance.ItemInPopUp6 == 1)
				{
					if (GameManager.Instance.ItemCollideCount6 == 1)
					{
						GameManager.Instance.ItemCollideCount6 = 0;
						// Character6 must hold a Character2Move6 component, or this throws after
						// the counter has already been reset to 0.
						GameObject.Find("Character6").GetComponent<Character2Move6>().After_Pop_Collide();
					}
				}
				else if (GameManager.Instance.ItemInPopUp6 == 2 && GameManager.Instance.ItemCollideCount6 == 2)
				{
					GameManager.Instance.ItemCollideCount6 = 0;
					GameObject.Find("Character6").GetComponent<Character2Move6>().After_Pop_Collide();
				}
			}
			else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
			{
				if (GameManager.Instance.ItemInPopUp6 == 1)
				{
					if (GameManager.Instance.ItemCollideCount6 == 1)
					{
						GameManager.Instance.ItemCollideCount6 = 0;
						GameObject.Find("Character6").GetComponent<Character2Move6>().After_Pop_Collide();
					}
				}
				else if (GameManager.Instance.ItemInPopUp6 == 2 && GameManager.Instance.ItemCollideCount6 == 2)
				{
					GameManager.Instance.ItemCollideCount6 = 0;
					GameObject.Find("Character6").GetComponent<Character2Move6>().After_Pop_Collide();
				}
			}
			else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
			{
				if (GameManager.Instance.ItemInPopUp6 == 1)
				{
					if (GameManager.Instance.ItemCollideCount6 == 1)
					{
						GameManager.Instance.ItemCollideCount6 = 0;
						GameObject.Find("Character6").GetComponent<Character2Move6>().After_Pop_Collide();
					}
				}
				else if (GameManager.Instance.ItemInPopUp6 == 2)
				{
					if (GameManager.Instance.ItemCollideCount6 == 2)
					{
						GameManager.Instance.ItemCollideCount6 = 0;
						GameObject.Find("Character6").GetComponent<Character2Move6>().After_Pop_Collide();
					}
				}
				else if (GameManager.Instance.ItemInPopUp6 == 3 && GameManager.Instance.ItemCollideCount6 == 3)
				{
					GameManager.Instance.ItemCollideCount6 = 0;
					GameObject.Find("Character6").GetComponent<Character2Move6>().After_Pop_Collide();
				}
			}
			else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
			{
				if (GameManager.Instance.ItemInPopUp6 == 2)
				{
					if (GameManager.Instance.ItemCollideCount6 == 2)
					{
						GameManager.Instance.ItemCollideCount6 = 0;
						GameObject.Find("Character6").GetComponent<Character2Move6>().After_Pop_Collide();
					}
				}
				else if (GameManager.Instance.ItemInPopUp6 == 3 && GameManager.Instance.ItemCollideCount6 == 3)
				{
					GameManager.Instance.ItemCollideCount6 = 0;
					GameObject.Find("Character6").GetComponent<Character2Move6>().After_Pop_Collide();
				}
			}
			else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10 && GameManager.Instance.ItemCollideCount6 == 3)
			{
				GameManager.Instance.ItemCollideCount6 = 0;
				GameObject.Find("Character6").GetComponent<Character2Move6>().After_Pop_Collide();
			}
		}
	}

	private void Update()
	{
	}
}
