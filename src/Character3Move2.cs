/*
 * Runs one customer character through repeated visits. It jumps in, opens a pop-up holding one to
 * three randomly chosen food items, and runs a patience timer. It jumps out when served or when
 * the timer fills. Start schedules CharacterMove11; once its tweens finish, that method either
 * builds the order through a PopItemsShow method or re-enables the items kept from the first
 * order, then sets isOk2 so Update starts filling the "timer2" clip bar. After_Pop_Collide or a
 * full bar ends the wait, both through CharacterMoveOut1, which counts a failure and schedules the
 * next arrival only when the order was not served.
 */
using System;
using UnityEngine;
using DG.Tweening;

public class Character3Move2 : MonoBehaviour
{
	public Vector3[] PositionArray;
	/// <summary>
	/// True only while the character waits with its order on screen. Update runs the timer only
	/// then. After_Pop_Collide and the timeout branch each clear it before starting the exit, so
	/// only one of them can start it per visit.
	/// </summary>
	private bool isOk2 = false;
	/// <summary>
	/// One-shot guards so the sad and angry face swaps and their sounds happen once per visit. They
	/// are set back to true only on an unserved exit.
	/// </summary>
	private bool isSad;
	private bool isAngry;
	/// <summary>
	/// Stays true until a PopItemsShow method runs, and only Start sets it back to true. Later
	/// arrivals in CharacterMove11 therefore re-enable the items from the first order instead of
	/// drawing new ones.
	/// </summary>
	private bool round;
	/// <summary>
	/// True until After_Pop_Collide clears it. CharacterMoveOut1 reads it to tell an unserved exit,
	/// which counts a failure and comes back, from a served one.
	/// </summary>
	private bool OrderDone;
	public Vector3 position1 = new Vector3(-2.33f, 0f, 0f);
	/// <summary>
	/// Destination of the arrival jump in CharacterMove11. Being a public serialized field, an
	/// Inspector value replaces this default.
	/// </summary>
	public Vector3 position2 = new Vector3(-1.33f, 0f, 0f);
	public Vector3 position3 = new Vector3(-0.33f, 0f, 0f);
	public Vector3 position4 = new Vector3(0.33f, 0f, 0f);
	public Vector3 position5 = new Vector3(1.33f, 0f, 0f);
	public Vector3 position6 = new Vector3(2.33f, 0f, 0f);

	/// <summary>
	/// Holds the clones made by the latest PopItemsShow call. Temp2 is written only by the two- and
	/// three-item methods and Temp3 only by the three-item one. The Unity bool checks elsewhere
	/// skip a slot that is null or destroyed.
	/// </summary>
	public GameObject Temp;

	public GameObject Temp2;

	public GameObject Temp3;

