/*
 * Runs one customer's visit cycle. After a delay the character hops to its spot and a pop-up opens
 * with one to three food items, chosen at random and cloned from scene templates. A clipped timer
 * bar then fills while the customer waits. CharacterMove11 starts a visit; the PopItemsShow
 * methods build an order once, and later visits reuse it through the round flag. Either
 * After_Pop_Collide (served) or Update (timer full) hands off to CharacterMoveOut1, which closes
 * the pop-up, hops the character away and resets it. State shared through GameManager.Instance
 * sets the item pool and count, the timer speed and the success, fail and visit totals; the steps
 * are chained by DOTween OnComplete callbacks and Invoke by method name.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Looks up Character6, PopUp6, timer6, PopItem1 to PopItem8, the Arrow objects and the FemaleHmm
/// and Breath audio objects by scene name at call time. It also relies on child indices: this
/// object's children 2 to 4 are faces and child 5 holds the items, Character6's children 0 to 5 are
/// re-sorted and child 7 is revealed when served. Renaming or reordering any of these breaks the
/// lookups.
/// </summary>
public class CharacterMove6 : MonoBehaviour
{
    public Vector3[] PositionArray;
    public Vector3 position1 = new Vector3(-2.33f, 0.0f, 0.0f);
    public Vector3 position2 = new Vector3(-1.33f, 0.0f, 0.0f);
    public Vector3 position3 = new Vector3(-0.33f, 0.0f, 0.0f);
    public Vector3 position4 = new Vector3(0.33f, 0.0f, 0.0f);
    public Vector3 position5 = new Vector3(1.33f, 0.0f, 0.0f);
    /// <summary>
    /// Point the character hops to in CharacterMove11. Because the field is public and serialized,
    /// a value set in the Inspector replaces this initializer.
    /// </summary>
    public Vector3 position6 = new Vector3(2.33f, 0.0f, 0.0f);
    /// <summary>
    /// True only while the customer waits with the pop-up open. It is set once the pop-up finishes
    /// opening and cleared when served or timed out. Update grows the timer only while it is true,
    /// and After_Pop_Collide ignores calls while it is false, so a second hit cannot count twice.
    /// </summary>
    private bool isOk6;
    /// <summary>
    /// One-shot latch for the sad face in Update: cleared the first time the threshold is crossed,
    /// re-armed in CharacterMoveOut1 on the unserved path.
    /// </summary>
    private bool isSad;
    /// <summary>
    /// One-shot latch for the angry face in Update, cleared and re-armed the same way as isSad.
    /// </summary>
    private bool isAngry;
    /// <summary>
    /// True until a PopItemsShow method has built an order. After that, CharacterMove11 re-enables
    /// the existing clones instead of drawing new ones, so every later visit shows the same items.
    /// </summary>
    private bool round;
    /// <summary>
    /// True while the current visit is unserved. After_Pop_Collide clears it, and CharacterMoveOut1
    /// counts a failure and schedules the next arrival only while it is still true.
    /// </summary>
    private bool OrderDone;
    /// <summary>
    /// Clones shown in the pop-up. Every PopItemsShow method sets Temp, Temp2 is set only for two
    /// or three items, and Temp3 only for three. They persist across visits, and the null checks
    /// elsewhere skip slots that were never filled.
    /// </summary>
    public GameObject Temp;
    public GameObject Temp2;
    public GameObject Temp3;

    /// <summary>
    /// isOk6 starts false, so Update does nothing until the first arrival.
    /// </summary>
    void Start()
    {
        isOk6 = false;
        isSad = true;
        isAngry = true;
        round = true;
        OrderDone = true;
        // First arrival is 75 seconds after Start. Invoke finds the method by its string name, so
        // renaming CharacterMove11 would silently stop every visit.
        Invoke("CharacterMove11", 75.0f);
    }

    /// <summary>
    /// Starts a visit. The character makes five hops of height 0.125 to position6 over 6 seconds,
    /// then the pop-up scales to full size over 0.5 seconds. Only then is the order built or
    /// restored and the wait opened, 6.5 seconds after the call.
    /// </summary>
    public void CharacterMove11() {
        GameObject.Find("Character6").transform.DOJump(position6, 0.125f, 5, 6.0f, false).OnComplete(delegate() {
            GameObject.Find("PopUp6").transform.DOScale(new Vector3(1.0f, 1.0f, 1.0f), 0.5f).OnComplete(delegate() {
                if(round) {
                    // Picks the item count from SelectionNumber. Unity's integer Random.Range
                    // excludes its upper bound: Range(1, 2) always returns 1, Range(1, 3) gives 1
                    // or 2, Range(1, 4) gives 1 to 3 and Range(2, 4) gives 2 or 3. A
                    // SelectionNumber outside 1 to 10 builds nothing and leaves round true.
                    if (GameManager.Instance.SelectionNumber == 1) {
                        int Num = Random.Range(1, 2);
                        // The stored count later sets the timer speed in Update, so it is written
                        // before isOk6 turns true below.
                        GameManager.Instance.ItemInPopUp6 = Num;
                        if (Num == 1) {
                            PopItemsShow();
                        }
                        else if (Num == 2) {
                            PopItemsShow2();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4) {
                        // SelectionNumber 2 to 4 gives one or two items.
                        int Num = Random.Range(1, 3);
                        GameManager.Instance.ItemInPopUp6 = Num;
                        if (Num == 1) {
                            PopItemsShow();
                        }
                        else if (Num == 2) {
                            PopItemsShow2();
                        }
                    }
                    else if(GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6) {
                        // SelectionNumber 5 and 6 give one to three items.
                        int Num = Random.Range(1, 4);
                        GameManager.Instance.ItemInPopUp6 = Num;
                        if (Num == 1) {
                            PopItemsShow();
                        }
                        else if (Num == 2) {
                            PopItemsShow2();
                        }
                        else if (Num == 3) {
                            PopItemsShow3();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8) {
                        // SelectionNumber 7 and 8 never give a single item: the draw is 2 or 3.
                        int Num = Random.Range(2, 4);
                        GameManager.Instance.ItemInPopUp6 = Num;
                        if (Num == 2) {
                            PopItemsShow2();
                        }
                        else if (Num == 3) {
                            PopItemsShow3();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10) {
                        // SelectionNumber 9 and 10 always give three items, with no draw.
                        GameManager.Instance.ItemInPopUp6 = 3;
                        PopItemsShow3();
                    }
                }
                else {
                    // Later visits: the first order's clones are still parented in the pop-up, so
                    // only their triggers need turning back on after CharacterMoveOut1 disabled
                    // them.
                    if(Temp) {
                        Temp.GetComponent<BoxCollider>().enabled = true;
                    }
                    if (Temp2) {
                        Temp2.GetComponent<BoxCollider>().enabled = true;
                    }
                    if (Temp3) {
                        Temp3.GetComponent<BoxCollider>().enabled = true;
                    }
                }
                // The wait opens only here, after the pop-up is fully shown, so the timer and
                // After_Pop_Collide stay inert during the arrival hop.
                isOk6 = true;
                // Raises the character's sprites by 5. Both places that invoke CharacterMoveOut1
                // first need isOk6 true, so each raise here is matched by exactly one
                // SortOrderDown.
                SortOrderUp();
            });
        });
    }
    /// <summary>
    /// Ends a visit, served or timed out. It hides hint arrows, lowers the sprites and closes the
    /// pop-up, then disables and rescales the clones. It hops the character to x = 6, places it at
    /// local x = -6 for the next arrival, and empties the timer bar before checking the outcome.
    /// </summary>
    public void CharacterMoveOut1() {
        GameManager.Instance.ItemCollideCount6 = 0;
        // Each hint arrow whose PlayerPrefs key is still 0 is stopped and made fully transparent;
        // arrows with a non-zero key are left alone. The PopItemsShow methods use the same keys to
        // decide whether to start an arrow.
        if(PlayerPrefs.GetInt("ArrowKbab1") == 0) {
            GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        }
        if (PlayerPrefs.GetInt("ArrowCoffee1") == 0) {
            GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        }
        if (PlayerPrefs.GetInt("ArrowFish1") == 0) {
            GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        }
        if (PlayerPrefs.GetInt("ArrowVeg1") == 0) {
            GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        }
        if (PlayerPrefs.GetInt("ArrowPizza1") == 0) {
            GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowPizza1").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        }
        if (PlayerPrefs.GetInt("ArrowColddrink1") == 0) {
            GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        }
        if (PlayerPrefs.GetInt("ArrowKbabS2") == 0) {
            GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
        }
        // Undoes the raise from CharacterMove11; for example, a sortingOrder of 10 became 15 on
        // arrival and returns to 10 here.
        SortOrderDown();
        // The clones are handled only after the pop-up has finished closing: their triggers go off
        // so they cannot be hit while hidden. The null checks skip slots this order never used.
        GameObject.Find("PopUp6").transform.DOScale(new Vector3(0.0f, 0.0f, 0.0f), 0.5f).OnComplete(delegate () {
            if(Temp) {
                Temp.GetComponent<BoxCollider>().enabled = false;
                // Sets the clone to 0.33 by 0.34 over 0.1 s. CharacterMove11 does not rescale
                // clones on later visits, so this is their size from then on, whatever layout
                // first sized them.
                Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1.0f), 0.1f).OnComplete(delegate () {
                });
            }
            if (Temp2) {
                Temp2.GetComponent<BoxCollider>().enabled = false;
                Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1.0f), 0.1f).OnComplete(delegate () {
                });
            }
            if (Temp3) {
                Temp3.GetComponent<BoxCollider>().enabled = false;
                Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1.0f), 0.1f).OnComplete(delegate () {
                });
            }
            // Exit is eight hops to x = 6 over 5 seconds. The clone scaling above is not awaited
            // and runs alongside it.
            GameObject.Find("Character6").transform.DOJump(new Vector3(6.0f, 0.0f, 0.0f), 0.125f, 8, 5.0f, false).OnComplete(delegate() {
                GameObject.Find("Character6").transform.localPosition = new Vector3(-6.0f, 0.0f, 0.0f);
                // Width 0 empties the timer bar, so the next wait counts up from zero again.
                GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0.0f, 0.0f, 0.0f, 1.0f);
                // Taken only when the visit ended unserved. It counts the failure, restores the
                // starting face, re-arms both mood latches and schedules the next arrival.
                if(OrderDone) {

                    // With SuccessCharacter rising in After_Pop_Collide, CounterBandy rises once
                    // for each visit that ends in this file, whichever way it ends.
                    GameManager.Instance.FailCharacter += 1;
                    GameManager.Instance.CounterBandy += 1;

                    // Child 2 is the face shown at the start of a wait; children 3 and 4 are the
                    // faces Update swaps in at the sad and angry thresholds, so all three are
                    // reset together.
                    gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                    gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                    isAngry = true;
                    isSad = true;
                    // Next arrival is 85 seconds after the exit hop completes, compared with 75
                    // seconds from Start for the first one.
                    Invoke("CharacterMove11", 85.0f);
                }
            });
        });
    }
    /// <summary>
    /// Builds a one-item order. It draws an item number, clones the scene template for it, tags it,
    /// adds trigger physics and PopCollider6, and centres it in this object's child 5. round is
    /// cleared first to mark that an order now exists.
    /// </summary>
    public void PopItemsShow() {
        round = false;
        int value1 = 0;
        // Item pool by SelectionNumber, upper bound excluded: 1 gives 1 to 2, 2 and 3 give 1 to 3,
        // 4 and 5 give 1 to 4, 6 and 7 give 1 to 7, and 8 to 10 give 1 to 8. For example,
        // SelectionNumber 6 can never draw item 8.
        if (GameManager.Instance.SelectionNumber == 1) {
            value1 = Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2) {
            value1 = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3) {
            value1 = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4) {
            value1 = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5) {
            value1 = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
            value1 = Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
            value1 = Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10) {
            value1 = Random.Range(1, 9);
        }

        // Copies the scene object named PopItem plus the number at the world origin; for example,
        // value1 = 3 clones PopItem3. The clone is renamed so the name lookup below finds it.
        Temp = Instantiate(GameObject.Find("PopItem" + value1), new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
        Temp.name = "CharacterItem6";

        // Items 1 and 4 have no hint arrow. For the others, the arrow's animator is started only
        // while its PlayerPrefs key is still 0, and CharacterMoveOut1 hides that arrow again at
        // the end of the visit.
        if (value1 == 1) {
            Temp.tag = "roti1";
        }
        else if (value1 == 2) {
            Temp.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab1") == 0) {
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value1 == 3) {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee1") == 0) {
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value1 == 4) {
            Temp.tag = "burger1";
        }
        else if (value1 == 5) {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink1") == 0) {
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value1 == 6) {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza1") == 0) {
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value1 == 7) {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish1") == 0) {
                GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
                GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value1 == 8) {
            Temp.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg1") == 0) {
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
            }
        }
        // In Unity physics, a trigger pair raises events only if at least one side has a
        // Rigidbody. A kinematic body without gravity provides that without letting the clone fall
        // or be pushed.
        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<PopCollider6>();
        // Zero-duration tween to the base item size of 0.33 by 0.34.
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1.0f), 0.0f).OnComplete(delegate () {
        });
        Debug.Log(" Instantiate is  = " + Temp.name);
        // localPosition is set after parenting, so the offset is relative to the holder child; a
        // single item sits at its centre.
        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
    }
    /// <summary>
    /// Builds a two-item order. value1 is drawn as in PopItemsShow and value2 from the same pool
    /// until it differs. The clones sit side by side at local x -0.2 and 0.2 and are then set to
    /// scale 0.35.
    /// </summary>
    public void PopItemsShow2() {
        round = false;
        int value1 = 0;
        if (GameManager.Instance.SelectionNumber == 1) {
            value1 = Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2) {
            value1 = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3) {
            value1 = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4) {
            value1 = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5) {
            value1 = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
            value1 = Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
            value1 = Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10) {
            value1 = Random.Range(1, 9);
        }

        // Redraws until value2 differs from value1, which always ends because every listed pool
        // holds at least two numbers. With SelectionNumber 1 the pool is 1 to 2, so value2 is
        // simply the other one: value1 = 2 forces value2 = 1.
        int value2 = 0;
        if (GameManager.Instance.SelectionNumber == 1) {
            value2 = Random.Range(1, 3);
            while (value1 == value2) {
                value2 = Random.Range(1, 3);
            }
        }
        else if(GameManager.Instance.SelectionNumber == 2) {
            value2 = Random.Range(1, 4);
            while (value1 == value2) {
                value2 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3) {
            value2 = Random.Range(1, 4);
            while (value1 == value2) {
                value2 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4) {
            value2 = Random.Range(1, 5);
            while (value1 == value2) {
                value2 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5) {
            value2 = Random.Range(1, 5);
            while (value1 == value2) {
                value2 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
            value2 = Random.Range(1, 8);
            while (value1 == value2) {
                value2 = Random.Range(1, 8);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
            value2 = Random.Range(1, 9);
            while (value1 == value2) {
                value2 = Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10) {
            value2 = Random.Range(1, 9);
            while (value1 == value2) {
                value2 = Random.Range(1, 9);
            }
        }

        Temp = Instantiate(GameObject.Find("PopItem" + value1), new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
        Temp.name = "CharacterItem6";

        if (value1 == 1) {
            Temp.tag = "roti1";
        }
        else if (value1 == 2) {
            Temp.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab1") == 0) {
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value1 == 3) {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee1") == 0) {
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value1 == 4) {
            Temp.tag = "burger1";
        }
        else if (value1 == 5) {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink1") == 0) {
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value1 == 6) {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza1") == 0) {
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value1 == 7) {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish1") == 0) {
                GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
                GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value1 == 8) {
            Temp.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg1") == 0) {
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
            }
        }
        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<PopCollider6>();
        Debug.Log(" Instantiate is  = " + Temp.name);
        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.2f, 0.0f, 0.0f);


        // The second clone has its own name, so the name lookup below cannot match the first
        // clone.
        Temp2 = Instantiate(GameObject.Find("PopItem" + value2), new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
        Temp2.name = "CharacterItem66";

        if (value2 == 1) {
            Temp2.tag = "roti1";
        }
        else if (value2 == 2) {
            Temp2.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab1") == 0) {
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value2 == 3) {
            Temp2.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee1") == 0) {
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value2 == 4) {
            Temp2.tag = "burger1";
        }
        else if (value2 == 5) {
            Temp2.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink1") == 0) {
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value2 == 6) {
            Temp2.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza1") == 0) {
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value2 == 7) {
            Temp2.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish1") == 0) {
                GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
                GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value2 == 8) {
            Temp2.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg1") == 0) {
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
            }
        }
        Temp2.AddComponent<BoxCollider>();
        Temp2.GetComponent<BoxCollider>().isTrigger = true;
        Temp2.AddComponent<Rigidbody>();
        Temp2.GetComponent<Rigidbody>().useGravity = false;
        Temp2.GetComponent<Rigidbody>().isKinematic = true;
        Temp2.AddComponent<PopCollider6>();
        Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1.0f), 0.0f).OnComplete(delegate () {
        });
        Debug.Log(" Instantiate is  = " + Temp2.name);
        GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.2f, 0.0f, 0.0f);
        // Scale is set directly after both clones are parented, 0.35 on both axes, slightly larger
        // than the single-item base size.
        Temp.transform.localScale = new Vector3(0.35f, 0.35f, 1.0f);
        Temp2.transform.localScale = new Vector3(0.35f, 0.35f, 1.0f);
    }

    /// <summary>
    /// Builds a three-item order the same way, with a third number distinct from the first two. The
    /// clones sit at local x -0.25, 0 and 0.25 and are then scaled to 0.28.
    /// </summary>
    public void PopItemsShow3() {
        round = false;
        int value1 = 0;
        if (GameManager.Instance.SelectionNumber == 1) {
            value1 = Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2) {
            value1 = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3) {
            value1 = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4) {
            value1 = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5) {
            value1 = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
            value1 = Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
            value1 = Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10) {
            value1 = Random.Range(1, 9);
        }

        int value2 = 0;
        if (GameManager.Instance.SelectionNumber == 1) {
            value2 = Random.Range(1, 3);
            while (value1 == value2) {
                value2 = Random.Range(1, 3);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 2) {
            value2 = Random.Range(1, 4);
            while (value1 == value2) {
                value2 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3) {
            value2 = Random.Range(1, 4);
            while (value1 == value2) {
                value2 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4) {
            value2 = Random.Range(1, 5);
            while (value1 == value2) {
                value2 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5) {
            value2 = Random.Range(1, 5);
            while (value1 == value2) {
                value2 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
            value2 = Random.Range(1, 8);
            while (value1 == value2) {
                value2 = Random.Range(1, 8);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
            value2 = Random.Range(1, 9);
            while (value1 == value2) {
                value2 = Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10) {
            value2 = Random.Range(1, 9);
            while (value1 == value2) {
                value2 = Random.Range(1, 9);
            }
        }

        // Redraws while the third number matches either earlier one. A pool of three
        // (SelectionNumber 2 or 3) leaves exactly one choice; for example, 1 and 3 taken forces 2.
        // SelectionNumber 1 draws without the loop, since two numbers cannot give three distinct
        // values, and CharacterMove11 calls this method only for SelectionNumber 5 to 10.
        int value3 = 0;
        if (GameManager.Instance.SelectionNumber == 1) {
            value3 = Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2) {
            value3 = Random.Range(1, 4);
            while (value3 == value1 || value3 == value2) {
                value3 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3) {
            value3 = Random.Range(1, 4);
            while (value3 == value1 || value3 == value2) {
                value3 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4) {
            value3 = Random.Range(1, 5);
            while (value3 == value1 || value3 == value2) {
                value3 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5) {
            value3 = Random.Range(1, 5);
            while (value3 == value1 || value3 == value2) {
                value3 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) {
            value3 = Random.Range(1, 8);
            while (value3 == value1 || value3 == value2) {
                value3 = Random.Range(1, 8);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) {
            value3 = Random.Range(1, 9);
            while (value3 == value1 || value3 == value2) {
                value3 = Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10) {
            value3 = Random.Range(1, 9);
            while (value3 == value1 || value3 == value2) {
                value3 = Random.Range(1, 9);
            }
        }

        // Each slot follows the same clone, tag, physics and parent sequence as PopItemsShow. The
        // names CharacterItem6, CharacterItem66 and CharacterItem666 keep the three name lookups
        // apart.
        Temp = Instantiate(GameObject.Find("PopItem" + value1), new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
        Temp.name = "CharacterItem6";

        if (value1 == 1) {
            Temp.tag = "roti1";
        }
        else if (value1 == 2) {
            Temp.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab1") == 0) {
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value1 == 3) {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee1") == 0) {
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value1 == 4) {
            Temp.tag = "burger1";
        }
        else if (value1 == 5) {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink1") == 0) {
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value1 == 6) {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza1") == 0) {
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value1 == 7) {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish1") == 0) {
                GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
                GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value1 == 8) {
            Temp.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg1") == 0) {
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
            }
        }
        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<PopCollider6>();
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1.0f), 0.0f).OnComplete(delegate () {
        });
        Debug.Log(" Instantiate is  = " + Temp.name);
        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.25f, 0.0f, 0.0f);

        Temp2 = Instantiate(GameObject.Find("PopItem" + value2), new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
        Temp2.name = "CharacterItem66";

        if (value2 == 1) {
            Temp2.tag = "roti1";
        }
        else if (value2 == 2) {
            Temp2.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab1") == 0) {
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value2 == 3) {
            Temp2.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee1") == 0) {
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value2 == 4) {
            Temp2.tag = "burger1";
        }
        else if (value2 == 5) {
            Temp2.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink1") == 0) {
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value2 == 6) {
            Temp2.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza1") == 0) {
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value2 == 7) {
            Temp2.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish1") == 0) {
                GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
                GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value2 == 8) {
            Temp2.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg1") == 0) {
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
            }
        }
        Temp2.AddComponent<BoxCollider>();
        Temp2.GetComponent<BoxCollider>().isTrigger = true;
        Temp2.AddComponent<Rigidbody>();
        Temp2.GetComponent<Rigidbody>().useGravity = false;
        Temp2.GetComponent<Rigidbody>().isKinematic = true;
        Temp2.AddComponent<PopCollider6>();
        Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1.0f), 0.0f).OnComplete(delegate () {
        });
        Debug.Log(" Instantiate is  = " + Temp2.name);
        GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);

        // The third clone takes the right-hand slot at x = 0.25 below.
        Temp3 = Instantiate(GameObject.Find("PopItem" + value3), new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
        Temp3.name = "CharacterItem666";

        if (value3 == 1) {
            Temp3.tag = "roti1";
        }
        else if (value3 == 2) {
            Temp3.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab1") == 0) {
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
                GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value3 == 3) {
            Temp3.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee1") == 0) {
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
                GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value3 == 4) {
            Temp3.tag = "burger1";
        }
        else if (value3 == 5) {
            Temp3.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink1") == 0) {
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
                GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value3 == 6) {
            Temp3.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza1") == 0) {
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
                GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value3 == 7) {
            Temp3.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish1") == 0) {
                GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
                GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
            }
        }
        else if (value3 == 8) {
            Temp3.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg1") == 0) {
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
                GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
            }
        }
        Temp3.AddComponent<BoxCollider>();
        Temp3.GetComponent<BoxCollider>().isTrigger = true;
        Temp3.AddComponent<Rigidbody>();
        Temp3.GetComponent<Rigidbody>().useGravity = false;
        Temp3.GetComponent<Rigidbody>().isKinematic = true;
        Temp3.AddComponent<PopCollider6>();
        Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1.0f), 0.0f).OnComplete(delegate () {
        });
        Debug.Log(" Instantiate is  = " + Temp3.name);
        GameObject.Find(Temp3.name).transform.parent = gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp3.name).transform.localPosition = new Vector3(0.25f, 0.0f, 0.0f);

        // Final sizes are set after all three clones are parented: 0.28, smaller than the 0.35
        // used for two items.
        Temp.transform.localScale = new Vector3(0.28f, 0.28f, 1.0f);
        Temp2.transform.localScale = new Vector3(0.28f, 0.28f, 1.0f);
        Temp3.transform.localScale = new Vector3(0.28f, 0.28f, 1.0f);
    }

    /// <summary>
    /// Records a served visit, but only while isOk6 is true. The first call closes the waiting
    /// window, which stops the timer in Update. It clears OrderDone so CharacterMoveOut1 skips the
    /// failure branch, and raises the success and visit totals.
    /// </summary>
    public void After_Pop_Collide() {
        if (!isOk6) {
            return;
        }
        isOk6 = false;
        OrderDone = false;
        GameManager.Instance.SuccessCharacter += 1;
        GameManager.Instance.CounterBandy += 1;
        // Character6's child 7 is shown and made clickable through its collider and tk2dButton. It
        // is then detached, keeping its world position, so it stays put when the character hops
        // away.
        GameObject.Find("Character6").transform.GetChild(7).GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
        GameObject.Find("Character6").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Character6").transform.GetChild(7).GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Character6").transform.GetChild(7).transform.parent = null;
        // The exit runs 0.01 s later through Invoke by name, outside this call; renaming
        // CharacterMoveOut1 would silently break it.
        Invoke("CharacterMoveOut1", 0.01f);
    }
    /// <summary>
    /// Moves Character6's first six sprites 5 steps up in draw order. The change is relative, so a
    /// sortingOrder of 3 becomes 8, and repeated calls add up.
    /// </summary>
    public void SortOrderUp() {
        GameObject.Find("Character6").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character6").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder + 5;
        GameObject.Find("Character6").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character6").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder + 5;
        GameObject.Find("Character6").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character6").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder + 5;
        GameObject.Find("Character6").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character6").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder + 5;
        GameObject.Find("Character6").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character6").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder + 5;
        GameObject.Find("Character6").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character6").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder + 5;
    }
    /// <summary>
    /// Exact inverse of SortOrderUp, 5 steps down each. Any unmatched call would leave the sprites
    /// shifted for good.
    /// </summary>
    public void SortOrderDown() {
        GameObject.Find("Character6").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character6").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder - 5;
        GameObject.Find("Character6").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character6").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder - 5;
        GameObject.Find("Character6").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character6").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder - 5;
        GameObject.Find("Character6").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character6").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder - 5;
        GameObject.Find("Character6").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character6").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder - 5;
        GameObject.Find("Character6").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character6").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder - 5;
    }
    /// <summary>
    /// While a customer waits, grows the timer bar's clip width each frame and drives the mood
    /// changes. Once the width passes 1, the visit times out through the same exit as a served one,
    /// with OrderDone still true, so it counts as a failure.
    /// </summary>
    void Update()
    {
        if(isOk6) {
            // Width starts at 0 after each reset in CharacterMoveOut1. The threshold checks below
            // read the width from before this frame's growth.
            if (GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1.0f) {
                // Sad face after half the wait, once per visit because of the isSad latch; it also
                // plays the FemaleHmm sound.
                if (GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.5f) {
                    if (isSad) {
                        isSad = false;
                        gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                        gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                        GameObject.Find("FemaleHmm").GetComponent<AudioSource>().Play();
                        Debug.Log(" Character 6 in  Sad  Mood ");

                    }
                }
                // Angry face above 0.95, swapping child 3 for child 4 and playing Breath. If one
                // frame crosses both thresholds, both swaps run in order and the angry face is the
                // one left visible.
                if (GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.95f) {
                    if (isAngry) {
                        isAngry = false;
                        gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                        gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                        GameObject.Find("Breath").GetComponent<AudioSource>().Play();
                        Debug.Log(" Character 6 in  Angry  Mood ");
                    }
                }

                // Growth per second depends on the item count. One item grows 0.06, so 0 to 1
                // takes about 16.7 s, with sad near 8.3 s and angry near 15.8 s. Two items grow
                // 0.04 and take 25 s; three grow 0.034 and take about 29.4 s. Time.deltaTime keeps
                // this independent of frame rate, and any other ItemInPopUp6 value leaves the bar
                // still.
                if (GameManager.Instance.ItemInPopUp6 == 1) {
                    GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0.0f, 0.0f, (GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.06f * Time.deltaTime), 1.0f);
                }
                else if (GameManager.Instance.ItemInPopUp6 == 2) {
                    GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0.0f, 0.0f, (GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.04f * Time.deltaTime), 1.0f);
                }
                else if (GameManager.Instance.ItemInPopUp6 == 3) {
                    GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0.0f, 0.0f, (GameObject.Find("timer6").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.034f * Time.deltaTime), 1.0f);
                }
            }
            else {
                // Clearing isOk6 before scheduling the exit stops later frames from invoking
                // CharacterMoveOut1 again while the width stays above 1. It also makes a late
                // After_Pop_Collide do nothing.
                isOk6 = false;
                Invoke("CharacterMoveOut1", 0.01f);
            }
        }
    }
}
