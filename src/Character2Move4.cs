/*
 * Runs one customer's visit. Forty-five seconds after start, the object named Character4 hops to
 * position4 and the PopUp4 bubble grows. On the first visit, one to three randomly chosen food
 * items are then cloned from PopItem templates into this object's child at index 5; their count
 * and variety widen with GameManager.Instance.SelectionNumber. While isOk4 is true, Update fills
 * the timer4 clip rect at a rate set by the item count and swaps the face sprites at half and
 * near-full. A visit ends through After_Pop_Collide, which counts a success, or when the timer
 * passes full width, which counts a failure in CharacterMoveOut1 and schedules the next visit.
 * SortOrderUp and SortOrderDown are each called once per visit, so the sprite layers return to
 * their starting order.
 */
using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Most scene objects are located on every use with GameObject.Find by name. Find returns only
/// active objects, so Character4, PopUp4, timer4, the PopItem templates, the arrow hints and the
/// sound objects must be active whenever these methods run.
/// </summary>
public class Character2Move4 : MonoBehaviour
{
	/// <summary>
	/// Default slot offsets. These fields are public and serialized, so values set in the Inspector
	/// replace these defaults. Of the six, position4 alone is read in this class, as the arrival
	/// point in CharacterMove11.
	/// </summary>
	public Vector3 position1 = new Vector3(-2.33f, 0f, 0f);
    public Vector3 position2 = new Vector3(-1.33f, 0f, 0f);
    public Vector3 position3 = new Vector3(-0.33f, 0f, 0f);
    public Vector3 position4 = new Vector3(0.33f, 0f, 0f);
    public Vector3 position5 = new Vector3(1.33f, 0f, 0f);
    public Vector3 position6 = new Vector3(2.33f, 0f, 0f);

    public Vector3[] PositionArray;

    /// <summary>
    /// True while an order is open: set once the items are shown and cleared on success or timeout.
    /// It gates both the Update timer and After_Pop_Collide, so a visit can be ended only once.
    /// </summary>
    private bool isOk4;

    /// <summary>
    /// One-shot flag for the sad face in Update. It is cleared when the face changes and set back
    /// to true only when a visit ends with OrderDone still true.
    /// </summary>
    private bool isSad;

    /// <summary>
    /// One-shot flag for the angry face, with the same lifetime as isSad.
    /// </summary>
    private bool isAngry;

    /// <summary>
    /// True only until the first order is spawned. Every PopItemsShow variant clears it, so later
    /// arrivals take the branch in CharacterMove11 that re-enables the existing clones' colliders
    /// instead of spawning new ones.
    /// </summary>
    private bool round;

    /// <summary>
    /// Set true in Start and cleared only by After_Pop_Collide. CharacterMoveOut1 reads it to tell
    /// a timeout exit, which counts a failure and schedules another visit, from a served exit.
    /// </summary>
    private bool OrderDone;

    /// <summary>
    /// Clones of the current order's items. Temp is set by all three spawn methods, Temp2 by
    /// PopItemsShow2 and PopItemsShow3, and Temp3 by PopItemsShow3 only. The exit and re-arrival
    /// code test each one with Unity's object truth check, which is false for unassigned or
    /// destroyed objects.
    /// </summary>
    public GameObject Temp;

    public GameObject Temp2;

    public GameObject Temp3;

    /// <summary>
    /// Arms the flags for the first visit and schedules it.
    /// </summary>
    private void Start()
	{
		isOk4 = false;
		// Both mood flags start armed, so the first visit can show the sad and angry faces.
		isSad = true;
		isAngry = true;
		round = true;
		OrderDone = true;
		// Invoke finds the method by its name string, so renaming CharacterMove11 means updating
		// this string too.
		Invoke("CharacterMove11", 45f);
	}

