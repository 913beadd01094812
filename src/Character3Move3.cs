/*
 * Runs one customer's visit cycle. After a delay the character jumps in and a pop-up scales open,
 * and one to three randomly chosen food items are cloned into it. A timer bar then fills while the
 * character's face changes from normal to sad to angry. The visit ends in one of two ways:
 * After_Pop_Collide is called while the order is open, which counts a success, or the timer bar
 * passes full width, which counts a failure and schedules the next visit 45 seconds later. The
 * tween callbacks, Update and After_Pop_Collide share the flags isOk3, round and OrderDone, and
 * these flags decide which step may run next. Motion uses DOTween, and the timer bar is a
 * tk2dClippedSprite whose clip width is the fraction of time used.
 */
using UnityEngine;
using DG.Tweening;

public class Character3Move3 : MonoBehaviour
{
    public Vector3 position1 = new Vector3(-2.33f, 0.0f, 0.0f);

    public Vector3 position2 = new Vector3(-1.33f, 0.0f, 0.0f);

    /// <summary>
    /// position3 (-0.33, 0, 0) is the spot CharacterMove11 jumps the character to when it arrives.
    /// </summary>
    public Vector3 position3 = new Vector3(-0.33f, 0.0f, 0.0f);

    public Vector3 position4 = new Vector3(0.33f, 0.0f, 0.0f);

    public Vector3 position5 = new Vector3(1.33f, 0.0f, 0.0f);

    public Vector3 position6 = new Vector3(2.33f, 0.0f, 0.0f);


    public Vector3[] PositionArray;

    /// <summary>
    /// True only while an order is open. It is set once the pop-up has opened and its items are
    /// ready, and cleared by whichever comes first: After_Pop_Collide or the timer running out. The
    /// timer fills only inside this window, and a serve counts only inside it.
    /// </summary>
    private bool isOk3 = false;

    /// <summary>
    /// Arming flags for the one-shot face changes in Update. Each is cleared when its change fires
    /// and is re-armed only when a visit ends in failure.
    /// </summary>
    private bool isSad = true;

    private bool isAngry = true;

    /// <summary>
    /// Stays true until a PopItemsShow variant first runs. After that, later arrivals reuse the
    /// items already held in Temp, Temp2 and Temp3 and only re-enable their colliders; no new items
    /// are spawned.
    /// </summary>
    private bool round = true;

    /// <summary>
    /// True until a serve succeeds. CharacterMoveOut1 counts a failure and schedules another
    /// arrival only while this is still true, so after a success this class schedules no further
    /// visit.
    /// </summary>
    private bool OrderDone = true;

    /// <summary>
    /// Cloned food items for the current order, in left-to-right slot order. The one-item path sets
    /// only Temp and the two-item path leaves Temp3 untouched, which is why every later use checks
    /// each of them before touching it.
    /// </summary>
    public GameObject Temp;
    public GameObject Temp2;
    public GameObject Temp3;

    /// <summary>
    /// Resets all flags to their starting state. The first arrival is then scheduled 30 seconds
    /// out.
    /// </summary>
    void Start()
    {
        isOk3 = false;
        isSad = true;
        isAngry = true;

        round = true;
        OrderDone = true;

        // Invoke looks the method up by name, so renaming CharacterMove11 requires changing this
        // string and the matching one in CharacterMoveOut1.
        Invoke("CharacterMove11", 30);

	}
	
