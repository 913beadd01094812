/*
 * Runs one customer's repeating visit. After a delay, the object named "Character2" hops in, a
 * pop-up opens, and one to three randomly chosen item clones appear inside it. A clipped timer bar
 * then fills until the order is served or time runs out. CharacterMove11 starts each visit, one of
 * the PopItemsShow methods builds the order on the first visit, Update grows the timer and swaps
 * the mood sprites, and CharacterMoveOut1 closes the pop-up and hops the character away.
 * After_Pop_Collide (served) and the timeout in Update both clear isOk2 before scheduling the
 * exit, so only one of them ends a visit. Difficulty and counters are shared through
 * GameManager.Instance, and hint arrows follow PlayerPrefs flags.
 */
using UnityEngine;
using System;
using DG.Tweening;

/// <summary>
/// The visit loop runs only through Invoke and DOTween OnComplete callbacks, so no method here
/// waits or blocks; the flags and item references below carry state from one visit to the next.
/// </summary>
public class Character4Move2 : MonoBehaviour
{
    /// <summary>
    /// Candidate x positions, symmetric about the origin. CharacterMove11 uses position2 as the
    /// spot where the character stops.
    /// </summary>
    public Vector3 position1 = new Vector3(-2.33f, 0f, 0f);
    public Vector3 position2 = new Vector3(-1.33f, 0f, 0f);
    public Vector3 position3 = new Vector3(-0.33f, 0f, 0f);
    public Vector3 position4 = new Vector3(0.33f, 0f, 0f);
    public Vector3 position5 = new Vector3(1.33f, 0f, 0f);
    public Vector3 position6 = new Vector3(2.33f, 0f, 0f);
    public Vector3[] PositionArray;
    /// <summary>
    /// isOk2 is true while an order is open and the timer runs. isSad and isAngry are one-shot
    /// triggers for the two mood changes in Update. round stays true until a PopItemsShow method
    /// spawns items. OrderDone stays true unless After_Pop_Collide marks the order served, and it
    /// decides whether the exit counts as a failure.
    /// </summary>
    bool isOk2, isSad, isAngry, round, OrderDone;
    /// <summary>
    /// The spawned item clones, left null when fewer items were ordered. They are not destroyed on
    /// exit: CharacterMoveOut1 only disables their colliders and later visits re-enable them, so
    /// the same order repeats on every visit.
    /// </summary>
    public GameObject Temp, Temp2, Temp3;