	/// <summary>
	/// Starts a visit: hop in, open the bubble, spawn or re-enable the order, then open the timer.
	/// Each step waits on the previous tween's OnComplete, so isOk4 turns true about 6.5 s after
	/// the call (6 s jump plus 0.5 s scale).
	/// </summary>
	public void CharacterMove11()
	{

        // Jumps to position4 with height 0.125, in five hops over six seconds.
        GameObject.Find("Character4").transform.DOJump(position4, 0.125f, 5, 6f).OnComplete(delegate
        {
            // The bubble grows to full size in half a second from the zero scale that
            // CharacterMoveOut1 leaves it at.
            GameObject.Find("PopUp4").transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f).OnComplete(delegate
            {
                if (round)
                {
                    // Order size by SelectionNumber: 1 gives one item, 2 to 4 give one or two, 5
                    // and 6 give one to three, 7 and 8 give two or three, and 9 and 10 always give
                    // three. Random.Range with int bounds excludes the maximum, so Range(1, 2)
                    // returns 1 and Range(1, 3) returns 1 or 2.
                    if (GameManager.Instance.SelectionNumber == 1)
                    {
                        int num = UnityEngine.Random.Range(1, 2);

                        // ItemInPopUp4 holds the item count. Update reads it to choose how fast
                        // the timer fills, more slowly for larger orders.
                        GameManager.Instance.ItemInPopUp4 = num;

                        if (num == 1)
                        {
                            PopItemsShow();
                        }
                        else if (num == 2)
                        {
                            PopItemsShow2();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
                    {
                        int num2 = UnityEngine.Random.Range(1, 3);

                        GameManager.Instance.ItemInPopUp4 = num2;

                        if (num2 == 1)
                        {
                            PopItemsShow();
                        }
                        else if (num2 == 2)
                        {
                            PopItemsShow2();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
                    {
                        // Range(1, 4) gives 1, 2 or 3, one chance in three each.
                        int num3 = UnityEngine.Random.Range(1, 4);

                        GameManager.Instance.ItemInPopUp4 = num3;

                        if (num3 == 1)
                        {
                            PopItemsShow();
                        }
                        else if (num3 == 2)
                        {
                            PopItemsShow2();
                        }
                        else if (num3 == 3)
                        {
                            PopItemsShow3();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
                    {
                        // Range(2, 4) gives 2 or 3, so levels 7 and 8 never get a single-item
                        // order.
                        int num4 = UnityEngine.Random.Range(2, 4);

                        GameManager.Instance.ItemInPopUp4 = num4;

                        if (num4 == 2)
                        {
                            PopItemsShow2();
                        }
                        else if (num4 == 3)
                        {
                            PopItemsShow3();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
                    {
                        // Levels 9 and 10 skip the draw and always get three items.
                        GameManager.Instance.ItemInPopUp4 = 3;

                        PopItemsShow3();
                    }
                }
                else
                {
                    // Later visits reuse the first order's clones, which CharacterMoveOut1 left in
                    // place with their colliders off. Turning the colliders back on makes them
                    // active again. ItemInPopUp4 keeps the count from the first visit, so the
                    // timer rate stays the same.
                    if (Temp)
                    {
                        Temp.GetComponent<BoxCollider>().enabled = true;
                    }

                    if (Temp2)
                    {
                        Temp2.GetComponent<BoxCollider>().enabled = true;
                    }

                    if (Temp3)
                    {
                        Temp3.GetComponent<BoxCollider>().enabled = true;
                    }
                }

                // Opens the order. Update starts filling the timer, and After_Pop_Collide will now
                // accept a call.
                isOk4 = true;

                // Lifts the character's six sprites by 5 sorting orders for the visit; the exit
                // lowers them by the same amount.
                SortOrderUp();
            });
        });
    }

	/// <summary>
	/// Ends a visit on both paths: success through After_Pop_Collide and timeout through Update. It
	/// hides the hint arrows, closes the bubble, disables and resizes the clones, walks the
	/// character off to x = 6, then moves it to x = -6 for the next entry.
	/// </summary>
	public void CharacterMoveOut1()
	{

        // Zeroed on every exit, whichever path called this method.
        GameManager.Instance.ItemCollideCount4 = 0;

        // Each hint arrow whose PlayerPrefs flag reads 0 is stopped and made fully transparent.
        // PlayerPrefs.GetInt returns 0 for a missing key, so these arrows are hidden here until
        // that key holds another value. The spawn methods start the same arrows under the same
        // condition, so this undoes them.
        if (PlayerPrefs.GetInt("ArrowKbab2") == 0)
		{
			GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}

		if (PlayerPrefs.GetInt("ArrowFish2") == 0)
		{
			GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}

		if (PlayerPrefs.GetInt("ArrowVeg2") == 0)
		{
			GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}

		if (PlayerPrefs.GetInt("ArrowPizza2") == 0)
		{
			GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowPizza1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}

		if (PlayerPrefs.GetInt("ArrowCoffee2") == 0)
		{
			GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}

		if (PlayerPrefs.GetInt("ArrowColddrink2") == 0)
		{
			GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}

		// Must balance the SortOrderUp done on arrival. Calling one without the other leaves the
		// sprites 5 orders off for every later visit.
		SortOrderDown();

        // Everything below waits for the bubble to finish shrinking, which takes 0.5 s.
        GameObject.Find("PopUp4").transform.DOScale(new Vector3(0f, 0f, 0f), 0.5f).OnComplete(delegate
        {
            if (Temp)
            {
                // The collider goes off so the clone cannot be touched while the character is
                // away; CharacterMove11 turns it back on. The clone itself is kept, not destroyed.
                Temp.GetComponent<BoxCollider>().enabled = false;
                // Resets the scale to 0.33 × 0.34 over 0.1 s, replacing the 0.35 or 0.28 used in
                // two- and three-item layouts.
                Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.1f).OnComplete(delegate
                {
                });
            }

            if (Temp2)
            {
                Temp2.GetComponent<BoxCollider>().enabled = false;
                Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.1f).OnComplete(delegate
                {
                });
            }

            if (Temp3)
            {
                Temp3.GetComponent<BoxCollider>().enabled = false;
                Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.1f).OnComplete(delegate
                {
                });
            }

            // Walks off to x = 6 in eight hops over five seconds.
            GameObject.Find("Character4").transform.DOJump(new Vector3(6f, 0f, 0f), 0.125f, 8, 5f).OnComplete(delegate
            {
                // Moves the character to x = -6 so the next DOJump to position4 enters from the
                // other side.
                GameObject.Find("Character4").transform.localPosition = new Vector3(-6f, 0f, 0f);
                // A clip width of 0 empties the timer bar, so the next visit's countdown starts
                // from zero.
                GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, 0f, 1f);

                // Only a timeout exit reaches this point with OrderDone still true. A served exit
                // has already cleared it, so no failure is counted and no new visit is scheduled.
                if (OrderDone)
                {
                    GameManager.Instance.FailCharacter++;
                    GameManager.Instance.CounterBandy++;

                    // Restores the neutral face (child 2) and hides the sad (3) and angry (4)
                    // faces, reversing the swaps made in Update.
                    gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                    gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    // Re-arms the mood one-shots for the next visit.
                    isAngry = true;
                    isSad = true;
                    // The next visit comes 60 s after the character has left the screen: 0.5 + 5 +
                    // 60 = about 65.5 s after this method was called.
                    Invoke("CharacterMove11", 60f);
                }
            });
        });
    }

	/// <summary>
	/// Builds a one-item order. It picks an item index, clones the matching scene template
	/// PopItemN, tags the clone, starts its hint arrow if needed, makes it a trigger, and parents
	/// it at the centre of this object's child at index 5.
	/// </summary>
	public void PopItemsShow()
	{
		// Clearing round means every later arrival reuses this clone.
		round = false;
		int num = 0;

		// The item pool grows with SelectionNumber; upper bounds are exclusive. Level 1 gives
		// items 1–2, levels 2–3 give 1–3, levels 4–5 give 1–4, levels 6–7 give 1–7 and levels 8–10
		// give 1–8. For example, level 6 calls Range(1, 8) and can pick any of seven items.
		if (GameManager.Instance.SelectionNumber == 1)
		{
			num = UnityEngine.Random.Range(1, 3);
		}
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            num = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            num = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            num = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            num = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            num = UnityEngine.Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            num = UnityEngine.Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            num = UnityEngine.Random.Range(1, 9);
        }

        // Clones an active scene object by name, so each template from PopItem1 to PopItem8 that
        // the pool can reach must exist and be active. The clone starts at the world origin and is
        // placed after parenting.
        Temp = UnityEngine.Object.Instantiate(GameObject.Find("PopItem" + num), new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);

        // This fixed name is used below to find the clone again. The two- and three-item methods
        // name their extra clones CharacterItem44 and CharacterItem444.
        Temp.name = "CharacterItem4";

        // Tag by index: 1 roti1, 2 kabab2, 3 coffee1, 4 burger1, 5 colddrink, 6 pizza1, 7 fish1, 8
        // veg1. Each tag must be defined in the project's tag list, or assigning it throws. Items
        // 1 and 4 have no hint arrow; the others start their arrow animation while the matching
        // PlayerPrefs flag is 0.
        if (num == 1)
        {
            Temp.tag = "roti1";
        }
        else if (num == 2)
        {
            Temp.tag = "kabab2";

            if (PlayerPrefs.GetInt("ArrowKbab2") == 0)
            {
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab2");
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num == 3)
        {
            Temp.tag = "coffee1";

            if (PlayerPrefs.GetInt("ArrowCoffee2") == 0)
            {
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee2");
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num == 4)
        {
            Temp.tag = "burger1";
        }
        else if (num == 5)
        {
            Temp.tag = "colddrink";

            if (PlayerPrefs.GetInt("ArrowColddrink2") == 0)
            {
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink2");
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num == 6)
        {
            Temp.tag = "pizza1";

            if (PlayerPrefs.GetInt("ArrowPizza2") == 0)
            {
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza2");
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num == 7)
        {
            Temp.tag = "fish1";

            if (PlayerPrefs.GetInt("ArrowFish2") == 0)
            {
                GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish2");
                GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num == 8)
        {
            Temp.tag = "veg1";

            if (PlayerPrefs.GetInt("ArrowVeg2") == 0)
            {
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg2");
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
            }
        }

        // A trigger collider reports contacts only when one side has a Rigidbody. Making it
        // kinematic with gravity off keeps the clone fixed in place while still producing trigger
        // events.
        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        // Every clone in this character's orders gets this same component.
        Temp.AddComponent<Pop2Collider4>();

        // A zero-duration scale tween sets the item size to 0.33 × 0.34.
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(delegate
        {
        });

        Debug.Log(" Instantiate is  = " + Temp.name);

        // Parenting to child 5 and then zeroing localPosition centres the item on that child, so
        // it moves with the character.
        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
    }

	/// <summary>
	/// Builds a two-item order. The first index uses the same pool as PopItemsShow; the second is
	/// redrawn until it differs, so the two items are never the same. The clones sit at local x
	/// -0.2 and 0.2 under child 5 and are then scaled to 0.35.
	/// </summary>
	public void PopItemsShow2()
	{
		round = false;
		int num = 0;

        if (GameManager.Instance.SelectionNumber == 1)
        {
            num = UnityEngine.Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            num = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            num = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            num = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            num = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            num = UnityEngine.Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            num = UnityEngine.Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            num = UnityEngine.Random.Range(1, 9);
        }

        // Redraws until the two indices differ. At level 1 the pool is {1, 2}, so num2 ends as the
        // other value. With a pool of n, each draw succeeds with chance (n-1)/n: for level 4, that
        // is 3/4.
        int num2 = 0;

		if (GameManager.Instance.SelectionNumber == 1)
        {
            num2 = UnityEngine.Random.Range(1, 3);

            while (num == num2)
            {
                num2 = UnityEngine.Random.Range(1, 3);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            num2 = UnityEngine.Random.Range(1, 4);

            while (num == num2)
            {
                num2 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            num2 = UnityEngine.Random.Range(1, 4);

            while (num == num2)
            {
                num2 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            num2 = UnityEngine.Random.Range(1, 5);

            while (num == num2)
            {
                num2 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            num2 = UnityEngine.Random.Range(1, 5);

            while (num == num2)
            {
                num2 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            num2 = UnityEngine.Random.Range(1, 8);

            while (num == num2)
            {
                num2 = UnityEngine.Random.Range(1, 8);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            num2 = UnityEngine.Random.Range(1, 9);

            while (num == num2)
            {
                num2 = UnityEngine.Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            num2 = UnityEngine.Random.Range(1, 9);

            while (num == num2)
            {
                num2 = UnityEngine.Random.Range(1, 9);
            }
        }

        // Both clones spawn at the origin before being reparented and placed.
        Vector3 position = new Vector3(0f, 0f, 0f);

        Temp = Instantiate(GameObject.Find("PopItem" + num), position, Quaternion.identity);

        Temp.name = "CharacterItem4";

        if (num == 1)
        {
            Temp.tag = "roti1";
        }
        else if (num == 2)
        {
            Temp.tag = "kabab2";

            if (PlayerPrefs.GetInt("ArrowKbab2") == 0)
            {
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab2");
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num == 3)
        {
            Temp.tag = "coffee1";

            if (PlayerPrefs.GetInt("ArrowCoffee2") == 0)
            {
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee2");
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num == 4)
        {
            Temp.tag = "burger1";
        }
        else if (num == 5)
        {
            Temp.tag = "colddrink";

            if (PlayerPrefs.GetInt("ArrowColddrink2") == 0)
            {
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink2");
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num == 6)
        {
            Temp.tag = "pizza1";

            if (PlayerPrefs.GetInt("ArrowPizza2") == 0)
            {
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza2");
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num == 7)
        {
            Temp.tag = "fish1";

            if (PlayerPrefs.GetInt("ArrowFish2") == 0)
            {
                GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish2");
                GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num == 8)
        {
            Temp.tag = "veg1";

            if (PlayerPrefs.GetInt("ArrowVeg2") == 0)
            {
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg2");
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
            }
        }

        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<Pop2Collider4>();

        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(delegate
        {
        });

        Debug.Log(" Instantiate is  = " + Temp.name);

        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Left slot of the pair.
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.2f, 0f, 0f);

        Temp2 = Instantiate(GameObject.Find("PopItem" + num2), position, Quaternion.identity);

        // A separate name makes the Find below return this clone, not the first one.
        Temp2.name = "CharacterItem44";

        if (num2 == 1)
        {
            Temp2.tag = "roti1";
        }
        else if (num2 == 2)
        {
            Temp2.tag = "kabab2";

            if (PlayerPrefs.GetInt("ArrowKbab2") == 0)
            {
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab2");
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num2 == 3)
        {
            Temp2.tag = "coffee1";

            if (PlayerPrefs.GetInt("ArrowCoffee2") == 0)
            {
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee2");
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num2 == 4)
        {
            Temp2.tag = "burger1";
        }
        else if (num2 == 5)
        {
            Temp2.tag = "colddrink";

            if (PlayerPrefs.GetInt("ArrowColddrink2") == 0)
            {
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink2");
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num2 == 6)
        {
            Temp2.tag = "pizza1";

            if (PlayerPrefs.GetInt("ArrowPizza2") == 0)
            {
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza2");
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num2 == 7)
        {
            Temp2.tag = "fish1";

            if (PlayerPrefs.GetInt("ArrowFish2") == 0)
            {
                GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish2");
                GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num2 == 8)
        {
            Temp2.tag = "veg1";

            if (PlayerPrefs.GetInt("ArrowVeg2") == 0)
            {
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg2");
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
            }
        }

        Temp2.AddComponent<BoxCollider>();
        Temp2.GetComponent<BoxCollider>().isTrigger = true;
        Temp2.AddComponent<Rigidbody>();
        Temp2.GetComponent<Rigidbody>().useGravity = false;
        Temp2.GetComponent<Rigidbody>().isKinematic = true;
        Temp2.AddComponent<Pop2Collider4>();

        Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(delegate
        {
        });

        Debug.Log(" Instantiate is  = " + Temp2.name);

        GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Right slot of the pair, 0.4 units from the left one.
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.2f, 0f, 0f);

        // Two-item orders use a uniform 0.35 scale; PopItemsShow3 uses 0.28 to fit three items.
        Temp.transform.localScale = new Vector3(0.35f, 0.35f, 1f);
        Temp2.transform.localScale = new Vector3(0.35f, 0.35f, 1f);
    }

    /// <summary>
    /// Builds a three-item order with distinct items. num is drawn as in PopItemsShow, num2 is
    /// redrawn until it differs from num, and num3 is redrawn until it differs from both. The
    /// clones go to local x -0.25, 0 and 0.25 under child 5 and are scaled to 0.28.
    /// </summary>
    public void PopItemsShow3()
	{
		round = false;
		int num = 0;

        if (GameManager.Instance.SelectionNumber == 1)
        {
            num = UnityEngine.Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            num = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            num = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            num = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            num = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            num = UnityEngine.Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            num = UnityEngine.Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            num = UnityEngine.Random.Range(1, 9);
        }

        int num2 = 0;

        if (GameManager.Instance.SelectionNumber == 1)
        {
            num2 = UnityEngine.Random.Range(1, 3);

            while (num == num2)
            {
                num2 = UnityEngine.Random.Range(1, 3);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            num2 = UnityEngine.Random.Range(1, 4);

            while (num == num2)
            {
                num2 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            num2 = UnityEngine.Random.Range(1, 4);

            while (num == num2)
            {
                num2 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            num2 = UnityEngine.Random.Range(1, 5);

            while (num == num2)
            {
                num2 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            num2 = UnityEngine.Random.Range(1, 5);

            while (num == num2)
            {
                num2 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            num2 = UnityEngine.Random.Range(1, 8);

            while (num == num2)
            {
                num2 = UnityEngine.Random.Range(1, 8);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            num2 = UnityEngine.Random.Range(1, 9);

            while (num == num2)
            {
                num2 = UnityEngine.Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            num2 = UnityEngine.Random.Range(1, 9);

            while (num == num2)
            {
                num2 = UnityEngine.Random.Range(1, 9);
            }
        }

        // CharacterMove11 calls this method only for SelectionNumber 5 to 10, where the pool has
        // 4, 7 or 8 items. At level 5, two indices are taken, so each num3 draw succeeds with
        // chance 2/4; at levels 8 to 10 the chance is 6/8.
        int num3 = 0;

        if (GameManager.Instance.SelectionNumber == 1)
        {
            num3 = UnityEngine.Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            num3 = UnityEngine.Random.Range(1, 4);

            while (num3 == num || num3 == num2)
            {
                num3 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            num3 = UnityEngine.Random.Range(1, 4);

            while (num3 == num || num3 == num2)
            {
                num3 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            num3 = UnityEngine.Random.Range(1, 5);

            while (num3 == num || num3 == num2)
            {
                num3 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            num3 = UnityEngine.Random.Range(1, 5);

            while (num3 == num || num3 == num2)
            {
                num3 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            num3 = UnityEngine.Random.Range(1, 8);

            while (num3 == num || num3 == num2)
            {
                num3 = UnityEngine.Random.Range(1, 8);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            num3 = UnityEngine.Random.Range(1, 9);

            while (num3 == num || num3 == num2)
            {
                num3 = UnityEngine.Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            num3 = UnityEngine.Random.Range(1, 9);

            while (num3 == num || num3 == num2)
            {
                num3 = UnityEngine.Random.Range(1, 9);
            }
        }

        // All three clones spawn at the origin, then are parented and placed in their slots.
        Vector3 position = new Vector3(0f, 0f, 0f);

        Temp = Instantiate(GameObject.Find("PopItem" + num), position, Quaternion.identity);

        Temp.name = "CharacterItem4";

        if (num == 1)
        {
            Temp.tag = "roti1";
        }
        else if (num == 2)
        {
            Temp.tag = "kabab2";

            if (PlayerPrefs.GetInt("ArrowKbab2") == 0)
            {
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab2");
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num == 3)
        {
            Temp.tag = "coffee1";

            if (PlayerPrefs.GetInt("ArrowCoffee2") == 0)
            {
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee2");
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num == 4)
        {
            Temp.tag = "burger1";
        }
        else if (num == 5)
        {
            Temp.tag = "colddrink";

            if (PlayerPrefs.GetInt("ArrowColddrink2") == 0)
            {
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink2");
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num == 6)
        {
            Temp.tag = "pizza1";

            if (PlayerPrefs.GetInt("ArrowPizza2") == 0)
            {
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza2");
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num == 7)
        {
            Temp.tag = "fish1";

            if (PlayerPrefs.GetInt("ArrowFish2") == 0)
            {
                GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish2");
                GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num == 8)
        {
            Temp.tag = "veg1";

            if (PlayerPrefs.GetInt("ArrowVeg2") == 0)
            {
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg2");
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
            }
        }

        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<Pop2Collider4>();

        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(delegate
        {
        });

        Debug.Log(" Instantiate is  = " + Temp.name);

        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Left slot of three.
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.25f, 0f, 0f);

        Temp2 = Instantiate(GameObject.Find("PopItem" + num2), position, Quaternion.identity);

        // A distinct name keeps the following Find on this clone.
        Temp2.name = "CharacterItem44";

        if (num2 == 1)
        {
            Temp2.tag = "roti1";
        }
        else if (num2 == 2)
        {
            Temp2.tag = "kabab2";

            if (PlayerPrefs.GetInt("ArrowKbab2") == 0)
            {
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab2");
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num2 == 3)
        {
            Temp2.tag = "coffee1";

            if (PlayerPrefs.GetInt("ArrowCoffee2") == 0)
            {
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee2");
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num2 == 4)
        {
            Temp2.tag = "burger1";
        }
        else if (num2 == 5)
        {
            Temp2.tag = "colddrink";

            if (PlayerPrefs.GetInt("ArrowColddrink2") == 0)
            {
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink2");
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num2 == 6)
        {
            Temp2.tag = "pizza1";

            if (PlayerPrefs.GetInt("ArrowPizza2") == 0)
            {
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza2");
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num2 == 7)
        {
            Temp2.tag = "fish1";

            if (PlayerPrefs.GetInt("ArrowFish2") == 0)
            {
                GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish2");
                GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num2 == 8)
        {
            Temp2.tag = "veg1";

            if (PlayerPrefs.GetInt("ArrowVeg2") == 0)
            {
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg2");
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
            }
        }

        Temp2.AddComponent<BoxCollider>();
        Temp2.GetComponent<BoxCollider>().isTrigger = true;
        Temp2.AddComponent<Rigidbody>();
        Temp2.GetComponent<Rigidbody>().useGravity = false;
        Temp2.GetComponent<Rigidbody>().isKinematic = true;
        Temp2.AddComponent<Pop2Collider4>();

        Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(delegate
        {
        });

        Debug.Log(" Instantiate is  = " + Temp2.name);

        GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Middle slot, at the centre of child 5.
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0f, 0f, 0f);

        Temp3 = Instantiate(GameObject.Find("PopItem" + num3), position, Quaternion.identity);

        // A third name, so the Find below does not return either earlier clone.
        Temp3.name = "CharacterItem444";

        if (num3 == 1)
        {
            Temp3.tag = "roti1";
        }
        else if (num3 == 2)
        {
            Temp3.tag = "kabab2";

            if (PlayerPrefs.GetInt("ArrowKbab2") == 0)
            {
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab2");
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num3 == 3)
        {
            Temp3.tag = "coffee1";

            if (PlayerPrefs.GetInt("ArrowCoffee2") == 0)
            {
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee2");
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num3 == 4)
        {
            Temp3.tag = "burger1";
        }
        else if (num3 == 5)
        {
            Temp3.tag = "colddrink";

            if (PlayerPrefs.GetInt("ArrowColddrink2") == 0)
            {
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink2");
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num3 == 6)
        {
            Temp3.tag = "pizza1";

            if (PlayerPrefs.GetInt("ArrowPizza2") == 0)
            {
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza2");
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num3 == 7)
        {
            Temp3.tag = "fish1";

            if (PlayerPrefs.GetInt("ArrowFish2") == 0)
            {
                GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish2");
                GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (num3 == 8)
        {
            Temp3.tag = "veg1";

            if (PlayerPrefs.GetInt("ArrowVeg2") == 0)
            {
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg2");
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
            }
        }

        Temp3.AddComponent<BoxCollider>();
        Temp3.GetComponent<BoxCollider>().isTrigger = true;
        Temp3.AddComponent<Rigidbody>();
        Temp3.GetComponent<Rigidbody>().useGravity = false;
        Temp3.GetComponent<Rigidbody>().isKinematic = true;
        Temp3.AddComponent<Pop2Collider4>();

        Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(delegate
        {
        });

        Debug.Log(" Instantiate is  = " + Temp3.name);

        GameObject.Find(Temp3.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Right slot, 0.5 units from the left one.
        GameObject.Find(Temp3.name).transform.localPosition = new Vector3(0.25f, 0f, 0f);

        // A smaller uniform scale than the two-item layout, so three items fit in the bubble.
        Temp.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
        Temp2.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
        Temp3.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
    }

    /// <summary>
    /// Records a served order. The isOk4 guard lets only the first call per open order count, and
    /// ignores calls made after a timeout or before the items appear.
    /// </summary>
    public void After_Pop_Collide()
	{
		if (!isOk4)
		{
			return;
		}
		// Clearing isOk4 also stops the timer in Update. Clearing OrderDone makes
		// CharacterMoveOut1 skip the failure count and the next-visit schedule.
		isOk4 = false;
		OrderDone = false;
		// Counts a success here; CounterBandy rises on both the success and failure paths.
		GameManager.Instance.SuccessCharacter++;
        GameManager.Instance.CounterBandy++;

        // Child 7 of Character4 is shown, made clickable by enabling its collider and tk2dButton,
        // then detached from the character, so it stays where it is while the character walks
        // away. Once it is detached, Character4 has one child fewer, so GetChild(7) would
        // afterwards return a different child.
        GameObject.Find("Character4").transform.GetChild(7).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("Character4").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Character4").transform.GetChild(7).GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Character4").transform.GetChild(7).transform.parent = null;

        // The exit is started through Invoke and runs on a later frame.
        Invoke("CharacterMoveOut1", 0.01f);
	}

	/// <summary>
	/// Adds 5 to the sorting order of Character4's first six children, each of which must have a
	/// SpriteRenderer. SortOrderDown subtracts the same 5, and the two must stay paired per visit
	/// or the offset adds up: two ups and one down leave +5.
	/// </summary>
	public void SortOrderUp()
	{
		GameObject.Find("Character4").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder += 5;
		GameObject.Find("Character4").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder += 5;
		GameObject.Find("Character4").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder += 5;
		GameObject.Find("Character4").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder += 5;
		GameObject.Find("Character4").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder += 5;
		GameObject.Find("Character4").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder += 5;
	}

	/// <summary>
	/// Reverses SortOrderUp; called at the start of every exit.
	/// </summary>
	public void SortOrderDown()
	{
		GameObject.Find("Character4").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder -= 5;
		GameObject.Find("Character4").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder -= 5;
		GameObject.Find("Character4").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder -= 5;
		GameObject.Find("Character4").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder -= 5;
		GameObject.Find("Character4").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder -= 5;
		GameObject.Find("Character4").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder -= 5;
	}

	/// <summary>
	/// While an order is open, grows the timer4 clip width each frame and ends the visit once the
	/// width passes 1.
	/// </summary>
	private void Update()
	{
		if (isOk4)
		{
			// The width is the filled fraction of the timer sprite and is reset to 0 on each exit.
			// Once it goes above 1, the else branch times out the order.
			if (GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1f)
			{
				// The sad face appears when the timer is more than half full. isSad makes this
				// fire once per visit, so the face swap and the sound are not repeated on later
				// frames.
				if (GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.5f && isSad)
				{
					isSad = false;
					gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
					GameObject.Find("FemaleHmm").GetComponent<AudioSource>().Play();
					Debug.Log(" Character 4 in  Sad  Mood ");
				}

				// The angry face appears above 0.95 and turns off child 3. If a single frame
				// passes both thresholds, the sad block runs first and the angry face still ends
				// up shown.
				if (GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.95f && isAngry)
				{
					isAngry = false;
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
					GameObject.Find("Breath").GetComponent<AudioSource>().Play();
					Debug.Log(" Character 4 in  Angry  Mood ");
				}

				// Fill rate per second by order size: one item 0.06 (0 to 1 in about 16.7 s), two
				// items 0.04 (25 s), three items 0.034 (about 29.4 s). Multiplying by
				// Time.deltaTime makes the time taken independent of frame rate.
				if (GameManager.Instance.ItemInPopUp4 == 1)
				{
					// Rect is a struct, so the whole value is rebuilt and assigned back, keeping x
					// and y at 0 and height at 1.
					GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.06f * Time.deltaTime, 1f);
				}
				else if (GameManager.Instance.ItemInPopUp4 == 2)
				{
                    GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.04f * Time.deltaTime, 1f);
                }
                else if (GameManager.Instance.ItemInPopUp4 == 3)
				{
                    GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.034f * Time.deltaTime, 1f);
                }
            }
			else
			{
				// Cleared before the exit is scheduled, so neither Update nor After_Pop_Collide
				// can start a second exit in the frames before CharacterMoveOut1 runs.
				isOk4 = false;
				Invoke("CharacterMoveOut1", 0.01f);
			}
		}
	}
}