	/// <summary>
	/// Resets the flags for a fresh visit and schedules the first arrival after 15 seconds. Invoke
	/// looks the method up by its string name, so renaming CharacterMove11 stops the arrival
	/// without any compile error.
	/// </summary>
	private void Start(){
		this.isOk2 = false;
		this.isSad = true;
		this.isAngry = true;
		this.round = true;
		this.OrderDone = true;
		base.Invoke("CharacterMove11", 15f);
	}
	/// <summary>
	/// The steps are chained through OnComplete. The jump to position2 (height 0.125, 5 hops, 6
	/// seconds) must finish before the pop-up scales up over 0.5 seconds. Only after that are items
	/// shown and isOk2 set, so After_Pop_Collide does nothing while the character is still
	/// arriving.
	/// </summary>
	public void CharacterMove11(){
		Debug.Log("coming");
		GameObject.Find("Character2").transform.DOJump(this.position2, 0.125f, 5, 6f, false).OnComplete (delegate {
			GameObject.Find ("PopUp2").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (delegate {
				// The order size comes from SelectionNumber. Integer Random.Range excludes its
				// upper bound: Range(1, 2) always gives 1, Range(1, 4) gives 1 to 3, and Range(2,
				// 4) gives 2 or 3. ItemInPopUp2 records the size, which later selects the timer
				// speed in Update. A SelectionNumber outside 1 to 10 shows nothing and leaves
				// ItemInPopUp2 unchanged, yet the timer still starts below.
				if (this.round) {
					if (GameManager.Instance.SelectionNumber == 1) {
						int num = UnityEngine.Random.Range (1, 2);
						GameManager.Instance.ItemInPopUp2 = num;
						if (num == 1) {
							this.PopItemsShow ();
						} else if (num == 2) {
							this.PopItemsShow2 ();
						}
					} else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4) {
						int num = UnityEngine.Random.Range (1, 3);
						GameManager.Instance.ItemInPopUp2 = num;
						if (num == 1) {
							this.PopItemsShow ();
						} else if (num == 2) {
							this.PopItemsShow2 ();
						}
					} else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6) {
						int num = UnityEngine.Random.Range (1, 4);
						GameManager.Instance.ItemInPopUp2 = num;
						if (num == 1) {
							this.PopItemsShow ();
						} else if (num == 2) {
							this.PopItemsShow2 ();
						} else if (num == 3) {
							this.PopItemsShow3 ();
						}
					} else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8) {
						int num = UnityEngine.Random.Range (2, 4);
						GameManager.Instance.ItemInPopUp2 = num;
						if (num == 2) {
							this.PopItemsShow2 ();
						} else if (num == 3) {
							this.PopItemsShow3 ();
						}
					} else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10) {
						GameManager.Instance.ItemInPopUp2 = 3;
						this.PopItemsShow3 ();
					}
				} else {
					if (this.Temp) {
						this.Temp.GetComponent<BoxCollider> ().enabled = true;
					}
					if (this.Temp2) {
						this.Temp2.GetComponent<BoxCollider> ().enabled = true;
					}
					if (this.Temp3) {
						this.Temp3.GetComponent<BoxCollider> ().enabled = true;
					}
				}
				// Set only after the items exist, so the timer and After_Pop_Collide act only once
				// the order is shown. SortOrderUp's +5 is reversed by SortOrderDown in
				// CharacterMoveOut1.
				this.isOk2 = true;
				this.SortOrderUp ();
			});
		});

	}

	/// <summary>
	/// Ends a visit and is reached through Invoke from After_Pop_Collide and from Update's timeout.
	/// The pop-up shrinks first. Its items are disabled and resized in that tween's callback. Only
	/// then does the 5-second, 8-hop jump to x = 6 start, and the reset and any rescheduling wait
	/// for the jump to finish.
	/// </summary>
	public void CharacterMoveOut1(){
		// Zeroed at the start of every exit so the next visit starts this GameManager count from
		// 0.
		GameManager.Instance.ItemCollideCount2 = 0;
		// A PopItemsShow method may have started any arrow hint whose PlayerPrefs flag is 0. Each
		// such hint is stopped and made fully transparent so none remains after the character
		// leaves. A missing key reads as 0, so a hint stays in play until a non-zero value is
		// stored under its key.
		if (PlayerPrefs.GetInt ("ArrowKbab3") == 0) {
			GameObject.Find ("ArrowKbab3").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowKbab3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		}
		if (PlayerPrefs.GetInt ("ArrowCoffee3") == 0) {
			GameObject.Find ("ArrowCoffee3").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowCoffee3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		}
		if (PlayerPrefs.GetInt ("ArrowFish3") == 0) {
			GameObject.Find ("ArrowFish3").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowFish3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		}
		if (PlayerPrefs.GetInt ("ArrowVeg3") == 0) {
			GameObject.Find ("ArrowVeg3").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowVeg3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		}
		if (PlayerPrefs.GetInt ("ArrowPizza3") == 0) {
			GameObject.Find ("ArrowPizza3").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowPizza3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		}
		if (PlayerPrefs.GetInt ("ArrowColddrink3") == 0) {
			GameObject.Find ("ArrowColddrink3").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("ArrowColddrink3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		}
		// Must stay paired with SortOrderUp. Each unmatched call shifts the six children's sorting
		// orders by another 5.
		this.SortOrderDown();
		GameObject.Find ("PopUp2").transform.DOScale (new Vector3 (0f, 0f, 0f), 0.5f).OnComplete (delegate {
			// Colliders go off so the kept items cannot trigger while the pop-up is closed. Their
			// scale is tweened to 0.33 by 0.34 over 0.1 seconds, and CharacterMove11 re-enables
			// them on the next visit.
			if (this.Temp) {
				this.Temp.GetComponent<BoxCollider> ().enabled = false;
				this.Temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.1f).OnComplete (delegate {
				});
			}
			if (this.Temp2) {
				this.Temp2.GetComponent<BoxCollider> ().enabled = false;
				this.Temp2.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.1f).OnComplete (delegate {
				});
			}
			if (this.Temp3) {
				this.Temp3.GetComponent<BoxCollider> ().enabled = false;
				this.Temp3.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0.1f).OnComplete (delegate {
				});
			}
			GameObject.Find("Character2").transform.DOJump(new Vector3(6f, 0f, 0f), 0.125f, 8, 5f, false).OnComplete(delegate{
				// Once the exit jump ends, the character is placed at local x = -6 and the timer
				// bar is emptied to width 0. Update's next wait then starts from the beginning.
				GameObject.Find("Character2").transform.localPosition = new Vector3(-6f, 0f, 0f);
				GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, 0f, 1f);
				// Only an unserved visit, with OrderDone still true, gets past this check. It
				// counts a failure, shows face child 2 and hides children 3 and 4, re-arms the
				// mood flags, and brings the character back after 30 seconds. After a served visit
				// nothing here schedules CharacterMove11 again.
				if (this.OrderDone) {
					GameManager.Instance.FailCharacter++;
					GameManager.Instance.CounterBandy++;
					base.gameObject.transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
					base.gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					base.gameObject.transform.GetChild (4).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					this.isAngry = true;
					this.isSad = true;
					base.Invoke("CharacterMove11", 30f);
				}
			});
		});
	}

	/// <summary>
	/// Builds a one-item order. The item index range grows with SelectionNumber: 1 gives 1 to 2, 2
	/// and 3 give 1 to 3, 4 and 5 give 1 to 4, 6 and 7 give 1 to 7, and 8 to 10 give 1 to 8. Any
	/// other SelectionNumber leaves num at 0, so the lookup targets "PopItem0".
	/// </summary>
	public void PopItemsShow()
	{
		this.round = false;
		int num = 0;
		if (GameManager.Instance.SelectionNumber == 1) {
			num = UnityEngine.Random.Range (1, 3);
		} else if (GameManager.Instance.SelectionNumber == 2) {
			num = UnityEngine.Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 3) {
			num = UnityEngine.Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 4) {
			num = UnityEngine.Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 5) {
			num = UnityEngine.Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			num = UnityEngine.Random.Range (1, 8);
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			num = UnityEngine.Random.Range (1, 9);
		} else if (GameManager.Instance.SelectionNumber == 10) {
			num = UnityEngine.Random.Range (1, 9);
		}
		// GameObject.Find only returns active objects, so each "PopItem" source must be active in
		// the scene. The copy is placed at the origin and renamed so it can be found again by name
		// below.
		GameObject temp = UnityEngine.Object.Instantiate<GameObject>(GameObject.Find("PopItem" + num), new Vector3(0f, 0f, 0f), Quaternion.identity);
		temp.name = "CharacterItem2";
		// The tag records the item kind: 1 roti1, 2 kabab2, 3 coffee1, 4 burger1, 5 colddrink, 6
		// pizza1, 7 fish1, 8 veg1. Each tag must exist in the project's tag list, or the
		// assignment throws. Kinds whose PlayerPrefs arrow flag is 0 also start their arrow hint
		// animation; kinds 1 and 4 have no hint.
		if (num == 1) {
			temp.tag = "roti1"; 
		} else if (num == 2) {
			temp.tag = "kabab2";
			if (PlayerPrefs.GetInt ("ArrowKbab3") == 0) {
				GameObject.Find ("ArrowKbab3").GetComponent<Animator> ().Play ("ArrowKbab3");
				GameObject.Find ("ArrowKbab3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num == 3) {
			temp.tag = "coffee1";
			if (PlayerPrefs.GetInt ("ArrowCoffee3") == 0) {
				GameObject.Find ("ArrowCoffee3").GetComponent<Animator> ().Play ("ArrowCoffee3");
				GameObject.Find ("ArrowCoffee3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num == 4) {
			temp.tag = "burger1";
		} else if (num == 5) {
			temp.tag = "colddrink";
			if (PlayerPrefs.GetInt ("ArrowColddrink3") == 0) {
				GameObject.Find ("ArrowColddrink3").GetComponent<Animator> ().Play ("ArrowColddrink3");
				GameObject.Find ("ArrowColddrink3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num == 6) {
			temp.tag = "pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza3") == 0) {
				GameObject.Find ("ArrowPizza3").GetComponent<Animator> ().Play ("ArrowPizza3");
				GameObject.Find ("ArrowPizza3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num == 7) {
			temp.tag = "fish1";
			if (PlayerPrefs.GetInt ("ArrowFish3") == 0) {
				GameObject.Find ("ArrowFish3").GetComponent<Animator> ().Play ("ArrowFish3");
				GameObject.Find ("ArrowFish3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num == 8) {
			temp.tag = "veg1";
			if (PlayerPrefs.GetInt ("ArrowVeg3") == 0) {
				GameObject.Find ("ArrowVeg3").GetComponent<Animator> ().Play ("ArrowVeg3");
				GameObject.Find ("ArrowVeg3").GetComponent<Animator> ().enabled = true;
			}
		}
		// A trigger collider plus a kinematic, gravity-free Rigidbody lets the clone raise trigger
		// events without physics moving it. Pop3Collider2 is then attached to the clone.
		temp.AddComponent<BoxCollider> ();
		temp.GetComponent<BoxCollider> ().isTrigger = true;
		temp.AddComponent<Rigidbody> ();
		temp.GetComponent<Rigidbody> ().useGravity = false;
		temp.GetComponent<Rigidbody> ().isKinematic = true;
		temp.AddComponent<Pop3Collider2> ();
		temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate {
		});
		Debug.Log (" Instantiate is  = " + temp.name);
		// The clone is fetched again by name and parented under this object's child at index 5,
		// then centred. GameObject.Find returns the first match, so the name must be unique in the
		// scene at that moment.
		GameObject.Find (temp.name).transform.parent = base.gameObject.transform.GetChild(5).transform;
		GameObject.Find (temp.name).transform.localPosition = new Vector3 (0f, 0f, 0f);
		// Kept so CharacterMove11 and CharacterMoveOut1 can toggle this item's collider on later
		// visits and exits.
		this.Temp = temp;
	}

	/// <summary>
	/// Builds a two-item order of two different kinds. num uses the same ranges as PopItemsShow,
	/// and num2 is redrawn until it differs from num. With SelectionNumber 1 only 1 and 2 exist, so
	/// num2 is whichever num did not take. With SelectionNumber 10, num2 comes from 1 to 6 only, so
	/// if num is 7 or 8 the first draw is always kept.
	/// </summary>
	public void PopItemsShow2()
	{
		this.round = false;
		int num = 0;
		if (GameManager.Instance.SelectionNumber == 1) {
			num = UnityEngine.Random.Range (1, 3);
		} else if (GameManager.Instance.SelectionNumber == 2) {
			num = UnityEngine.Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 3) {
			num = UnityEngine.Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 4) {
			num = UnityEngine.Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 5) {
			num = UnityEngine.Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			num = UnityEngine.Random.Range (1, 8);
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			num = UnityEngine.Random.Range (1, 9);
		} else if (GameManager.Instance.SelectionNumber == 10) {
			num = UnityEngine.Random.Range (1, 9);
		}
		// Each loop is a rejection draw that ends when a value unequal to num comes up. Every
		// branch's range holds at least two values, so a different value exists and the loop
		// stops.
		int num2 = 0;
		if (GameManager.Instance.SelectionNumber == 1) {
			for (num2 = UnityEngine.Random.Range (1, 3); num == num2; num2 = UnityEngine.Random.Range (1, 3)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 2) {
			for (num2 = UnityEngine.Random.Range (1, 4); num == num2; num2 = UnityEngine.Random.Range (1, 4)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 3) {
			for (num2 = UnityEngine.Random.Range (1, 4); num == num2; num2 = UnityEngine.Random.Range (1, 4)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 4) {
			for (num2 = UnityEngine.Random.Range (1, 5); num == num2; num2 = UnityEngine.Random.Range (1, 5)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 5) {
			for (num2 = UnityEngine.Random.Range (1, 5); num == num2; num2 = UnityEngine.Random.Range (1, 5)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			for (num2 = UnityEngine.Random.Range (1, 8); num == num2; num2 = UnityEngine.Random.Range (1, 8)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			for (num2 = UnityEngine.Random.Range (1, 9); num == num2; num2 = UnityEngine.Random.Range (1, 9)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 10) {
			for (num2 = UnityEngine.Random.Range (1, 7); num == num2; num2 = UnityEngine.Random.Range (1, 7)) {
			}
		}
		GameObject temp = UnityEngine.Object.Instantiate<GameObject>(GameObject.Find("PopItem" + num), new Vector3(0f, 0f, 0f), Quaternion.identity);
		temp.name = "CharacterItem2";
		if (num == 1) {
			temp.tag = "roti1"; 
		} else if (num == 2) {
			temp.tag = "kabab2";
			if (PlayerPrefs.GetInt ("ArrowKbab3") == 0) {
				GameObject.Find ("ArrowKbab3").GetComponent<Animator> ().Play ("ArrowKbab3");
				GameObject.Find ("ArrowKbab3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num == 3) {
			temp.tag = "coffee1";
			if (PlayerPrefs.GetInt ("ArrowCoffee3") == 0) {
				GameObject.Find ("ArrowCoffee3").GetComponent<Animator> ().Play ("ArrowCoffee3");
				GameObject.Find ("ArrowCoffee3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num == 4) {
			temp.tag = "burger1";
		} else if (num == 5) {
			temp.tag = "colddrink";
			if (PlayerPrefs.GetInt ("ArrowColddrink3") == 0) {
				GameObject.Find ("ArrowColddrink3").GetComponent<Animator> ().Play ("ArrowColddrink3");
				GameObject.Find ("ArrowColddrink3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num == 6) {
			temp.tag = "pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza3") == 0) {
				GameObject.Find ("ArrowPizza3").GetComponent<Animator> ().Play ("ArrowPizza3");
				GameObject.Find ("ArrowPizza3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num == 7) {
			temp.tag = "fish1";
			if (PlayerPrefs.GetInt ("ArrowFish3") == 0) {
				GameObject.Find ("ArrowFish3").GetComponent<Animator> ().Play ("ArrowFish3");
				GameObject.Find ("ArrowFish3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num == 8) {
			temp.tag = "veg1";
			if (PlayerPrefs.GetInt ("ArrowVeg3") == 0) {
				GameObject.Find ("ArrowVeg3").GetComponent<Animator> ().Play ("ArrowVeg3");
				GameObject.Find ("ArrowVeg3").GetComponent<Animator> ().enabled = true;
			}
		}
		temp.AddComponent<BoxCollider> ();
		temp.GetComponent<BoxCollider> ().isTrigger = true;
		temp.AddComponent<Rigidbody> ();
		temp.GetComponent<Rigidbody> ().useGravity = false;
		temp.GetComponent<Rigidbody> ().isKinematic = true;
		temp.AddComponent<Pop3Collider2> ();
		temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate {
		});
		Debug.Log (" Instantiate is  = " + temp.name);
		GameObject.Find (temp.name).transform.parent = base.gameObject.transform.GetChild(5).transform;
		// The pair sits at x = -0.2 and x = 0.2 under child 5. Both scales are then set directly
		// to 0.35 at the end of the method.
		GameObject.Find (temp.name).transform.localPosition = new Vector3 (-0.2f, 0f, 0f);
		// The distinct name CharacterItem22 makes the lookup by name below find this clone and not
		// the first one.
		GameObject temp2 = UnityEngine.Object.Instantiate<GameObject>(GameObject.Find("PopItem" + num2), new Vector3(0f, 0f, 0f), Quaternion.identity);
		temp2.name = "CharacterItem22";
		if (num2 == 1) {
			temp2.tag = "roti1"; 
		} else if (num2 == 2) {
			temp2.tag = "kabab2";
			if (PlayerPrefs.GetInt ("ArrowKbab3") == 0) {
				GameObject.Find ("ArrowKbab3").GetComponent<Animator> ().Play ("ArrowKbab3");
				GameObject.Find ("ArrowKbab3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num2 == 3) {
			temp2.tag = "coffee1";
			if (PlayerPrefs.GetInt ("ArrowCoffee3") == 0) {
				GameObject.Find ("ArrowCoffee3").GetComponent<Animator> ().Play ("ArrowCoffee3");
				GameObject.Find ("ArrowCoffee3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num2 == 4) {
			temp2.tag = "burger1";
		} else if (num2 == 5) {
			temp2.tag = "colddrink";
			if (PlayerPrefs.GetInt ("ArrowColddrink3") == 0) {
				GameObject.Find ("ArrowColddrink3").GetComponent<Animator> ().Play ("ArrowColddrink3");
				GameObject.Find ("ArrowColddrink3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num2 == 6) {
			temp2.tag = "pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza3") == 0) {
				GameObject.Find ("ArrowPizza3").GetComponent<Animator> ().Play ("ArrowPizza3");
				GameObject.Find ("ArrowPizza3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num2 == 7) {
			temp2.tag = "fish1";
			if (PlayerPrefs.GetInt ("ArrowFish3") == 0) {
				GameObject.Find ("ArrowFish3").GetComponent<Animator> ().Play ("ArrowFish3");
				GameObject.Find ("ArrowFish3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num2 == 8) {
			temp2.tag = "veg1";
			if (PlayerPrefs.GetInt ("ArrowVeg3") == 0) {
				GameObject.Find ("ArrowVeg3").GetComponent<Animator> ().Play ("ArrowVeg3");
				GameObject.Find ("ArrowVeg3").GetComponent<Animator> ().enabled = true;
			}
		}
		temp2.AddComponent<BoxCollider> ();
		temp2.GetComponent<BoxCollider> ().isTrigger = true;
		temp2.AddComponent<Rigidbody> ();
		temp2.GetComponent<Rigidbody> ().useGravity = false;
		temp2.GetComponent<Rigidbody> ().isKinematic = true;
		temp2.AddComponent<Pop3Collider2> ();
		temp2.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate {
		});
		Debug.Log (" Instantiate is  = " + temp2.name);
		GameObject.Find (temp2.name).transform.parent = base.gameObject.transform.GetChild(5).transform;
		GameObject.Find (temp2.name).transform.localPosition = new Vector3 (0.2f, 0f, 0f);
		temp.transform.localScale = new Vector3 (0.35f, 0.35f, 1f);
		temp2.transform.localScale = new Vector3 (0.35f, 0.35f, 1f);
		// Only the first two slots are written here; Temp3 is left as it was.
		this.Temp = temp;
		this.Temp2 = temp2;
	}

	/// <summary>
	/// Builds a three-item order of three different kinds. num is drawn first, then num2 is redrawn
	/// until it differs from num, then num3 is redrawn until it differs from both, all using the
	/// same ranges per SelectionNumber. Example at SelectionNumber 3 (values 1 to 3): num = 2 and
	/// num2 = 1 leave 3 as the only value num3 can settle on.
	/// </summary>
	public void PopItemsShow3()
	{
		this.round = false;
		int num = 0;
		if (GameManager.Instance.SelectionNumber == 1) {
			num = UnityEngine.Random.Range (1, 3);
		} else if (GameManager.Instance.SelectionNumber == 2) {
			num = UnityEngine.Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 3) {
			num = UnityEngine.Random.Range (1, 4);
		} else if (GameManager.Instance.SelectionNumber == 4) {
			num = UnityEngine.Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 5) {
			num = UnityEngine.Random.Range (1, 5);
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			num = UnityEngine.Random.Range (1, 8);
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			num = UnityEngine.Random.Range (1, 9);
		} else if (GameManager.Instance.SelectionNumber == 10) {
			num = UnityEngine.Random.Range (1, 9);
		}
		int num2 = 0;
		if (GameManager.Instance.SelectionNumber == 1) {
			for (num2 = UnityEngine.Random.Range (1, 3); num == num2; num2 = UnityEngine.Random.Range (1, 3)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 2) {
			for (num2 = UnityEngine.Random.Range (1, 4); num == num2; num2 = UnityEngine.Random.Range (1, 4)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 3) {
			for (num2 = UnityEngine.Random.Range (1, 4); num == num2; num2 = UnityEngine.Random.Range (1, 4)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 4) {
			for (num2 = UnityEngine.Random.Range (1, 5); num == num2; num2 = UnityEngine.Random.Range (1, 5)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 5) {
			for (num2 = UnityEngine.Random.Range (1, 5); num == num2; num2 = UnityEngine.Random.Range (1, 5)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			for (num2 = UnityEngine.Random.Range (1, 8); num == num2; num2 = UnityEngine.Random.Range (1, 8)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			for (num2 = UnityEngine.Random.Range (1, 9); num == num2; num2 = UnityEngine.Random.Range (1, 9)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 10) {
			for (num2 = UnityEngine.Random.Range (1, 9); num == num2; num2 = UnityEngine.Random.Range (1, 9)) {
			}
		}
		// SelectionNumber 1 draws num3 once with no check. Only 1 and 2 exist there and num and
		// num2 already hold both, so a rejection loop could never end; num3 therefore repeats one
		// of them.
		int num3 = 0;
		if (GameManager.Instance.SelectionNumber == 1) {
			num3 = UnityEngine.Random.Range (1, 3);
		} else if (GameManager.Instance.SelectionNumber == 2) {
			for (num3 = UnityEngine.Random.Range (1, 4); num3 == num || num3 == num2; num3 = UnityEngine.Random.Range (1, 4)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 3) {
			for (num3 = UnityEngine.Random.Range (1, 4); num3 == num || num3 == num2; num3 = UnityEngine.Random.Range (1, 4)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 4) {
			for (num3 = UnityEngine.Random.Range (1, 5); num3 == num || num3 == num2; num3 = UnityEngine.Random.Range (1, 5)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 5) {
			for (num3 = UnityEngine.Random.Range (1, 5); num3 == num || num3 == num2; num3 = UnityEngine.Random.Range (1, 5)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
			for (num3 = UnityEngine.Random.Range (1, 8); num3 == num || num3 == num2; num3 = UnityEngine.Random.Range (1, 8)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
			for (num3 = UnityEngine.Random.Range (1, 9); num3 == num || num3 == num2; num3 = UnityEngine.Random.Range (1, 9)) {
			}
		} else if (GameManager.Instance.SelectionNumber == 10) {
			for (num3 = UnityEngine.Random.Range (1, 9); num3 == num || num3 == num2; num3 = UnityEngine.Random.Range (1, 9)) {
			}
		}        
		GameObject temp = UnityEngine.Object.Instantiate<GameObject>(GameObject.Find("PopItem" + num), new Vector3(0f, 0f, 0f), Quaternion.identity);
		temp.name = "CharacterItem2";
		if (num == 1) {
			temp.tag = "roti1"; 
		} else if (num == 2) {
			temp.tag = "kabab2";
			if (PlayerPrefs.GetInt ("ArrowKbab3") == 0) {
				GameObject.Find ("ArrowKbab3").GetComponent<Animator> ().Play ("ArrowKbab3");
				GameObject.Find ("ArrowKbab3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num == 3) {
			temp.tag = "coffee1";
			if (PlayerPrefs.GetInt ("ArrowCoffee3") == 0) {
				GameObject.Find ("ArrowCoffee3").GetComponent<Animator> ().Play ("ArrowCoffee3");
				GameObject.Find ("ArrowCoffee3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num == 4) {
			temp.tag = "burger1";
		} else if (num == 5) {
			temp.tag = "colddrink";
			if (PlayerPrefs.GetInt ("ArrowColddrink3") == 0) {
				GameObject.Find ("ArrowColddrink3").GetComponent<Animator> ().Play ("ArrowColddrink3");
				GameObject.Find ("ArrowColddrink3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num == 6) {
			temp.tag = "pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza3") == 0) {
				GameObject.Find ("ArrowPizza3").GetComponent<Animator> ().Play ("ArrowPizza3");
				GameObject.Find ("ArrowPizza3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num == 7) {
			temp.tag = "fish1";
			if (PlayerPrefs.GetInt ("ArrowFish3") == 0) {
				GameObject.Find ("ArrowFish3").GetComponent<Animator> ().Play ("ArrowFish3");
				GameObject.Find ("ArrowFish3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num == 8) {
			temp.tag = "veg1";
			if (PlayerPrefs.GetInt ("ArrowVeg3") == 0) {
				GameObject.Find ("ArrowVeg3").GetComponent<Animator> ().Play ("ArrowVeg3");
				GameObject.Find ("ArrowVeg3").GetComponent<Animator> ().enabled = true;
			}
		}
		temp.AddComponent<BoxCollider> ();
		temp.GetComponent<BoxCollider> ().isTrigger = true;
		temp.AddComponent<Rigidbody> ();
		temp.GetComponent<Rigidbody> ().useGravity = false;
		temp.GetComponent<Rigidbody> ().isKinematic = true;
		temp.AddComponent<Pop3Collider2> ();
		temp.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate {
		});
		Debug.Log (" Instantiate is  = " + temp.name);
		GameObject.Find (temp.name).transform.parent = base.gameObject.transform.GetChild(5).transform;
		// The three items sit at x = -0.25, 0 and 0.25. All three are set to scale 0.28 at the
		// end, below the 0.35 used for a pair.
		GameObject.Find (temp.name).transform.localPosition = new Vector3 (-0.25f, 0f, 0f);
		GameObject temp2 = UnityEngine.Object.Instantiate<GameObject>(GameObject.Find("PopItem" + num2), new Vector3(0f, 0f, 0f), Quaternion.identity);
		temp2.name = "CharacterItem22";
		if (num2 == 1) {
			temp2.tag = "roti1"; 
		} else if (num2 == 2) {
			temp2.tag = "kabab2";
			if (PlayerPrefs.GetInt ("ArrowKbab3") == 0) {
				GameObject.Find ("ArrowKbab3").GetComponent<Animator> ().Play ("ArrowKbab3");
				GameObject.Find ("ArrowKbab3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num2 == 3) {
			temp2.tag = "coffee1";
			if (PlayerPrefs.GetInt ("ArrowCoffee3") == 0) {
				GameObject.Find ("ArrowCoffee3").GetComponent<Animator> ().Play ("ArrowCoffee3");
				GameObject.Find ("ArrowCoffee3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num2 == 4) {
			temp2.tag = "burger1";
		} else if (num2 == 5) {
			temp2.tag = "colddrink";
			if (PlayerPrefs.GetInt ("ArrowColddrink3") == 0) {
				GameObject.Find ("ArrowColddrink3").GetComponent<Animator> ().Play ("ArrowColddrink3");
				GameObject.Find ("ArrowColddrink3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num2 == 6) {
			temp2.tag = "pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza3") == 0) {
				GameObject.Find ("ArrowPizza3").GetComponent<Animator> ().Play ("ArrowPizza3");
				GameObject.Find ("ArrowPizza3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num2 == 7) {
			temp2.tag = "fish1";
			if (PlayerPrefs.GetInt ("ArrowFish3") == 0) {
				GameObject.Find ("ArrowFish3").GetComponent<Animator> ().Play ("ArrowFish3");
				GameObject.Find ("ArrowFish3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num2 == 8) {
			temp2.tag = "veg1";
			if (PlayerPrefs.GetInt ("ArrowVeg3") == 0) {
				GameObject.Find ("ArrowVeg3").GetComponent<Animator> ().Play ("ArrowVeg3");
				GameObject.Find ("ArrowVeg3").GetComponent<Animator> ().enabled = true;
			}
		}
		temp2.AddComponent<BoxCollider> ();
		temp2.GetComponent<BoxCollider> ().isTrigger = true;
		temp2.AddComponent<Rigidbody> ();
		temp2.GetComponent<Rigidbody> ().useGravity = false;
		temp2.GetComponent<Rigidbody> ().isKinematic = true;
		temp2.AddComponent<Pop3Collider2> ();
		Debug.Log (" Instantiate is  = " + temp2.name);
		GameObject.Find (temp2.name).transform.parent = base.gameObject.transform.GetChild(5).transform;
		GameObject.Find (temp2.name).transform.localPosition = new Vector3 (0f, 0f, 0f);
		// The name CharacterItem222 gives each of the three lookups by name its own object.
		GameObject temp3 = UnityEngine.Object.Instantiate<GameObject>(GameObject.Find("PopItem" + num3), new Vector3(0f, 0f, 0f), Quaternion.identity);
		temp3.name = "CharacterItem222";
		if (num3 == 1) {
			temp3.tag = "roti1"; 
		} else if (num3 == 2) {
			temp3.tag = "kabab2";
			if (PlayerPrefs.GetInt ("ArrowKbab3") == 0) {
				GameObject.Find ("ArrowKbab3").GetComponent<Animator> ().Play ("ArrowKbab3");
				GameObject.Find ("ArrowKbab3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num3 == 3) {
			temp3.tag = "coffee1";
			if (PlayerPrefs.GetInt ("ArrowCoffee3") == 0) {
				GameObject.Find ("ArrowCoffee3").GetComponent<Animator> ().Play ("ArrowCoffee3");
				GameObject.Find ("ArrowCoffee3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num3 == 4) {
			temp3.tag = "burger1";
		} else if (num3 == 5) {
			temp3.tag = "colddrink";
			if (PlayerPrefs.GetInt ("ArrowColddrink3") == 0) {
				GameObject.Find ("ArrowColddrink3").GetComponent<Animator> ().Play ("ArrowColddrink3");
				GameObject.Find ("ArrowColddrink3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num3 == 6) {
			temp3.tag = "pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza3") == 0) {
				GameObject.Find ("ArrowPizza3").GetComponent<Animator> ().Play ("ArrowPizza3");
				GameObject.Find ("ArrowPizza3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num3 == 7) {
			temp3.tag = "fish1";
			if (PlayerPrefs.GetInt ("ArrowFish3") == 0) {
				GameObject.Find ("ArrowFish3").GetComponent<Animator> ().Play ("ArrowFish3");
				GameObject.Find ("ArrowFish3").GetComponent<Animator> ().enabled = true;
			}
		} else if (num3 == 8) {
			temp3.tag = "veg1";
			if (PlayerPrefs.GetInt ("ArrowVeg3") == 0) {
				GameObject.Find ("ArrowVeg3").GetComponent<Animator> ().Play ("ArrowVeg3");
				GameObject.Find ("ArrowVeg3").GetComponent<Animator> ().enabled = true;
			}
		}
		temp3.AddComponent<BoxCollider> ();
		temp3.GetComponent<BoxCollider> ().isTrigger = true;
		temp3.AddComponent<Rigidbody> ();
		temp3.GetComponent<Rigidbody> ().useGravity = false;
		temp3.GetComponent<Rigidbody> ().isKinematic = true;
		temp3.AddComponent<Pop3Collider2> ();
		temp3.transform.DOScale (new Vector3 (0.33f, 0.34f, 1f), 0f).OnComplete (delegate {
		});
		Debug.Log (" Instantiate is  = " + temp3.name);
		GameObject.Find (temp3.name).transform.parent = base.gameObject.transform.GetChild(5).transform;
		GameObject.Find (temp3.name).transform.localPosition = new Vector3 (0.25f, 0f, 0f);
		temp.transform.localScale = new Vector3 (0.28f, 0.28f, 1f);
		temp2.transform.localScale = new Vector3 (0.28f, 0.28f, 1f);
		temp3.transform.localScale = new Vector3 (0.28f, 0.28f, 1f);
		this.Temp = temp;
		this.Temp2 = temp2;
		this.Temp3 = temp3;
	}

	/// <summary>
	/// Marks the order as served. The isOk2 guard makes a call do nothing before the order is
	/// shown, after a timeout, or when repeated. Clearing isOk2 also stops Update's timer, and
	/// setting OrderDone to false keeps CharacterMoveOut1 from counting a failure or rescheduling.
	/// </summary>
	public void After_Pop_Collide(){
		if (!isOk2) {
			return;
		}
		this.isOk2 = false;
		this.OrderDone = false;
		GameManager.Instance.SuccessCharacter++;
		GameManager.Instance.CounterBandy++;
		// Child 7 of Character2 is made visible and clickable through its collider and tk2dButton,
		// then detached. Detaching keeps its world position, so it stays put while the character
		// jumps away. Afterwards the later children shift down one index, so GetChild(7) then
		// refers to a different object.
		GameObject.Find("Character2").transform.GetChild(7).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("Character2").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Character2").transform.GetChild(7).GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Character2").transform.GetChild(7).transform.parent = null;
		// The 0.01-second Invoke runs the exit on a later frame rather than inside this call.
		base.Invoke("CharacterMoveOut1", 0.01f);
	}
	/// <summary>
	/// Adds 5 to the sorting order of Character2's first six children, so an order of 3 becomes 8
	/// and those sprites draw above others they were behind. SortOrderDown subtracts the same 5.
	/// </summary>
	public void SortOrderUp(){
		GameObject.Find ("Character2").transform.GetChild (0).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find ("Character2").transform.GetChild (0).GetComponent<SpriteRenderer>().sortingOrder +5;
		GameObject.Find ("Character2").transform.GetChild (1).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find ("Character2").transform.GetChild (1).GetComponent<SpriteRenderer>().sortingOrder +5;
		GameObject.Find ("Character2").transform.GetChild (2).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find ("Character2").transform.GetChild (2).GetComponent<SpriteRenderer>().sortingOrder +5;
		GameObject.Find ("Character2").transform.GetChild (3).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find ("Character2").transform.GetChild (3).GetComponent<SpriteRenderer>().sortingOrder +5;
		GameObject.Find ("Character2").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character2").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder + 5;
		GameObject.Find ("Character2").transform.GetChild (5).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find ("Character2").transform.GetChild (5).GetComponent<SpriteRenderer>().sortingOrder +5;
	}
	public void SortOrderDown(){
		GameObject.Find ("Character2").transform.GetChild (0).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find ("Character2").transform.GetChild (0).GetComponent<SpriteRenderer>().sortingOrder -5;
		GameObject.Find ("Character2").transform.GetChild (1).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find ("Character2").transform.GetChild (1).GetComponent<SpriteRenderer>().sortingOrder -5;
		GameObject.Find ("Character2").transform.GetChild (2).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find ("Character2").transform.GetChild (2).GetComponent<SpriteRenderer>().sortingOrder -5;
		GameObject.Find ("Character2").transform.GetChild (3).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find ("Character2").transform.GetChild (3).GetComponent<SpriteRenderer>().sortingOrder -5;
		GameObject.Find ("Character2").transform.GetChild (4).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find ("Character2").transform.GetChild (4).GetComponent<SpriteRenderer>().sortingOrder -5;
		GameObject.Find ("Character2").transform.GetChild (5).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find ("Character2").transform.GetChild (5).GetComponent<SpriteRenderer>().sortingOrder -5;
	}

	/// <summary>
	/// While the character waits, the timer bar's clip width grows each frame and drives the mood
	/// changes. The growth per second depends on ItemInPopUp2: 0.06 for one item, 0.04 for two,
	/// 0.034 for three. Starting from 0, the bar passes 1 after about 16.7, 25 and 29.4 seconds.
	/// Any other ItemInPopUp2 value leaves the width unchanged, so no timeout occurs.
	/// </summary>
	private void Update(){
		if (this.isOk2) {
			if (GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect.width <= 1f) {
				// Past half width, child 2 is hidden and child 3 shown, with the "MaleHmm" sound.
				// For a one-item order that happens at about 8.3 seconds.
				if (GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect.width > 0.5f && this.isSad) {
					this.isSad = false;
					base.gameObject.transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					base.gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
					GameObject.Find ("MaleHmm").GetComponent<AudioSource> ().Play ();
					Debug.Log (" Character 2 in  Sad  Mood ");
				}
				// Past 0.95 width, child 3 gives way to child 4, with the "Breath" sound; for a
				// two-item order that is at 23.75 seconds. This check runs after the half-width
				// one, so the first swap has already happened by then.
				if (GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect.width > 0.95f && this.isAngry) {
					this.isAngry = false;
					base.gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					base.gameObject.transform.GetChild (4).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
					GameObject.Find ("Breath").GetComponent<AudioSource> ().Play ();
					Debug.Log (" Character 2 in  Angry  Mood ");
				}
				if (GameManager.Instance.ItemInPopUp2 == 1) {
					// A new Rect is assigned with only the width changed; x and y stay 0 and
					// height stays 1. Multiplying by Time.deltaTime makes the growth a rate per
					// second, independent of frame rate.
					GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0f, 0f, GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.06f * Time.deltaTime, 1f);
				} else if (GameManager.Instance.ItemInPopUp2 == 2) {
					GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0f, 0f, GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.04f * Time.deltaTime, 1f);
				} else if (GameManager.Instance.ItemInPopUp2 == 3) {
					GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0f, 0f, GameObject.Find ("timer2").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.034f * Time.deltaTime, 1f);
				}
			}
			else {
				// Once the width passes 1 the wait times out. Clearing isOk2 first stops both this
				// branch and After_Pop_Collide from starting a second exit. OrderDone is still
				// true here, so CharacterMoveOut1 counts a failure.
				this.isOk2 = false;
				base.Invoke ("CharacterMoveOut1", 0.01f);
			}
		}
	}
}