    /// <summary>
    /// Sets the first-visit state. round must start true so the first visit spawns items, isOk2
    /// false so Update leaves the timer alone until the pop-up has opened, and OrderDone true so an
    /// unserved first visit counts as a failure.
    /// </summary>
    void Start()
    {


         isOk2 = false;
        isSad = true;
        isAngry = true;
        round = true;
        OrderDone = true;

        // The first arrival comes 15 seconds after the scene starts; later arrivals are
        // rescheduled from CharacterMoveOut1. Invoke looks the method up by its string name, so
        // renaming CharacterMove11 means changing these strings too.
        Invoke("CharacterMove11", 15f);
    }
    /// <summary>
    /// Starts a visit. It hops the character to position2 in 5 low jumps (height 0.125) over 6
    /// seconds, grows the pop-up to full size over 0.5 seconds, and only then fills or reactivates
    /// the order. Everything after the hop runs inside nested OnComplete callbacks, so the timer
    /// cannot start before the pop-up is fully open.
    /// </summary>
    public void CharacterMove11()
    {
        // The character is looked up by name on every use rather than cached, so an active object
        // named Character2 must exist whenever these callbacks run.
        GameObject.Find("Character2").transform.DOJump(position2, 0.125f, 5, 6f, false).OnComplete(delegate
        {
            GameObject.Find("PopUp2").transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f).OnComplete(delegate
            {



                // On the first visit round is still true, so a new order is rolled. Every
                // PopItemsShow variant clears round, so later visits take the else branch.
                if (round)
                {
                    if (GameManager.Instance.SelectionNumber == 1)
                    {

                        int ItemCount = UnityEngine.Random.Range(1, 2);
                        // The count is stored on GameManager before spawning because Update reads
                        // ItemInPopUp2 to choose the timer speed.
                        GameManager.Instance.ItemInPopUp2 = ItemCount;

                        if (ItemCount == 1)
                            PopItemsShow();

                        else if (ItemCount == 2)
                            PopItemsShow2();
                    }
                    // Levels 2 to 4 roll one or two items. Integer Random.Range excludes its upper
                    // bound, so Range(1, 3) yields 1 or 2.
                    if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
                    {

                        int ItemCount = UnityEngine.Random.Range(1, 3);
                        GameManager.Instance.ItemInPopUp2 = ItemCount;
                        if (ItemCount == 1)
                            PopItemsShow();

                        else if (ItemCount == 2)
                            PopItemsShow2();

                    }
                    // Levels 5 and 6 roll one to three items, since Range(1, 4) yields 1, 2 or 3.
                    if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
                    {

                        int ItemCount = UnityEngine.Random.Range(1, 4);
                        GameManager.Instance.ItemInPopUp2 = ItemCount;
                        if (ItemCount == 1)
                            PopItemsShow();

                        else if (ItemCount == 2)
                            PopItemsShow2();

                        else if (ItemCount == 3)
                            PopItemsShow3();
                    }
                    // Levels 7 and 8 never roll a single item: Range(2, 4) yields 2 or 3.
                    if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
                    {

                        int ItemCount = UnityEngine.Random.Range(2, 4);
                        GameManager.Instance.ItemInPopUp2 = ItemCount;

                        if (ItemCount == 2)
                            PopItemsShow2();

                        else if (ItemCount == 3)
                            PopItemsShow3();
                    }

                    // Levels 9 and 10 always order three items. A SelectionNumber outside 1 to 10
                    // matches no branch, so nothing is spawned and round stays true for the next
                    // visit.
                    if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
                    {
                        GameManager.Instance.ItemInPopUp2 = 3;

                        PopItemsShow3();
                    }
                }
                else
                {
                    // Repeat visit: the clones from the first order are still parented in the
                    // pop-up, so their triggers, which were disabled on the last exit, are
                    // switched back on. The null checks skip the slots the first order did not
                    // fill.
                    if (Temp)
                        Temp.GetComponent<BoxCollider>().enabled = true;
                    if (Temp2)
                        Temp2.GetComponent<BoxCollider>().enabled = true;
                    if (Temp3)
                        Temp3.GetComponent<BoxCollider>().enabled = true;
                }
                // Opens the order: isOk2 lets Update run the timer and lets After_Pop_Collide
                // accept a delivery.
                isOk2 = true;
                // Raises the character's sprites by 5 sorting steps while the pop-up is open.
                // CharacterMoveOut1 calls SortOrderDown to undo this, so the two calls must stay
                // paired or the order drifts by 5 on every visit.
                SortOrderUp();
            });

        });



    }
    /// <summary>
    /// Ends a visit, either after a served order (After_Pop_Collide) or a timeout (Update). It
    /// hides the hint arrows, shrinks the pop-up, disables the item triggers and hops the character
    /// out. For an unserved order it then counts the failure and schedules the next visit.
    /// </summary>
    public void CharacterMoveOut1()
    {
        // Clears the collision count that GameManager keeps for this pop-up, so the next visit
        // starts from zero.
        GameManager.Instance.ItemCollideCount2 = 0;
        // Each arrow hint is hidden only while its PlayerPrefs flag is 0, the same condition under
        // which the PopItemsShow methods start it. Hiding stops its Animator and makes its sprite
        // fully transparent instead of deactivating the object, so GameObject.Find, which sees
        // only active objects, can still locate it next time.
        if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
        {
            GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowKbab4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        }

        if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
        {
            GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowCoffee4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

        }
        if (PlayerPrefs.GetInt("ArrowFish4") == 0)
        {
            GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowFish4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        }
        if (PlayerPrefs.GetInt("ArrowVeg4") == 0)
        {
            GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowVeg4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

        }

        if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
        {

            GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowPizza4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        }
        if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
        {
            GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowColddrink4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
        }
		// Undoes the +5 from SortOrderUp before the pop-up closes.
		SortOrderDown ();
        // Shrinks the pop-up to zero scale over 0.5 seconds; the rest of the exit waits for this
        // tween to finish.
        GameObject.Find("PopUp2").transform.DOScale(new Vector3(0f, 0f, 0f), 0.5f).OnComplete(delegate
        {
            // Disabling each trigger keeps an item from being delivered while the character is
            // away. The 0.1 second tween returns the item to 0.33 by 0.34, the scale every clone
            // is first given when spawned.
            if (Temp)
            {
                Temp.GetComponent<BoxCollider>().enabled = false;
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
            // Hops the character to x = 6 in 8 jumps over 5 seconds, then places it at local x =
            // -6, so the next hop to position2 starts from the other side.
            GameObject.Find("Character2").transform.DOJump(new Vector3(6f, 0f, 0f), 0.125f, 8, 5f, false).OnComplete(delegate
            {
                GameObject.Find("Character2").transform.localPosition = new Vector3(-6f, 0f, 0f);
                // Collapses the timer bar's clip width to 0, so the next visit's Update starts
                // from an empty bar.
                GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, 0f, 1f);
                // OrderDone is still true only when no delivery arrived, so this branch records a
                // failure. After a served order it is false and none of this runs, including the
                // 30 second reschedule.
                if (OrderDone)
                {
                    // FailCharacter counts missed orders. CounterBandy is raised both here and in
                    // After_Pop_Collide, so it grows on every finished visit of either kind.
                    GameManager.Instance.FailCharacter++;
                    GameManager.Instance.CounterBandy++;
                    // Children 2, 3 and 4 are the three mood sprites that Update switches between;
                    // showing child 2 alone restores the first mood.
                    this.gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                    this.gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    this.gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    // Re-arms the one-shot mood changes for the next visit.
                    isAngry = true;
                    isSad = true;
                    // The next visit begins 30 seconds after this exit finishes.
                    Invoke("CharacterMove11", 30f);

                }

            });
        });
    }



    /// <summary>
    /// Builds a one-item order. The difficulty sets the item range: level 1 picks item 1 or 2,
    /// levels 2 and 3 pick 1 to 3, levels 4 and 5 pick 1 to 4, levels 6 and 7 pick 1 to 7, and
    /// levels 8 to 10 pick from all 8.
    /// </summary>
    public void PopItemsShow()
    {

        // Cleared first so every later visit reuses this order instead of rolling a new one.
        round = false;
        int n = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {

            n = UnityEngine.Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            n = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            n = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            n = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            n = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            // Range(1, 8) yields 1 to 7, so item 8 first becomes possible at level 8.
            n = UnityEngine.Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            n = UnityEngine.Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            n = UnityEngine.Random.Range(1, 9);
        }

        // Clones the scene object named PopItem followed by the number, for example PopItem3, at
        // the world origin. The source must be active for GameObject.Find to see it. The clone
        // gets a fixed name so it can be found again below.
        Temp = Instantiate(GameObject.Find("PopItem" + n), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp.name = "CharacterItem2";
        // The tag carries the item's identity for the delivery check. Items 2, 3, 5, 6, 7 and 8
        // also start their hint arrow while its PlayerPrefs flag is 0; items 1 and 4 have no
        // arrow.
        if (n == 1)
            Temp.tag = "roti1";
        else if (n == 2)
        {
            Temp.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (n == 3)
        {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (n == 4)
            Temp.tag = "burger1";
        else if (n == 5)
        {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (n == 6)
        {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (n == 7)
        {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (n == 8)
        {
            Temp.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0)
            {
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4");
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;
            }
        }

        // A trigger collider plus a kinematic Rigidbody without gravity lets the clone report
        // trigger contacts without being moved by physics. Unity raises trigger events only when
        // at least one object in the pair has a Rigidbody.
        Temp.AddComponent<BoxCollider>();
        (Temp.GetComponent<BoxCollider>()).isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<Pop4Collider2>();
        // Zero-duration DOScale to 0.33 by 0.34, the same size CharacterMoveOut1 tweens the items
        // back to on exit.
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(delegate
        {

        });

        Debug.Log(" Instantiate is  = " + Temp.name);
        // Finds the clone again by its new name and parents it under this object's child at index
        // 5, centred at local (0, 0, 0). Within one order each slot's clone has a different name
        // (CharacterItem2, CharacterItem22, CharacterItem222), so these lookups keep the clones
        // apart.
        GameObject.Find(Temp.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(0f, 0f, 0f);

    }
    /// <summary>
    /// Builds a two-item order. n is drawn with the same level ranges as PopItemsShow, then m is
    /// redrawn until it differs from n, so the two items always differ.
    /// </summary>
    public void PopItemsShow2()
    {
        round = false;
        int n = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {

            n = UnityEngine.Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            n = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            n = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            n = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            n = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            n = UnityEngine.Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            n = UnityEngine.Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            n = UnityEngine.Random.Range(1, 9);
        }


        int m = 0;

        if (GameManager.Instance.SelectionNumber == 1)
        {
            m = UnityEngine.Random.Range(1, 3);                            // Random generator for 2 nd item
            // Rejection loop: with level 1's two choices, an n of 1 forces m to 2 and the reverse.
            // Wider ranges usually exit on the first draw.
            while (n == m)
                m = UnityEngine.Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            m = UnityEngine.Random.Range(1, 4);                                   // Random generator for 2nd item
            while (n == m)
                m = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            m = UnityEngine.Random.Range(1, 4);                                   // Random generator for 2nd item
            while (n == m)
                m = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            m = UnityEngine.Random.Range(1, 5);                                   // Random generator for 2nd item
            while (n == m)
                m = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            m = UnityEngine.Random.Range(1, 5);                                   // Random generator for 2nd item
            while (n == m)
                m = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            m = UnityEngine.Random.Range(1, 8);                                   // Random generator for 2nd item
            while (n == m)
                m = UnityEngine.Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            m = UnityEngine.Random.Range(1, 9);                                   // Random generator for 2nd item
            while (n == m)
                m = UnityEngine.Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            m = UnityEngine.Random.Range(1, 7);                                  // Random generator for 2nd item
            while (n == m)
                m = UnityEngine.Random.Range(1, 7);
        }


        // The first clone is built exactly as in PopItemsShow, with the same table from item
        // number to tag and arrow.
        Temp = Instantiate(GameObject.Find("PopItem" + n), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp.name = "CharacterItem2";
        if (n == 1)
            Temp.tag = "roti1";
        else if (n == 2)
        {
            Temp.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (n == 3)
        {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (n == 4)
            Temp.tag = "burger1";
        else if (n == 5)
        {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (n == 6)
        {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (n == 7)
        {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (n == 8)
        {
            Temp.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0)
            {
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4");
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;
            }
        }


        Temp.AddComponent<BoxCollider>();
        (Temp.GetComponent<BoxCollider>()).isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<Pop4Collider2>();
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(delegate
        {

        });
        Debug.Log(" Instantiate is  = " + Temp.name);
        GameObject.Find(Temp.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
        // Offsets the first item to x = -0.2 so that it and the second item at x = 0.2 sit side by
        // side.
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.2f, 0f, 0f);

        // The second clone uses m and the name CharacterItem22, so the Find calls below locate it
        // and not the first clone.
        Temp2 = Instantiate(GameObject.Find("PopItem" + m), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp2.name = "CharacterItem22";



        if (m == 1)
            Temp2.tag = "roti1";
        else if (m == 2)
        {
            Temp2.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (m == 3)
        {
            Temp2.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (m == 4)
            Temp2.tag = "burger1";
        else if (m == 5)
        {
            Temp2.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (m == 6)
        {
            Temp2.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (m == 7)
        {
            Temp2.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (m == 8)
        {
            Temp2.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0)
            {
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4");
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;
            }
        }


        Temp2.AddComponent<BoxCollider>();
        (Temp2.GetComponent<BoxCollider>()).isTrigger = true;
        Temp2.AddComponent<Rigidbody>();
        Temp2.GetComponent<Rigidbody>().useGravity = false;
        Temp2.GetComponent<Rigidbody>().isKinematic = true;
        Temp2.AddComponent<Pop4Collider2>();
        Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(delegate
        {

        });

        Debug.Log(" Instantiate is  = " + Temp2.name);
        GameObject.Find(Temp2.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.2f, 0f, 0f);

        // Both clones of a two-item order get an equal 0.35 scale after they are placed.
        Temp.transform.localScale = new Vector3(0.35f, 0.35f, 1f);
        Temp2.transform.localScale = new Vector3(0.35f, 0.35f, 1f);

    }
    /// <summary>
    /// Builds a three-item order. n and m are drawn as in PopItemsShow2, then k is redrawn until it
    /// differs from both, which gives three different items at levels 2 to 10.
    /// </summary>
    public void PopItemsShow3()
    {
        round = false;

        int n = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {

            n = UnityEngine.Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            n = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            n = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            n = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            n = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            n = UnityEngine.Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            n = UnityEngine.Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            n = UnityEngine.Random.Range(1, 9);
        }




        int m = 0;

        if (GameManager.Instance.SelectionNumber == 1)
        {
            m = UnityEngine.Random.Range(1, 3);                            // Random generator for 2nd item
            while (n == m)
                m = UnityEngine.Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            m = UnityEngine.Random.Range(1, 4);                                   // Random generator for 2nd item
            while (n == m)
                m = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            m = UnityEngine.Random.Range(1, 4);                                   // Random generator for 2nd item
            while (n == m)
                m = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            m = UnityEngine.Random.Range(1, 5);                                   // Random generator for 2nd item
            while (n == m)
                m = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            m = UnityEngine.Random.Range(1, 5);                                   // Random generator for 2nd item
            while (n == m)
                m = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            m = UnityEngine.Random.Range(1, 8);                                   // Random generator for 2nd item
            while (n == m)
                m = UnityEngine.Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            m = UnityEngine.Random.Range(1, 9);                                   // Random generator for 2nd item
            while (n == m)
                m = UnityEngine.Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            m = UnityEngine.Random.Range(1, 9);                                   // Random generator for 2nd item
            while (n == m)
                m = UnityEngine.Random.Range(1, 9);
        }

        // k is the number of the third item, drawn from the same range as n for each level.
        int k = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            k = UnityEngine.Random.Range(1, 3);                                   // Random generator for 3rd item
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            k = UnityEngine.Random.Range(1, 4);                                   // Random generator for 3rd item
            // At levels 2 and 3 the range holds exactly three items, so once n and m are taken k
            // can only be the remaining one; for example, n = 3 and m = 1 force k = 2.
            while (k == n || k == m)
                k = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            k = UnityEngine.Random.Range(1, 4);                                   // Random generator for 3rd item
            while (k == n || k == m)
                k = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            k = UnityEngine.Random.Range(1, 5);                                   // Random generator for 3rd item
            while (k == n || k == m)
                k = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            k = UnityEngine.Random.Range(1, 5);                                   // Random generator for 3rd item
            while (k == n || k == m)
                k = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            k = UnityEngine.Random.Range(1, 8);                                   // Random generator for 3rd item
            while (k == n || k == m)
                k = UnityEngine.Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            k = UnityEngine.Random.Range(1, 9);                                   // Random generator for 3rd item
            while (k == n || k == m)
                k = UnityEngine.Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            k = UnityEngine.Random.Range(1, 9);                                   // Random generator for 3rd item
            while (k == n || k == m)
                k = UnityEngine.Random.Range(1, 9);
        }




        Temp = Instantiate(GameObject.Find("PopItem" + n), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp.name = "CharacterItem2";
        if (n == 1)
            Temp.tag = "roti1";
        else if (n == 2)
        {
            Temp.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (n == 3)
        {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (n == 4)
            Temp.tag = "burger1";
        else if (n == 5)
        {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (n == 6)
        {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (n == 7)
        {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (n == 8)
        {
            Temp.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0)
            {
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4");
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;
            }
        }


        Temp.AddComponent<BoxCollider>();
        (Temp.GetComponent<BoxCollider>()).isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;

        Temp.AddComponent<Pop4Collider2>();

        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(delegate
        {

        });
        Debug.Log(" Instantiate is  = " + Temp.name);
        GameObject.Find(Temp.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
        // Three items are spread wider than two: left at x = -0.25, with the centre at 0 and the
        // right at 0.25 below.
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.25f, 0f, 0f);

        Temp2 = Instantiate(GameObject.Find("PopItem" + m), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp2.name = "CharacterItem22";



        if (m == 1)
            Temp2.tag = "roti1";
        else if (m == 2)
        {
            Temp2.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (m == 3)
        {
            Temp2.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (m == 4)
            Temp2.tag = "burger1";
        else if (m == 5)
        {
            Temp2.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (m == 6)
        {
            Temp2.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (m == 7)
        {
            Temp2.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (m == 8)
        {
            Temp2.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0)
            {
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4");
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;
            }
        }


        Temp2.AddComponent<BoxCollider>();
        (Temp2.GetComponent<BoxCollider>()).isTrigger = true;
        Temp2.AddComponent<Rigidbody>();
        Temp2.GetComponent<Rigidbody>().useGravity = false;
        Temp2.GetComponent<Rigidbody>().isKinematic = true;
        Temp2.AddComponent<Pop4Collider2>();
        Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(delegate
        {

        });

        Debug.Log(" Instantiate is  = " + Temp2.name);
        GameObject.Find(Temp2.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0f, 0f, 0f);

        // The third clone takes k and its own name, CharacterItem222, which the Find lookups below
        // depend on.
        Temp3 = Instantiate(GameObject.Find("PopItem" + k), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp3.name = "CharacterItem222";

        if (k == 1)
            Temp3.tag = "roti1";
        else if (k == 2)
        {
            Temp3.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (k == 3)
        {
            Temp3.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (k == 4)
            Temp3.tag = "burger1";
        else if (k == 5)
        {
            Temp3.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (k == 6)
        {
            Temp3.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (k == 7)
        {
            Temp3.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (k == 8)
        {
            Temp3.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0)
            {
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4");
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;
            }
        }


        Temp3.AddComponent<BoxCollider>();
        (Temp3.GetComponent<BoxCollider>()).isTrigger = true;
        Temp3.AddComponent<Rigidbody>();
        Temp3.GetComponent<Rigidbody>().useGravity = false;
        Temp3.GetComponent<Rigidbody>().isKinematic = true;

        Temp3.AddComponent<Pop4Collider2>();
        Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(delegate
        {

        });

        Debug.Log(" Instantiate is  = " + Temp3.name);
        GameObject.Find(Temp3.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp3.name).transform.localPosition = new Vector3(0.25f, 0f, 0f);


        // All three clones share a 0.28 scale, smaller than the 0.35 of a two-item order.
        Temp.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
        Temp2.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
        Temp3.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
    }
    /// <summary>
    /// Entry point for a delivered order. The isOk2 guard drops any call made while no order is
    /// open, including a second contact in the same visit, because the flag is cleared at once.
    /// </summary>
    public void After_Pop_Collide()
    {
        if (!isOk2)
        {
            return;
        }
        isOk2 = false;
        // Clearing OrderDone makes the exit skip the failure count and the reschedule.
        OrderDone = false;
        // SuccessCharacter is the counterpart of FailCharacter, which CharacterMoveOut1 raises.
        GameManager.Instance.SuccessCharacter++;
        GameManager.Instance.CounterBandy++;
        // Child 7 of Character2 is made visible and clickable through its collider and tk2dButton,
        // then detached from the character.
        GameObject.Find("Character2").transform.GetChild(7).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("Character2").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Character2").transform.GetChild(7).GetComponent<tk2dButton>().enabled = true;
        // Detaching has to come last: once the parent is null the object is no longer child 7.
        // From then on it also stays put when the character hops out.
        GameObject.Find("Character2").transform.GetChild(7).transform.parent = null;
        Invoke("CharacterMoveOut1", 0.01f);

    }
   
	/// <summary>
	/// Adds 5 to the sortingOrder of the first six children of Character2. GetChild throws if there
	/// are fewer than six children, and each of them needs a SpriteRenderer.
	/// </summary>
	public void SortOrderUp()
    {

        GameObject.Find("Character2").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder += 5;
        GameObject.Find("Character2").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder += 5;
        GameObject.Find("Character2").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder += 5;
        GameObject.Find("Character2").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder += 5;
        GameObject.Find("Character2").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder += 5;
        GameObject.Find("Character2").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder += 5;          

    }

    /// <summary>
    /// Exact inverse of SortOrderUp; for example, a sortingOrder of 2 becomes 7 when the pop-up
    /// opens and 2 again when it closes.
    /// </summary>
    public void SortOrderDown()
    {
        GameObject.Find("Character2").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder -= 5;
        GameObject.Find("Character2").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder -= 5;
        GameObject.Find("Character2").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder -= 5;
        GameObject.Find("Character2").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder -= 5;
        GameObject.Find("Character2").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder -= 5;
        GameObject.Find("Character2").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder -= 5;
    }
    /// <summary>
    /// While an order is open, grows the timer bar's clip width each frame and fires the mood
    /// changes at fixed fill levels. Once the width passes 1, the order times out.
    /// </summary>
    void Update()
    {
        if (isOk2)
        {
            // The clip width acts as the fill fraction; any value up to 1 keeps the order open.
            if (GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1f)
            {
                // First threshold: past half full, child 2 is hidden and child 3 shown with a
                // sound. isSad limits this to once per visit.
                if (GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.5f && isSad)
                {
                    isSad = false;
                    this.gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    this.gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("MaleHmm").GetComponent<AudioSource>().Play();
                    Debug.Log(" Character 2 in  Sad  Mood ");
                }
                // Second threshold at 0.95 swaps child 3 for child 4 with another sound, once per
                // visit through isAngry. Both thresholds are checked before this frame's growth is
                // added.
                if (GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.95f && isAngry)
                {

                    isAngry = false;

                    this.gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    this.gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("Breath").GetComponent<AudioSource>().Play();
                    Debug.Log(" Character 2 in  Angry  Mood ");
                }
                // The fill rate per second depends on the item count, so larger orders get longer.
                // From an empty bar, one item at 0.06 reaches 0.5 after about 8.3 s, 0.95 after
                // about 15.8 s and passes 1 after about 16.7 s. Two items at 0.04 take 12.5, 23.75
                // and 25 s; three at 0.034 take about 14.7, 27.9 and 29.4 s. Any other
                // ItemInPopUp2 value leaves the bar still.
                if (GameManager.Instance.ItemInPopUp2 == 1)
                    

                {
                    // Multiplying by Time.deltaTime makes the rate per second instead of per
                    // frame. A whole new Rect is assigned, keeping x, y and height fixed at 0, 0
                    // and 1.
                    GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.06f * Time.deltaTime, 1f);

                }
                else if (GameManager.Instance.ItemInPopUp2 == 2)

                {
                    GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.04f * Time.deltaTime, 1f);

                }
                else if (GameManager.Instance.ItemInPopUp2 == 3)
                {
                   GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer2").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.034f * Time.deltaTime, 1f);
                }
            }
            else
            {
                // Clearing isOk2 first stops this branch from scheduling the exit again on later
                // frames, and it makes a late After_Pop_Collide call return without effect.
                isOk2 = false;

                Invoke("CharacterMoveOut1", 0.01f);
            }
        }
    }
}