    /// <summary>
    /// Starts a visit through chained tween callbacks: jump in, open the pop-up, then build or
    /// re-arm the order and open it. Each step runs only in the completion callback of the step
    /// before, so the timer cannot start while the character is still moving.
    /// </summary>
    public void CharacterMove11()
    {
        // Jumps to position3 with jump power 0.125, 5 hops, over 6 seconds, without snapping to
        // whole units.
        GameObject.Find("Character3").transform.DOJump(position3, 0.125f, 5, 6f, false).OnComplete(() =>
        {
            // PopUp3 grows from whatever scale it has to full size over 0.5 s. CharacterMoveOut1
            // shrinks it back to zero.
            GameObject.Find("PopUp3").transform.DOScale(new Vector3(1f, 1f, 1f), 0.5F).OnComplete(() =>
            {
                // First visit: pick the number of items from SelectionNumber and spawn them. The
                // count is stored in ItemInPopUp3, which Update reads to choose the timer speed. A
                // SelectionNumber outside 1 to 10 matches no branch, so nothing is spawned and
                // ItemInPopUp3 keeps its previous value.
                if (round == true)
                {
                    if (GameManager.Instance.SelectionNumber == 1)
                    {
                        int ItemCount;
                        // The int overload of Random.Range excludes its upper bound, so this
                        // always yields 1 and level 1 orders a single item.
                        ItemCount = Random.Range(1, 2);
                        GameManager.Instance.ItemInPopUp3 = ItemCount;

                        if (ItemCount == 1)
                        {
                            PopItemsShow();
                        }
                        else if (ItemCount == 2)
                        {
                            PopItemsShow2();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
                    {
                        int ItemCount;
                        // Yields 1 or 2, so levels 2 to 4 order one or two items.
                        ItemCount = Random.Range(1, 3);
                        GameManager.Instance.ItemInPopUp3 = ItemCount;

                        if (ItemCount == 1)
                        {
                            PopItemsShow();
                        }
                        else if (ItemCount == 2)
                        {
                            PopItemsShow2();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
                    {
                        int ItemCount;
                        // Yields 1, 2 or 3, and each count is handled by the PopItemsShow variant
                        // with that many items.
                        ItemCount = Random.Range(1, 4);
                        GameManager.Instance.ItemInPopUp3 = ItemCount;

                        if (ItemCount == 1)
                        {
                            PopItemsShow();
                        }
                        else if (ItemCount == 2)
                        {
                            PopItemsShow2();
                        }
                        else if (ItemCount == 3)
                        {
                            PopItemsShow3();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
                    {
                        int ItemCount;
                        // Yields 2 or 3, so levels 7 and 8 never order a single item.
                        ItemCount = Random.Range(2, 4);
                        GameManager.Instance.ItemInPopUp3 = ItemCount;

                        if (ItemCount == 2)
                        {
                            PopItemsShow2();
                        }
                        else if (ItemCount == 3)
                        {
                            PopItemsShow3();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
                    {
                        // Levels 9 and 10 always order three items, with no random draw.
                        GameManager.Instance.ItemInPopUp3 = 3;

                        PopItemsShow3();
                    }
                }
                else
                {
                    // Later visits: the first order's items are still parented under this object,
                    // and CharacterMoveOut1 switched their colliders off. Switching the colliders
                    // back on makes those same items serveable again.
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
                // Opens the order. From here Update fills timer3, and After_Pop_Collide is
                // accepted.
                isOk3 = true;

                // Raises Character3's sprites by 5 sorting steps. CharacterMoveOut1 lowers them
                // again, and since both are reached only while isOk3 is set and then cleared, each
                // raise is matched by one lower.
                SortOrderUp();
            })
            ;
        });
    }

    /// <summary>
    /// Ends a visit. It resets the collide count, hides pending hint arrows and lowers the sort
    /// order, then chains three steps: the pop-up closes over 0.5 s, the items are disabled and the
    /// character jumps off to the right over 5 s, and finally the character and timer are reset. A
    /// failure is recorded only if no serve was accepted.
    /// </summary>
    public void CharacterMoveOut1()
    {
        // Clears the per-visit collide count kept on GameManager, so the next order starts
        // counting from zero.
        GameManager.Instance.ItemCollideCount3 = 0;

        // PlayerPrefs.GetInt returns 0 for a missing key, so an arrow whose key was never stored
        // is treated as still pending and is hidden here. The PopItemsShow variants restart it
        // when its food is ordered again.
        if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
        {
            // Turning the Animator off stops the arrow's animation, and alpha 0 makes the sprite
            // invisible without deactivating the object, so a later GameObject.Find can still
            // locate it.
            GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowKbab3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        }
        if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
        {
            GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowCoffee3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        }
        if (PlayerPrefs.GetInt("ArrowFish3") == 0)
        {
            GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowFish3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        }
        if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
        {
            GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowVeg3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        }
        if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
        {
            GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowPizza3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        }
        if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
        {
            GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowColddrink3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        }


        // Undoes the +5 that SortOrderUp applied when the order opened.
        SortOrderDown();

        // Shrinks the pop-up to zero over 0.5 s. Item cleanup and the exit jump wait for it to
        // finish.
        GameObject.Find("PopUp3").transform.DOScale(new Vector3(0f, 0f, 0f), 0.5F).OnComplete(() =>
        {
            // Disabling the colliders stops items from being served while the pop-up is closed.
            // The items are kept, not destroyed, and CharacterMove11 re-enables them on the next
            // arrival.
            if (Temp)
            {
                Temp.GetComponent<BoxCollider>().enabled = false;
                // Restores the base item scale over 0.1 s, so the items shrink back from the 0.35
                // or 0.28 scale set when they were spawned.
                Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.1F).OnComplete(() =>
                {

                });
            }
            if (Temp2)
            {
                Temp2.GetComponent<BoxCollider>().enabled = false;
                Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.1F).OnComplete(() =>
                {

                });
            }
            if (Temp3)
            {
                Temp3.GetComponent<BoxCollider>().enabled = false;
                Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.1F).OnComplete(() =>
                {

                });
            }

            // Jumps out to x = 6 with jump power 0.125 and 8 hops over 5 seconds.
            GameObject.Find("Character3").transform.DOJump(new Vector3(6f, 0f, 0f), 0.125f, 8, 5f, false).OnComplete(() =>
            {
                // Snaps back to local x = -6, so the next CharacterMove11 jump starts from the
                // left side.
                GameObject.Find("Character3").transform.localPosition = new Vector3(-6, 0, 0);
                // A clip width of 0 empties the timer bar for the next order. Update's sad, angry
                // and timeout thresholds are all measured from this width.
                GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, 0f, 1f);
                // OrderDone is still true only if After_Pop_Collide accepted no serve during this
                // visit.
                if (OrderDone)
                {
                    // Counts the missed customer. CounterBandy is raised on both the failure and
                    // the success path, so it counts every finished visit.
                    GameManager.Instance.FailCharacter++;
                    GameManager.Instance.CounterBandy++;

                    // Restores the normal face (child 2) and hides the sad face (child 3) and
                    // angry face (child 4) that Update may have shown.
                    gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                    gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                    // Re-arms both face changes, so Update can play them again on the next visit.
                    isAngry = true;
                    isSad = true;

                    // Next arrival after 45 seconds. Apart from Start, this is the only place a
                    // visit is scheduled.
                    Invoke("CharacterMove11", 45);
                }
            });
        });
    }

    /// <summary>
    /// Builds a one-item order. The food index depends on SelectionNumber: 1 gives 1..2, 2 and 3
    /// give 1..3, 4 and 5 give 1..4, 6 and 7 give 1..7, and 8 to 10 give 1..8. The chosen PopItem
    /// object is cloned, tagged, given trigger physics and centred under child 5.
    /// </summary>
    public void PopItemsShow()
    {
        round = false;
        // Stays 0 if SelectionNumber matches no branch, and the lookup below then asks for
        // PopItem0.
        int answer = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            answer = Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            answer = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            answer = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            answer = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            answer = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            answer = Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            answer = Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            answer = Random.Range(1, 9);
        }

        // Clones the scene object named PopItem plus the index; for example, answer 3 clones
        // PopItem3. The clone starts at the world origin and is moved under child 5 below.
        Temp = Instantiate(GameObject.Find("PopItem" + answer), new Vector3(0f, 0f, 0f), Quaternion.identity);

        // The fixed name is what the GameObject.Find calls further down use to locate the clone.
        // The other variants give their second and third clones distinct names.
        Temp.name = "CharacterItem3";

        // The tag marks which food this slot wants: 1 roti1, 2 kabab2, 3 coffee1, 4 burger1, 5
        // colddrink, 6 pizza1, 7 fish1, 8 veg1. Every spawn block repeats this mapping. For foods
        // with a hint arrow, the arrow animation starts only while its PlayerPrefs key is 0.
        if (answer == 1)
        {
            Temp.tag = "roti1";

        }
        else if (answer == 2)
        {
            Temp.tag = "kabab2";

            if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
            {
                // Play restarts the named arrow state, and the Animator is then re-enabled because
                // CharacterMoveOut1 switched it off at the end of the previous visit.
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer == 3)
        {
            Temp.tag = "coffee1";

            if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
            {
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer == 4)
        {
            Temp.tag = "burger1";

        }
        else if (answer == 5)
        {
            Temp.tag = "colddrink";

            if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
            {
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer == 6)
        {
            Temp.tag = "pizza1";

            if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
            {
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer == 7)
        {
            Temp.tag = "fish1";

            if (PlayerPrefs.GetInt("ArrowFish3") == 0)
            {
                GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
                GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer == 8)
        {
            Temp.tag = "veg1";

            if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
            {
                GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");
                GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
            }
        }

        // A trigger collider paired with a kinematic, gravity-free Rigidbody lets the item take
        // part in trigger events without falling or being pushed by physics.
        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<Pop3Collider3>();
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(() =>
        {

        });
        Debug.Log(" Instantiate is  = " + Temp.name);
        // Parents the clone to child 5 of this object and centres it there, so it follows that
        // child from then on.
        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(0f, 0f, 0f);
    }

    /// <summary>
    /// Two-item order: draws two different food indices from the same level ranges as PopItemsShow
    /// and places them at local x -0.2 and 0.2. The second draw repeats until it differs from the
    /// first. At level 1, with only indices 1 and 2 available, this always yields one of each.
    /// </summary>
    public void PopItemsShow2()
    {
        round = false;
        int answer = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            answer = Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            answer = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            answer = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            answer = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            answer = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            answer = Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            answer = Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            answer = Random.Range(1, 9);
        }

        // Second index, drawn over the same range as the first so both foods come from the same
        // unlocked set.
        int answer1 = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            answer1 = Random.Range(1, 3);

            // Rejection loop: redraw until the value differs from the first index. Every range
            // here holds at least two values, so a different value is always reachable.
            while (answer == answer1)
            {
                answer1 = Random.Range(1, 3);
            }

        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            answer1 = Random.Range(1, 4);

            while (answer == answer1)
            {
                answer1 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            answer1 = Random.Range(1, 4);

            while (answer == answer1)
            {
                answer1 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            answer1 = Random.Range(1, 5);

            while (answer == answer1)
            {
                answer1 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            answer1 = Random.Range(1, 5);

            while (answer == answer1)
            {
                answer1 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            answer1 = Random.Range(1, 8);

            while (answer == answer1)
            {
                answer1 = Random.Range(1, 8);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            answer1 = Random.Range(1, 9);

            while (answer == answer1)
            {
                answer1 = Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            answer1 = Random.Range(1, 9);

            while (answer == answer1)
            {
                answer1 = Random.Range(1, 9);
            }
        }

        // The first clone takes the left slot and keeps the name CharacterItem3 used by the
        // one-item path.
        Temp = Instantiate(GameObject.Find("PopItem" + answer), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp.name = "CharacterItem3";
        if (answer == 1)
        {
            Temp.tag = "roti1";
        }
        else if (answer == 2)
        {
            Temp.tag = "kabab2";

            if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
            {
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer == 3)
        {
            Temp.tag = "coffee1";

            if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
            {
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer == 4)
        {
            Temp.tag = "burger1";
        }
        else if (answer == 5)
        {
            Temp.tag = "colddrink";

            if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
            {
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer == 6)
        {
            Temp.tag = "pizza1";

            if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
            {
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer == 7)
        {
            Temp.tag = "fish1";

            if (PlayerPrefs.GetInt("ArrowFish3") == 0)
            {
                GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
                GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer == 8)
        {
            Temp.tag = "veg1";

            if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
            {
                GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");
                GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
            }
        }
        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<Pop3Collider3>();
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(() =>
        {

        });
        Debug.Log(" Instantiate is  = " + Temp.name);
        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Left slot. The right slot mirrors it at +0.2.
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.2f, 0f, 0f);
        // The second clone is named CharacterItem33, so the Find calls below reach it and not the
        // first clone.
        Temp2 = Instantiate(GameObject.Find("PopItem" + answer1), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp2.name = "CharacterItem33";
        if (answer1 == 1)
        {
            Temp2.tag = "roti1";
        }
        else if (answer1 == 2)
        {
            Temp2.tag = "kabab2";

            if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
            {
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer1 == 3)
        {
            Temp2.tag = "coffee1";

            if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
            {
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer1 == 4)
        {
            Temp2.tag = "burger1";
        }
        else if (answer1 == 5)
        {
            Temp2.tag = "colddrink";

            if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
            {
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer1 == 6)
        {
            Temp2.tag = "pizza1";

            if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
            {
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer1 == 7)
        {
            Temp2.tag = "fish1";

            if (PlayerPrefs.GetInt("ArrowFish3") == 0)
            {
                GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
                GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer1 == 8)
        {
            Temp2.tag = "veg1";

            if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
            {
                GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");
                GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
            }
        }
        Temp2.AddComponent<BoxCollider>();
        Temp2.GetComponent<BoxCollider>().isTrigger = true;
        Temp2.AddComponent<Rigidbody>();
        Temp2.GetComponent<Rigidbody>().useGravity = false;
        Temp2.GetComponent<Rigidbody>().isKinematic = true;
        Temp2.AddComponent<Pop3Collider3>();
        Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(() =>
        {

        });
        Debug.Log(" Instantiate is  = " + Temp2.name);
        GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.2f, 0f, 0f);

        // Final scale for two side-by-side items, set right after placement. CharacterMoveOut1
        // tweens it back to 0.33 by 0.34.
        Temp.transform.localScale = new Vector3(0.35f, 0.35f, 1f);
        Temp2.transform.localScale = new Vector3(0.35f, 0.35f, 1f);
    }

    /// <summary>
    /// Three-item order: three food indices, placed at local x -0.25, 0 and 0.25, then scaled to
    /// 0.28. CharacterMove11 calls this only for levels 5 to 10, whose ranges hold at least four
    /// values.
    /// </summary>
    public void PopItemsShow3()
    {
        round = false;
        int answer = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            answer = Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            answer = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            answer = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            answer = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            answer = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            answer = Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            answer = Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            answer = Random.Range(1, 9);
        }

        int answer1 = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            answer1 = Random.Range(1, 3);

            while (answer == answer1)
            {
                answer1 = Random.Range(1, 3);
            }

        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            answer1 = Random.Range(1, 4);

            while (answer == answer1)
            {
                answer1 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            answer1 = Random.Range(1, 4);

            while (answer == answer1)
            {
                answer1 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            answer1 = Random.Range(1, 5);

            while (answer == answer1)
            {
                answer1 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            answer1 = Random.Range(1, 5);

            while (answer == answer1)
            {
                answer1 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            answer1 = Random.Range(1, 8);

            while (answer == answer1)
            {
                answer1 = Random.Range(1, 8);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            answer1 = Random.Range(1, 9);

            while (answer == answer1)
            {
                answer1 = Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            answer1 = Random.Range(1, 9);

            while (answer == answer1)
            {
                answer1 = Random.Range(1, 9);
            }
        }

        // For levels 2 and up, the third index is redrawn until it differs from both earlier ones.
        // For levels 2 and 3 the range 1..3 has exactly three values, so the result is forced; for
        // example, answer 1 and answer1 3 leave answer2 as 2.
        int answer2 = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            answer2 = Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            answer2 = Random.Range(1, 4);

            while (answer2 == answer || answer2 == answer1)
            {
                answer2 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            answer2 = Random.Range(1, 4);

            while (answer2 == answer || answer2 == answer1)
            {
                answer2 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            answer2 = Random.Range(1, 5);

            while (answer2 == answer || answer2 == answer1)
            {
                answer2 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            answer2 = Random.Range(1, 5);

            while (answer2 == answer || answer2 == answer1)
            {
                answer2 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            answer2 = Random.Range(1, 8);

            while (answer2 == answer || answer2 == answer1)
            {
                answer2 = Random.Range(1, 8);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            answer2 = Random.Range(1, 9);

            while (answer2 == answer || answer2 == answer1)
            {
                answer2 = Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            answer2 = Random.Range(1, 9);

            while (answer2 == answer || answer2 == answer1)
            {
                answer2 = Random.Range(1, 9);
            }
        }

        // The left clone keeps the shared name CharacterItem3, then each later clone gets one more
        // 3 in its name.
        Temp = Instantiate(GameObject.Find("PopItem" + answer), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp.name = "CharacterItem3";
        if (answer == 1)
        {
            Temp.tag = "roti1";
        }
        else if (answer == 2)
        {
            Temp.tag = "kabab2";

            if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
            {
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer == 3)
        {
            Temp.tag = "coffee1";

            if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
            {
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer == 4)
        {
            Temp.tag = "burger1";
        }
        else if (answer == 5)
        {
            Temp.tag = "colddrink";

            if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
            {
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer == 6)
        {
            Temp.tag = "pizza1";

            if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
            {
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer == 7)
        {
            Temp.tag = "fish1";

            if (PlayerPrefs.GetInt("ArrowFish3") == 0)
            {
                GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
                GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer == 8)
        {
            Temp.tag = "veg1";

            if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
            {
                GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");
                GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
            }
        }
        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<Pop3Collider3>();
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(() =>
        {

        });
        Debug.Log(" Instantiate is  = " + Temp.name);
        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Left of three slots, spaced 0.25 apart, slightly wider than the 0.2 spacing used for two
        // items.
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.25f, 0f, 0f);
        Temp2 = Instantiate(GameObject.Find("PopItem" + answer1), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp2.name = "CharacterItem33";
        if (answer1 == 1)
        {
            Temp2.tag = "roti1";
        }
        else if (answer1 == 2)
        {
            Temp2.tag = "kabab2";

            if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
            {
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer1 == 3)
        {
            Temp2.tag = "coffee1";

            if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
            {
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer1 == 4)
        {
            Temp2.tag = "burger1";
        }
        else if (answer1 == 5)
        {
            Temp2.tag = "colddrink";

            if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
            {
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer1 == 6)
        {
            Temp2.tag = "pizza1";

            if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
            {
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer1 == 7)
        {
            Temp2.tag = "fish1";

            if (PlayerPrefs.GetInt("ArrowFish3") == 0)
            {
                GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
                GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer1 == 8)
        {
            Temp2.tag = "veg1";

            if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
            {
                GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");
                GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
            }
        }
        Temp2.AddComponent<BoxCollider>();
        Temp2.GetComponent<BoxCollider>().isTrigger = true;
        Temp2.AddComponent<Rigidbody>();
        Temp2.GetComponent<Rigidbody>().useGravity = false;
        Temp2.GetComponent<Rigidbody>().isKinematic = true;
        Temp2.AddComponent<Pop3Collider3>();
        Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(() =>
        {

        });
        Debug.Log(" Instantiate is  = " + Temp2.name);
        GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // The middle item sits at the centre of child 5.
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0f, 0f, 0f);
        // The third clone is named CharacterItem333 and fills the right slot.
        Temp3 = Instantiate(GameObject.Find("PopItem" + answer2), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp3.name = "CharacterItem333";
        if (answer2 == 1)
        {
            Temp3.tag = "roti1";
        }
        else if (answer2 == 2)
        {
            Temp3.tag = "kabab2";

            if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
            {
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer2 == 3)
        {
            Temp3.tag = "coffee1";

            if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
            {
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer2 == 4)
        {
            Temp3.tag = "burger1";
        }
        else if (answer2 == 5)
        {
            Temp3.tag = "colddrink";

            if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
            {
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer2 == 6)
        {
            Temp3.tag = "pizza1";

            if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
            {
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer2 == 7)
        {
            Temp3.tag = "fish1";

            if (PlayerPrefs.GetInt("ArrowFish3") == 0)
            {
                GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
                GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (answer2 == 8)
        {
            Temp3.tag = "veg1";

            if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
            {
                GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");
                GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
            }
        }
        Temp3.AddComponent<BoxCollider>();
        Temp3.GetComponent<BoxCollider>().isTrigger = true;
        Temp3.AddComponent<Rigidbody>();
        Temp3.GetComponent<Rigidbody>().useGravity = false;
        Temp3.GetComponent<Rigidbody>().isKinematic = true;
        Temp3.AddComponent<Pop3Collider3>();
        Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(() =>
        {

        });
        Debug.Log(" Instantiate is  = " + Temp3.name);
        GameObject.Find(Temp3.name).transform.parent = gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp3.name).transform.localPosition = new Vector3(0.25f, 0f, 0f);

        // Smaller than the two-item scale of 0.35, so three items fit across the pop-up.
        Temp.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
        Temp2.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
        Temp3.transform.localScale = new Vector3(0.28f, 0.28f, 1f);

    }

    /// <summary>
    /// Accepts a completed serve. The isOk3 guard means only the first call per open order counts.
    /// Later calls, calls before the pop-up has opened, and calls after the timer ran out all
    /// return at once.
    /// </summary>
    public void After_Pop_Collide()
    {
        if (!isOk3)
        {
            return;
        }
        isOk3 = false;
        // Clearing OrderDone tells CharacterMoveOut1 not to count a failure and not to schedule
        // another arrival.
        OrderDone = false;

        // Counts the served customer. CounterBandy is raised here and on the failure path alike.
        GameManager.Instance.SuccessCharacter++;
        GameManager.Instance.CounterBandy++;

        // Child 7 of Character3 is made visible and clickable through its collider and tk2dButton,
        // then detached.
        GameObject.Find("Character3").transform.GetChild(7).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("Character3").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Character3").transform.GetChild(7).GetComponent<tk2dButton>().enabled = true;
        // With a null parent the object stays in world space where it is and does not follow the
        // exit jump. Child indices after 7 on Character3 shift down by one.
        GameObject.Find("Character3").transform.GetChild(7).transform.parent = null;

        // Leaves through the normal exit path after a 0.01 s delay, so isOk3 and OrderDone are
        // already cleared when it runs.
        Invoke("CharacterMoveOut1", 0.01f);
    }

    /// <summary>
    /// Adds 5 to the sortingOrder of Character3's first six children, which lifts them over sprites
    /// in the same sorting layer whose order was up to 5 higher. Each child needs a SpriteRenderer.
    /// </summary>
    public void SortOrderUp()
    {
        GameObject.Find("Character3").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character3").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder + 5;
        GameObject.Find("Character3").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character3").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder + 5;
        GameObject.Find("Character3").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character3").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder + 5;
        GameObject.Find("Character3").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character3").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder + 5;
        GameObject.Find("Character3").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character3").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder + 5;
        GameObject.Find("Character3").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character3").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder + 5;
    }

    /// <summary>
    /// Exact inverse of SortOrderUp. Calling one without the other leaves all six children shifted
    /// by 5.
    /// </summary>
    public void SortOrderDown()
    {
        GameObject.Find("Character3").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character3").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder - 5;
        GameObject.Find("Character3").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character3").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder - 5;
        GameObject.Find("Character3").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character3").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder - 5;
        GameObject.Find("Character3").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character3").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder - 5;
        GameObject.Find("Character3").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character3").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder - 5;
        GameObject.Find("Character3").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character3").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder - 5;
    }

    /// <summary>
    /// Runs the order timer while isOk3 is set. timer3's clip width grows each frame from 0 toward
    /// 1. Past 0.5 the face turns sad, past 0.95 it turns angry, and once the width exceeds 1 the
    /// order fails and the character leaves.
    /// </summary>
    void Update()
    {
        if (isOk3)
        {
            // Width 1 means the bar is full. The first frame the width is above 1 takes the else
            // branch and ends the order.
            if (GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1f)
            {
                // Checked every frame, but isSad makes the sad face and the FemaleHmm sound fire
                // only once per visit.
                if (GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.5f)
                {
                    if (isSad)
                    {
                        isSad = false;

                        // Hides the normal face (child 2) and shows the sad face (child 3).
                        // CharacterMoveOut1 swaps them back after a failed visit.
                        gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                        gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                        GameObject.Find("FemaleHmm").GetComponent<AudioSource>().Play();
                        Debug.Log(" Character 3 in  Sad  Mood ");
                    }
                }

                // Checked independently of the sad test. Because the width grows in small steps,
                // the sad face has normally appeared first, and this switch then replaces it with
                // the angry face (child 4).
                if (GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.95f)
                {
                    if (isAngry)
                    {
                        isAngry = false;

                        gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

                        gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                        GameObject.Find("Breath").GetComponent<AudioSource>().Play();
                        Debug.Log(" Character 3 in  Angry  Mood ");
                    }
                }

                // The fill rate per second depends on the item count: 0.06 for one item (full in
                // about 16.7 s), 0.04 for two (25 s), and 0.034 for three (about 29.4 s).
                // Multiplying by Time.deltaTime keeps the rate the same at any frame rate. Any
                // other ItemInPopUp3 value leaves the width unchanged.
                if (GameManager.Instance.ItemInPopUp3 == 1)
                {
                    GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.06f * Time.deltaTime, 1f);
                }
                else if (GameManager.Instance.ItemInPopUp3 == 2)
                {
                    GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.04f * Time.deltaTime, 1f);
                }
                else if (GameManager.Instance.ItemInPopUp3 == 3)
                {
                    GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.034f * Time.deltaTime, 1f);
                }
            }
            else
            {
                // Clearing isOk3 first keeps Update from scheduling the exit again on the next
                // frame, and makes a late After_Pop_Collide return without counting a success.
                isOk3 = false;
                Invoke("CharacterMoveOut1", 0.01f);
            }
        }
    }
}
