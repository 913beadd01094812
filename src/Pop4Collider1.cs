/*
 * Handles a food or drink item being dropped onto a pop-up target whose tag matches the item's
 * tag. One trigger handler disables both colliders so the pair reacts once, plays a shared pop
 * sound, then branches on the item's object name. Each branch hides or destroys the item, shrinks
 * the target, clears a plate or hands off to the Burger4 on the Burgers object, and updates flags
 * on GameManager.Instance. First-time hint arrows are hidden once, and that state is kept in
 * PlayerPrefs. Finally it counts drops against the number the current selection expects; when the
 * count is reached, it resets the count and calls After_Pop_Collide on Character1's
 * Character4Move1.
 */
using UnityEngine;
using UnityEngine.UI;


using DG.Tweening;

/// <summary>
/// Sits on a pop-up target, and the target's own tag decides which items it accepts. Every
/// GameObject.Find lookup below needs its named object to be active in the scene, because Find
/// skips inactive objects and the chained GetComponent would then throw.
/// </summary>
public class Pop4Collider1 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	void OnTriggerEnter(Collider other) {

		// Only an item whose tag equals this target's tag is handled. Anything else passes through
		// with no effect and leaves the collide counter untouched.
		if (other.tag == this.gameObject.tag) {			
			Debug.Log ("Pop Up Items  " + other.tag + "  with  " + this.gameObject.tag);

			// Removing patti_Drag2 from the item and disabling both BoxColliders makes the match
			// one-shot: this target cannot fire again for another item. Destroy on a component
			// takes effect at the end of the frame, not at once.
			Destroy (other.GetComponent<patti_Drag2> ());
			other.GetComponent<BoxCollider> ().enabled = false;

			this.gameObject.GetComponent<BoxCollider> ().enabled = false;
			// The object named PopSound must carry an AudioSource. It plays for every accepted
			// item, before any name branch runs.
			GameObject.Find ("PopSound").GetComponent<AudioSource> ().Play ();
			// Every name checked from here on is a different literal, so at most one name branch
			// runs for a given item. kabab2, kabab3 and kabab4 map to slots 1, 2 and 3, and each
			// uses that slot's BurgerClick, KababPicked, PlateCollider and plate object.
			if (other.transform.name == "kabab2") {
				// The sprite swap from the Resources folder and the 0.1-second shrink of this
				// target both happen before the tag is checked. They still occur if the tag is
				// none of kabab2, fish1 or veg1.
				GameObject.Find ("kabab2").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Restaurent1/kebab-3");
				this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.1f).OnComplete (delegate {
				});

				// The tag picks the variant. Changing the tag to Untagged stops the item from
				// matching this tag again.
				if (other.tag == "kabab2") {
					other.tag = "Untagged";

					// The item is not destroyed: it is moved to a fixed local position and given
					// zero alpha, so it stays in the scene but can't be seen.
					other.transform.localPosition = new Vector3 (1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick1 = true;
					GameManager.Instance.KababPicked1 = false;
					GameObject.Find ("PlateCollider1").GetComponent<BoxCollider> ().enabled = true;
					// PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh install the
					// arrow shows until the first matching drop. Storing 1 keeps it hidden in
					// later sessions as well.
					if (PlayerPrefs.GetInt ("ArrowKbabS44") == 0) {
						PlayerPrefs.SetInt ("ArrowKbabS44", 1);
						GameObject.Find ("ArrowKbabS44").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowKbabS44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					}
					// The plate object is destroyed and PlateNew1 is raised after PlateCollider1
					// has been re-enabled above, so the slot's collider is active again once the
					// plate is gone.
					Destroy (GameObject.Find ("plate1"));
					GameManager.Instance.PlateNew1 = true;

				} else if (other.tag == "fish1") {
					// KababFish is cleared before the log, so the log always prints False. The
					// 0.3-second shrink below starts a second tween on the target after the
					// 0.1-second one begun above.
					GameManager.Instance.KababFish = false;
					Debug.Log ("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
					this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.3f).OnComplete (delegate {
					});
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3 (1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick1 = true;
					GameManager.Instance.KababPicked1 = false;
					Debug.Log ("Fish true");
					if (PlayerPrefs.GetInt ("ArrowFishS44") == 0) {
						PlayerPrefs.SetInt ("ArrowFishS44", 1);
						GameObject.Find ("ArrowFishS44").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowFishS44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					}
					GameObject.Find ("PlateCollider1").GetComponent<BoxCollider> ().enabled = true;

					Destroy (GameObject.Find ("plate1"));
					GameManager.Instance.PlateNew1 = true;

				} else if (other.tag == "veg1") {
					// Unlike the fish branch, this log prints KababVeg before it is set to false
					// below, so it shows the value the flag held when the item arrived.
					Debug.Log ("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
					this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.3f).OnComplete (delegate {
					});
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3 (1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick1 = true;
					GameManager.Instance.KababPicked1 = false;
					GameManager.Instance.KababVeg = false;

					Debug.Log ("veg true");
					if (PlayerPrefs.GetInt ("ArrowVegS44") == 0) {
						PlayerPrefs.SetInt ("ArrowVegS44", 1);
						GameObject.Find ("ArrowVegS44").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowVegS44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					}
					GameObject.Find ("PlateCollider1").GetComponent<BoxCollider> ().enabled = true;
					Destroy (GameObject.Find ("plate1"));
					GameManager.Instance.PlateNew1 = true;
				}

			}

			// Same steps as the kabab2 block, applied to slot 2 through BurgerClick2,
			// KababPicked12, PlateCollider2, plate2 and PlateNew2. The arrow keys are shared
			// across slots, so a hint hidden through any slot stays hidden for all of them.
			if (other.transform.name == "kabab3") {
				GameObject.Find ("kabab3").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Restaurent1/kebab-3");
				this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.1f).OnComplete (delegate {
				});
				if (other.tag == "kabab2") {
					other.tag = "Untagged";

					other.transform.localPosition = new Vector3 (1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick2 = true;
					GameManager.Instance.KababPicked12 = false;
					GameObject.Find ("PlateCollider2").GetComponent<BoxCollider> ().enabled = true;
					if (PlayerPrefs.GetInt ("ArrowKbabS44") == 0) {
						PlayerPrefs.SetInt ("ArrowKbabS44", 1);
						GameObject.Find ("ArrowKbabS44").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowKbabS44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					}

					// Only the object named plate2 is destroyed here. The plates of slots 1 and 3
					// are not touched.
					Destroy (GameObject.Find ("plate2"));
					GameManager.Instance.PlateNew2 = true;
				} else if (other.tag == "fish1") {
					GameManager.Instance.KababFish = false;
					Debug.Log ("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
					this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.3f).OnComplete (delegate {
					});
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3 (1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick2 = true;
					GameManager.Instance.KababPicked12 = false;
					Debug.Log ("Fish true");
					if (PlayerPrefs.GetInt ("ArrowFishS44") == 0) {
						PlayerPrefs.SetInt ("ArrowFishS44", 1);
						GameObject.Find ("ArrowFishS44").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowFishS44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					}
					GameObject.Find ("PlateCollider2").GetComponent<BoxCollider> ().enabled = true;

					Destroy (GameObject.Find ("plate2"));
					GameManager.Instance.PlateNew2 = true;

				} else if (other.tag == "veg1") {
					Debug.Log ("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
					this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.3f).OnComplete (delegate {
					});
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3 (1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick2 = true;
					GameManager.Instance.KababPicked12 = false;
					GameManager.Instance.KababVeg = false;
					Debug.Log ("veg true");

					if (PlayerPrefs.GetInt ("ArrowVegS44") == 0) {
						PlayerPrefs.SetInt ("ArrowVegS44", 1);
						GameObject.Find ("ArrowVegS44").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowVegS44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					}
					GameObject.Find ("PlateCollider2").GetComponent<BoxCollider> ().enabled = true;
					Destroy (GameObject.Find ("plate2"));
					GameManager.Instance.PlateNew2 = true;

				}
			}

			// Slot 3 version of the same steps, using BurgerClick3, KababPicked13, PlateCollider3,
			// plate3 and PlateNew3.
			if (other.transform.name == "kabab4") {
				GameObject.Find ("kabab4").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Restaurent1/kebab-3");
				this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.1f).OnComplete (delegate {
				});
				if (other.tag == "kabab2") {
					other.tag = "Untagged";

					other.transform.localPosition = new Vector3 (1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick3 = true;
					GameManager.Instance.KababPicked13 = false;
					GameObject.Find ("PlateCollider3").GetComponent<BoxCollider> ().enabled = true;
					if (PlayerPrefs.GetInt ("ArrowKbabS44") == 0) {
						PlayerPrefs.SetInt ("ArrowKbabS44", 1);
						GameObject.Find ("ArrowKbabS44").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowKbabS44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					}
					Destroy (GameObject.Find ("plate3"));
					GameManager.Instance.PlateNew3 = true;
				} else if (other.tag == "fish1") {
					GameManager.Instance.KababFish = false;
					Debug.Log ("Collide fish 1 and Plate 1 " + GameManager.Instance.KababFish);
					this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.3f).OnComplete (delegate {
					});
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3 (1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick3 = true;
					GameManager.Instance.KababPicked13 = false;
					Debug.Log ("Fish true");
					if (PlayerPrefs.GetInt ("ArrowFishS44") == 0) {
						PlayerPrefs.SetInt ("ArrowFishS44", 1);
						GameObject.Find ("ArrowFishS44").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowFishS44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					}
					GameObject.Find ("PlateCollider3").GetComponent<BoxCollider> ().enabled = true;

					Destroy (GameObject.Find ("plate3"));
					GameManager.Instance.PlateNew3 = true;

				} else if (other.tag == "veg1") {
					Debug.Log ("Collide veg 1 and Plate 1 " + GameManager.Instance.KababVeg);
					this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.3f).OnComplete (delegate {
					});
					other.tag = "Untagged";
					other.transform.localPosition = new Vector3 (1.096f, -1.669f, 0f);
					other.GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					GameManager.Instance.BurgerButton = false;
					GameManager.Instance.BurgerClick3 = true;
					GameManager.Instance.KababPicked13 = false;
					GameManager.Instance.KababVeg = false;
					Debug.Log ("veg true");
					if (PlayerPrefs.GetInt ("ArrowVegS44") == 0) {
						PlayerPrefs.SetInt ("ArrowVegS44", 1);
						GameObject.Find ("ArrowVegS44").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowVegS44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					}
					GameObject.Find ("PlateCollider3").GetComponent<BoxCollider> ().enabled = true;
					Destroy (GameObject.Find ("plate3"));
					GameManager.Instance.PlateNew3 = true;

				}
			}

			// Burger items are destroyed outright. Because Destroy is deferred to the end of the
			// frame, the later name checks on other.transform still work in this same call.
			if(other.transform.name == "Burger1") {
				
									// Each burger slot sets the shared Burger, PattiDrag and
									// KababDrag flags, plus its own BurgerClick and PattiPicked
									// flags. It then re-enables that slot's PlateCollider, sets
									// alpha to zero on the object named Burger11, Burger22 or
									// Burger33, and destroys that slot's plate.
									GameManager.Instance.Burger = true;
									Destroy (other.gameObject);
									GameManager.Instance.PattiDrag = true;
									GameManager.Instance.KababDrag = true;
									GameManager.Instance.BurgerClick1 = true;
									GameManager.Instance.PattiPicked1 = false;
									GameObject.Find ("PlateCollider1").GetComponent<BoxCollider> ().enabled = true;

									GameObject.Find ("Burger11").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
									this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.1f).OnComplete (delegate {
									});
									Destroy (GameObject.Find ("plate1"));
									GameManager.Instance.PlateNew1 = true;

							} else if (other.transform.name == "Burger2") {
									GameManager.Instance.Burger = true;
									Destroy (other.gameObject);
									GameManager.Instance.PattiDrag = true;
									GameManager.Instance.KababDrag = true;
									GameManager.Instance.BurgerClick2 = true;
									GameManager.Instance.PattiPicked12 = false;
									GameObject.Find ("PlateCollider2").GetComponent<BoxCollider> ().enabled = true;

									GameObject.Find ("Burger22").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
									this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.1f).OnComplete (delegate {
									});
									Destroy (GameObject.Find ("plate2"));
									GameManager.Instance.PlateNew2 = true;

							} else if (other.transform.name == "Burger3") {
									GameManager.Instance.Burger = true;
									Destroy (other.gameObject);
									GameManager.Instance.PattiDrag = true;
									GameManager.Instance.KababDrag = true;
									GameManager.Instance.BurgerClick3 = true;
									GameManager.Instance.PattiPicked13 = false;
									GameObject.Find ("PlateCollider3").GetComponent<BoxCollider> ().enabled = true;

									GameObject.Find ("Burger33").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
									this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.1f).OnComplete (delegate {
									});
									Destroy (GameObject.Find ("plate3"));
									GameManager.Instance.PlateNew3 = true;

							}


			// Pizza has no slot number. It clears PizzaPicked, hides the pizza arrow the first
			// time, and calls Add_Drag_Pizza on the Burger4 found on the Burgers object.
			if (other.transform.name == "pizza1") {
				Destroy (other.gameObject);
				GameManager.Instance.PizzaPicked = false;
				if (PlayerPrefs.GetInt ("ArrowPizzaS44") == 0) {
					PlayerPrefs.SetInt ("ArrowPizzaS44", 1);
					GameObject.Find ("ArrowPizzaS44").GetComponent<Animator> ().enabled = false;
					GameObject.Find ("ArrowPizzaS44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
				}
				// The Burgers object must exist and carry Burger4, or this call throws after the
				// pizza has already been queued for destruction.
				GameObject.Find ("Burgers").GetComponent<Burger4> ().Add_Drag_Pizza ();
				this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.1f).OnComplete (delegate {
				});
			}
			// coffee1 raises CoffeButton, while coffee12 and colddrink1 both raise CoffeButton2.
			// Only coffee1 and colddrink1 shrink the target and have a persisted hint arrow.
			if (other.transform.name == "coffee1") {
				Destroy (other.transform.gameObject);
				GameManager.Instance.CoffeButton = true;
				if (PlayerPrefs.GetInt ("ArrowCoffee4") == 0) {
					PlayerPrefs.SetInt ("ArrowCoffee4", 1);
					GameObject.Find ("ArrowCoffee4").GetComponent<Animator> ().enabled = false;
					GameObject.Find ("ArrowCoffee4").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
				}
				this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.1f).OnComplete (delegate {
				});

			}
			// coffee12 leaves this target at full scale, unlike every other item branch, though
			// its collider was still disabled above.
			if (other.transform.name == "coffee12") {
				Destroy (other.transform.gameObject);
				GameManager.Instance.CoffeButton2 = true;
			}
			// Each roti slot clears RotiPicked, sets that slot's PlateNew flag, hides the object
			// named roti11, roti22 or roti33, and calls the matching Burger4 method. Unlike the
			// kabab and burger paths, it neither destroys a plate nor re-enables a PlateCollider.
			if (other.transform.name == "roti1") {
				Destroy (other.transform.gameObject);
				GameManager.Instance.RotiPicked = false;
				GameManager.Instance.PlateNew1 = true;
				GameObject.Find ("roti11").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
				GameManager.Instance.RotiDrag = true;
				// Slot 1 uses Add_Drag_Roti, while slots 2 and 3 use Add_Drag_Roti2 and
				// Add_Drag_Roti3.
				GameObject.Find ("Burgers").GetComponent<Burger4> ().Add_Drag_Roti ();
				this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.1f).OnComplete (delegate {
				});
			}

			if (other.transform.name == "roti2") {
				Destroy (other.transform.gameObject);
				GameManager.Instance.RotiPicked = false;
				GameManager.Instance.PlateNew2 = true;
				GameObject.Find ("roti22").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
				GameManager.Instance.RotiDrag = true;
				GameObject.Find ("Burgers").GetComponent<Burger4> ().Add_Drag_Roti2 ();
				this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.1f).OnComplete (delegate {
				});
			}
			if (other.transform.name == "roti3") {
				Destroy (other.transform.gameObject);
				GameManager.Instance.RotiPicked = false;
				GameManager.Instance.PlateNew3 = true;
				GameObject.Find ("roti33").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
				GameManager.Instance.RotiDrag = true;
				GameObject.Find ("Burgers").GetComponent<Burger4> ().Add_Drag_Roti3 ();
				this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.1f).OnComplete (delegate {
				});
			}
			// Shares the CoffeButton2 flag with coffee12 but keeps its own arrow key.
			if (other.transform.name == "colddrink1") {
				Destroy (other.transform.gameObject);
				GameManager.Instance.CoffeButton2 = true;
				if (PlayerPrefs.GetInt ("ArrowColddrink4") == 0) {
					PlayerPrefs.SetInt ("ArrowColddrink4", 1);
					GameObject.Find ("ArrowColddrink4").GetComponent<Animator> ().enabled = false;
					GameObject.Find ("ArrowColddrink4").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
				}

				this.gameObject.transform.DOScale (new Vector3 (0f, 0f, 0f), 0.1f).OnComplete (delegate {
				});
			}



			// The counter rises for every tag-matched item, including one whose name matched none
			// of the branches above.
			GameManager.Instance.ItemCollideCount1 = GameManager.Instance.ItemCollideCount1 + 1;
			Debug.Log (" item Collider Counter =  " + GameManager.Instance.ItemCollideCount1);

			// SelectionNumber decides which ItemInPopUp1 values are honoured. A value of 1 ignores
			// ItemInPopUp1 and completes on each drop; 2–4 accept 1 or 2; 5–6 accept 1 to 3; 7–8
			// accept 2 or 3; 9–10 accept only 3. Example: with SelectionNumber 6 and ItemInPopUp1
			// 2, the first drop makes the count 1 and nothing happens, and the second makes it 2,
			// which resets the count and calls After_Pop_Collide. Any other combination, such as
			// SelectionNumber 0 or 11, leaves the counter climbing with no call.
			if (GameManager.Instance.SelectionNumber == 1) {
				if (GameManager.Instance.ItemCollideCount1 == 1) {
					// The count is reset before the call, so the next group of drops starts from
					// zero.
					GameManager.Instance.ItemCollideCount1 = 0;
					GameObject.Find ("Character1").GetComponent<Character4Move1> ().After_Pop_Collide ();
				}
			} else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4) {
				if (GameManager.Instance.ItemInPopUp1 == 1) {
					if (GameManager.Instance.ItemCollideCount1 == 1) {
						GameManager.Instance.ItemCollideCount1 = 0;
						GameObject.Find ("Character1").GetComponent<Character4Move1> ().After_Pop_Collide ();
					}
				} else if (GameManager.Instance.ItemInPopUp1 == 2) {
					if (GameManager.Instance.ItemCollideCount1 == 2) {
						GameManager.Instance.ItemCollideCount1 = 0;
						GameObject.Find ("Character1").GetComponent<Character4Move1> ().After_Pop_Collide ();
					}
				}
			} else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6) {
				if (GameManager.Instance.ItemInPopUp1 == 1) {
					if (GameManager.Instance.ItemCollideCount1 == 1) {
						GameManager.Instance.ItemCollideCount1 = 0;
						GameObject.Find ("Character1").GetComponent<Character4Move1> ().After_Pop_Collide ();
					}
				} else if (GameManager.Instance.ItemInPopUp1 == 2) {
					if (GameManager.Instance.ItemCollideCount1 == 2) {
						GameManager.Instance.ItemCollideCount1 = 0;
						GameObject.Find ("Character1").GetComponent<Character4Move1> ().After_Pop_Collide ();
					}
				} else if (GameManager.Instance.ItemInPopUp1 == 3) {
					if (GameManager.Instance.ItemCollideCount1 == 3) {
						GameManager.Instance.ItemCollideCount1 = 0;
						GameObject.Find ("Character1").GetComponent<Character4Move1> ().After_Pop_Collide ();
					}
				}
			} else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8) {
				// In this range an ItemInPopUp1 of 1 has no branch, so the counter is neither
				// reset nor acted on.
				if (GameManager.Instance.ItemInPopUp1 == 2) {
					if (GameManager.Instance.ItemCollideCount1 == 2) {
						GameManager.Instance.ItemCollideCount1 = 0;
						GameObject.Find ("Character1").GetComponent<Character4Move1> ().After_Pop_Collide ();
					}
				} else if (GameManager.Instance.ItemInPopUp1 == 3) {
					if (GameManager.Instance.ItemCollideCount1 == 3) {
						GameManager.Instance.ItemCollideCount1 = 0;
						GameObject.Find ("Character1").GetComponent<Character4Move1> ().After_Pop_Collide ();
					}
				}
			} else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10) {
				// Only a three-item pop-up completes here, on the third matching drop.
				if (GameManager.Instance.ItemInPopUp1 == 3) {
					if (GameManager.Instance.ItemCollideCount1 == 3) {
						GameManager.Instance.ItemCollideCount1 = 0;
						GameObject.Find ("Character1").GetComponent<Character4Move1> ().After_Pop_Collide ();
					}
				}
			}


		}
	}
	// Update is called once per frame
	void Update () {
		
	}
}
