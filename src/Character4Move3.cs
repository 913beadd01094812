/*
 * Runs one customer's repeating visit at a counter. After a 30 second delay the character jumps to
 * position3 and an order popup scales in. On the first visit, one to three distinct food items are
 * cloned into the popup; GameManager.Instance.SelectionNumber decides how many and which. While
 * isOk3 is set, Update fills the timer3 clipped sprite at a rate set by the item count, and the
 * face turns sad and then angry as the bar passes half and 95 percent. A delivery reported through
 * After_Pop_Collide, or an overflowing bar, hands off to CharacterMoveOut1, which hides the popup,
 * jumps the character off and records success or failure on the GameManager. Only the failure path
 * schedules another arrival, and later visits re-enable the existing clones rather than spawning
 * new ones.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


/// <summary>
/// Needs a GameManager singleton and these named scene objects: Character3, PopUp3, timer3,
/// PopItem1 to PopItem8 and the Arrow*4 hints. GameObject.Find returns only active objects, so each
/// of them must be active when it is looked up.
/// </summary>
public class Character4Move3 : MonoBehaviour
{
    /// <summary>
    /// Sets the per-visit flags before the first arrival. round and OrderDone start true, so the
    /// first arrival spawns items and an unanswered visit counts as a failure.
    /// </summary>
    void Start()
    {
        isOk3 = false;
        isSad = true;
        isAngry = true;
        round = true;
        OrderDone = true;

        // Invoke finds the method by its string name, so renaming CharacterMove11 without changing
        // this string quietly stops the arrival. The same holds for every Invoke in this class.
        Invoke("CharacterMove11", 30f);
    }


    public Vector3[] PositionArray;

    /// <summary>
    /// Runs one arrival as a chain of tween callbacks. The jump must finish before the popup
    /// scales, and the popup must be fully open before items appear and the timer starts, because
    /// isOk3 is set only in the innermost callback.
    /// </summary>
    public void CharacterMove11()
    {
        // Jumps to position3 with a 0.125 jump height, five hops over six seconds; DOJump tweens
        // the world position.
        GameObject.Find("Character3").transform.DOJump(position3, .125f, 5, 6f, false).OnComplete(() =>
        {
            GameObject.Find("PopUp3").transform.DOScale(new Vector3(1f, 1f, 1f), .5f).OnComplete(() =>
            {
                // round is true only until a PopItemsShow method runs, so only the first arrival
                // picks and spawns items; every later arrival takes the else branch.
                if (round)
                {
                    // Random.Range with int arguments excludes its upper bound, so Range(1, 2)
                    // always yields 1, and SelectionNumber 1 always orders a single item.
                    if (GameManager.Instance.SelectionNumber == 1)
                    {
                        int rand31 = Random.Range(1, 2);
                        // ItemInPopUp3 holds the item count, and Update reads it to choose the
                        // timer fill rate, so it is written before isOk3 is set below.
                        GameManager.Instance.ItemInPopUp3 = rand31;
                        if (rand31 == 1) { PopItemsShow(); }
                        else if (rand31 == 2) { PopItemsShow2(); }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
                    {
                        // Range(1, 3) yields 1 or 2, giving one or two items for SelectionNumber 2
                        // to 4.
                        int rand31 = Random.Range(1, 3);
                        GameManager.Instance.ItemInPopUp3 = rand31;
                        if (rand31 == 1) { PopItemsShow(); }
                        else if (rand31 == 2) { PopItemsShow2(); }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
                    {
                        // Range(1, 4) yields 1, 2 or 3 items for SelectionNumber 5 and 6.
                        int rand31 = Random.Range(1, 4);
                        GameManager.Instance.ItemInPopUp3 = rand31;
                        if (rand31 == 1) { PopItemsShow(); }
                        else if (rand31 == 2) { PopItemsShow2(); }
                        else if (rand31 == 3) { PopItemsShow3(); }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
                    {
                        // Range(2, 4) yields 2 or 3, so SelectionNumber 7 and 8 never order a
                        // single item.
                        int rand31 = Random.Range(2, 4);
                        GameManager.Instance.ItemInPopUp3 = rand31;
                        if (rand31 == 2) { PopItemsShow2(); }
                        else if (rand31 == 3) { PopItemsShow3(); }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
                    {
                        // SelectionNumber 9 and 10 always order three items. A SelectionNumber
                        // outside 1 to 10 matches no branch, so nothing is spawned and
                        // ItemInPopUp3 keeps whatever value it had before.
                        GameManager.Instance.ItemInPopUp3 = 3;
                        PopItemsShow3();
                    }
                }
                else
                {
                    // Later arrivals reuse the clones from the first one, whose colliders were
                    // turned off on departure, so they are turned back on here. Unity's bool
                    // conversion of a GameObject is false for null and for destroyed objects, so
                    // missing clones are skipped.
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
                // Opens the order: isOk3 lets Update advance the timer and lets After_Pop_Collide
                // accept a delivery.
                isOk3 = true;
                // Raises the character's sprites by 5 while it waits. CharacterMoveOut1 lowers
                // them by the same amount, so the two calls must stay paired.
                SortOrderUp();
            });
        });
    }

    /// <summary>
    /// Ends a visit. Update calls it when the timer overflows and After_Pop_Collide calls it on
    /// delivery; both clear isOk3 first, so it runs once per visit.
    /// </summary>
    public void CharacterMoveOut1()
    {
        // Clears the shared ItemCollideCount3 counter before any departure tween starts.
        GameManager.Instance.ItemCollideCount3 = 0;

        // PlayerPrefs.GetInt returns 0 for a missing key, so while a hint's key is still 0 its
        // arrow, which a PopItemsShow method may have started, is stopped and made fully
        // transparent.
        if (PlayerPrefs.GetInt("ArrowKbab4") == 0) { GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = false; GameObject.Find("ArrowKbab4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f); }
        if (PlayerPrefs.GetInt("ArrowCoffee4") == 0) { GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = false; GameObject.Find("ArrowCoffee4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f); }
        if (PlayerPrefs.GetInt("ArrowFish4") == 0) { GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = false; GameObject.Find("ArrowFish4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f); }
        if (PlayerPrefs.GetInt("ArrowVeg4") == 0) { GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = false; GameObject.Find("ArrowVeg4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f); }
        if (PlayerPrefs.GetInt("ArrowPizza4") == 0) { GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = false; GameObject.Find("ArrowPizza4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f); }
        if (PlayerPrefs.GetInt("ArrowColddrink4") == 0) { GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = false; GameObject.Find("ArrowColddrink4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f); }

        // Undoes the +5 from SortOrderUp immediately, before the popup starts shrinking.
        SortOrderDown();

        // Everything inside this callback waits until the popup has shrunk to zero over 0.5
        // seconds.
        GameObject.Find("PopUp3").transform.DOScale(new Vector3(0f, 0f, 0f), .5f).OnComplete(() =>
        {
            // Disables the colliders so the clones cannot be hit while the character is away;
            // CharacterMove11 turns them back on at the next arrival. The 0.1 second tween sets
            // the (0.33, 0.34, 1) scale, replacing the 0.35 or 0.28 used for two or three items.
            if (Temp)
            {
                Temp.GetComponent<BoxCollider>().enabled = false;
                Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), .1f).OnComplete(() =>
                {

                });
            }

            if (Temp2)
            {
                Temp2.GetComponent<BoxCollider>().enabled = false;
                Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), .1f).OnComplete(() =>
                {

                });
            }

            if (Temp3)
            {
                Temp3.GetComponent<BoxCollider>().enabled = false;
                Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), .1f).OnComplete(() =>
                {

                });
            }
            // Jumps off to (6, 0, 0) with eight hops over five seconds, then snaps to local x -6,
            // the point the next arrival jumps from.
            GameObject.Find("Character3").transform.DOJump(new Vector3(6f, 0f, 0f), .125f, 8, 5f, false).OnComplete(() =>
            {
                GameObject.Find("Character3").transform.localPosition = new Vector3(-6f, 0f, 0f);




                // Empties the timer bar by clipping its width to 0, so the next visit's fill
                // starts from zero.
                GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, 0, 1f);
                // OrderDone is still true only if After_Pop_Collide did not run during this visit,
                // so this branch is the timeout path. A delivered order leaves OrderDone false,
                // and then this class schedules no further arrival.
                if (OrderDone == true)
                {
                    // CounterBandy rises on both the success and failure paths, so it counts
                    // finished visits while FailCharacter and SuccessCharacter split them.
                    GameManager.Instance.FailCharacter++;
                    GameManager.Instance.CounterBandy++;
                    // Restores the calm face, with child 2 opaque and children 3 and 4
                    // transparent, reversing the swaps Update makes.
                    gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                    gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    // Re-arms the one-shot mood changes for the next visit.
                    isAngry = true;
                    isSad = true;
                    // Schedules the next arrival 45 seconds after the exit jump has finished.
                    Invoke("CharacterMove11", 45);
                }
            });
        });

    }



    /// <summary>
    /// True only while the character waits with an open order; it gates both Update's timer and
    /// After_Pop_Collide.
    /// </summary>
    private bool isOk3;
    /// <summary>
    /// Stays true until Update switches to the sad face, so that sound plays once per visit.
    /// </summary>
    private bool isSad;
    /// <summary>
    /// Stays true until Update switches to the angry face, so that sound plays once per visit.
    /// </summary>
    private bool isAngry;
    /// <summary>
    /// True until the first item spawn; after that, arrivals reuse Temp, Temp2 and Temp3.
    /// </summary>
    private bool round;
    /// <summary>
    /// Starts true and is cleared by a delivery; CharacterMoveOut1 treats a value still true as a
    /// failed visit. Nothing in this class sets it back to true.
    /// </summary>
    private bool OrderDone;

    /// <summary>
    /// Inspector-editable x offsets; the arrival jump targets position3. Unity serializes public
    /// fields, so a value set in the inspector overrides these initializers.
    /// </summary>
    public Vector3 position1 = new Vector3(-2.33f, 0, 0);
    public Vector3 position2 = new Vector3(-1.33f, 0, 0);
    public Vector3 position3 = new Vector3(-0.33f, 0, 0);
    public Vector3 position4 = new Vector3(0.33f, 0, 0);
    public Vector3 position5 = new Vector3(1.33f, 0, 0);
    public Vector3 position6 = new Vector3(2.33f, 0, 0);


    /// <summary>
    /// Clones spawned for the order. A one-item order sets only Temp, two items set Temp and Temp2,
    /// and three set all of them. They persist across visits and are re-enabled and disabled rather
    /// than recreated.
    /// </summary>
    public GameObject Temp; public GameObject Temp2; public GameObject Temp3;

    /// <summary>
    /// Spawns a one-item order: picks an item number, clones the matching PopItem template, tags
    /// it, gives it trigger physics and parents it under child 5 of this object.
    /// </summary>
    public void PopItemsShow()
    {
        // Clearing round here makes every later arrival reuse this clone.
        round = false;
        int rand31 = 0;
        // The pool grows with SelectionNumber, and upper bounds are exclusive. 1 draws from 1 to
        // 2, 2 and 3 from 1 to 3, 4 and 5 from 1 to 4, 6 and 7 from 1 to 7, and 8 to 10 from 1 to
        // 8.
        if (GameManager.Instance.SelectionNumber == 1) { rand31 = Random.Range(1, 3); }
        else if (GameManager.Instance.SelectionNumber == 2) { rand31 = Random.Range(1, 4); }
        else if (GameManager.Instance.SelectionNumber == 3) { rand31 = Random.Range(1, 4); }
        else if (GameManager.Instance.SelectionNumber == 4) { rand31 = Random.Range(1, 5); }
        else if (GameManager.Instance.SelectionNumber == 5) { rand31 = Random.Range(1, 5); }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) { rand31 = Random.Range(1, 8); }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) { rand31 = Random.Range(1, 9); }
        else if (GameManager.Instance.SelectionNumber == 10) { rand31 = Random.Range(1, 9); }


        // Clones the scene object named PopItem followed by the number, placed at the world
        // origin. GameObject.Find returns only active objects, so each template in the pool must
        // be active.
        Temp = Instantiate(GameObject.Find("PopItem" + rand31), new Vector3(0f, 0f, 0f), Quaternion.identity);
        // The fixed name lets the clone be found again below; the two- and three-item methods use
        // CharacterItem33 and CharacterItem333 for the others.
        Temp.name = "CharacterItem3";

        // Each item number maps to one tag, and the same mapping is repeated for every clone in
        // this class, so adding an item means editing every copy. Items 2, 3, 5, 6, 7 and 8 also
        // start an arrow hint while its PlayerPrefs key is 0.
        if (rand31 == 1)
        {
            Temp.tag = "roti1";
        }
        else if (rand31 == 2)
        {
            Temp.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0) { GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4"); GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand31 == 3)
        {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0) { GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4"); GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand31 == 4)
        {
            Temp.tag = "burger1";
        }
        else if (rand31 == 5)
        {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0) { GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4"); GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand31 == 6)
        {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0) { GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4"); GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand31 == 7)
        {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0) { GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4"); GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand31 == 8)
        {
            Temp.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0) { GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4"); GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true; }
        }


        // Adds a trigger BoxCollider and a kinematic Rigidbody without gravity. Unity sends
        // trigger messages only when a collider in the pair has a Rigidbody, and a kinematic body
        // is not moved by physics.
        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<Pop4Collider3>();
        // A zero-length tween to the base item scale; its empty OnComplete does nothing.
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), .0f).OnComplete(() =>
        {

        });

        Debug.Log(" Instantiate is  = " + Temp.name);
        // Finds the clone again by name instead of using Temp, so the name must be unique among
        // active objects or another object would be moved. The clone is then parented under child
        // 5 of this object and centred.
        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(0f, 0f, 0f);
    }

    /// <summary>
    /// Spawns a two-item order side by side at x -0.2 and 0.2 under child 5, using two different
    /// item numbers drawn from the same pools as PopItemsShow.
    /// </summary>
    public void PopItemsShow2()
    {
        round = false;
        int rand31 = 0;
        if (GameManager.Instance.SelectionNumber == 1) { rand31 = Random.Range(1, 3); }
        else if (GameManager.Instance.SelectionNumber == 2) { rand31 = Random.Range(1, 4); }
        else if (GameManager.Instance.SelectionNumber == 3) { rand31 = Random.Range(1, 4); }
        else if (GameManager.Instance.SelectionNumber == 4) { rand31 = Random.Range(1, 5); }
        else if (GameManager.Instance.SelectionNumber == 5) { rand31 = Random.Range(1, 5); }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) { rand31 = Random.Range(1, 8); }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) { rand31 = Random.Range(1, 9); }
        else if (GameManager.Instance.SelectionNumber == 10) { rand31 = Random.Range(1, 9); }
        // rand32 is redrawn until it differs from rand31. Every pool has at least two values, so
        // the loop ends. For SelectionNumber 1 the pool is {1, 2}, so the pair is always 1 and 2
        // in some order.
        int rand32 = 0;
        if (GameManager.Instance.SelectionNumber == 1) { rand32 = Random.Range(1, 3); for (; rand31 == rand32;) { rand32 = Random.Range(1, 3); } }
        else if (GameManager.Instance.SelectionNumber == 2) { rand32 = Random.Range(1, 4); for (; rand31 == rand32;) { rand32 = Random.Range(1, 4); } }
        else if (GameManager.Instance.SelectionNumber == 3) { rand32 = Random.Range(1, 4); for (; rand31 == rand32;) { rand32 = Random.Range(1, 4); } }
        else if (GameManager.Instance.SelectionNumber == 4) { rand32 = Random.Range(1, 5); for (; rand31 == rand32;) { rand32 = Random.Range(1, 5); } }
        else if (GameManager.Instance.SelectionNumber == 5) { rand32 = Random.Range(1, 5); for (; rand31 == rand32;) { rand32 = Random.Range(1, 5); } }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) { rand32 = Random.Range(1, 8); for (; rand31 == rand32;) { rand32 = Random.Range(1, 8); } }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) { rand32 = Random.Range(1, 9); for (; rand31 == rand32;) { rand32 = Random.Range(1, 9); } }
        else if (GameManager.Instance.SelectionNumber == 10) { rand32 = Random.Range(1, 9); for (; rand31 == rand32;) { rand32 = Random.Range(1, 9); } }



        // The first clone, tagged and set up exactly as in PopItemsShow.
        Temp = Instantiate(GameObject.Find("PopItem" + rand31), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp.name = "CharacterItem3";

        if (rand31 == 1)
        {
            Temp.tag = "roti1";
        }

        else if (rand31 == 2)
        {
            Temp.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0) { GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4"); GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand31 == 3)
        {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0) { GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4"); GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand31 == 4)
        {
            Temp.tag = "burger1";
        }
        else if (rand31 == 5)
        {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0) { GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4"); GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand31 == 6)
        {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0) { GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4"); GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand31 == 7)
        {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0) { GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4"); GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand31 == 8)
        {
            Temp.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0) { GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4"); GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true; }
        }


        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<Pop4Collider3>();
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), .0f).OnComplete(() =>
        {

        });

        Debug.Log(" Instantiate is  = " + Temp.name);
        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Shifts the first item 0.2 to the left.
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.2f, 0f, 0f);


        // The second clone is named CharacterItem33, so the name lookup below finds it and not the
        // first.
        Temp2 = Instantiate(GameObject.Find("PopItem" + rand32), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp2.name = "CharacterItem33";

        if (rand32 == 1)
        {
            Temp2.tag = "roti1";
        }
        else if (rand32 == 2)
        {
            Temp2.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0) { GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4"); GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand32 == 3)
        {
            Temp2.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0) { GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4"); GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand32 == 4)
        {
            Temp2.tag = "burger1";
        }
        else if (rand32 == 5)
        {
            Temp2.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0) { GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4"); GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand32 == 6)
        {
            Temp2.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0) { GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4"); GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand32 == 7)
        {
            Temp2.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0) { GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4"); GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand32 == 8)
        {
            Temp2.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0) { GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4"); GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true; }
        }


        Temp2.AddComponent<BoxCollider>();
        Temp2.GetComponent<BoxCollider>().isTrigger = true;
        Temp2.AddComponent<Rigidbody>();
        Temp2.GetComponent<Rigidbody>().useGravity = false;
        Temp2.GetComponent<Rigidbody>().isKinematic = true;
        Temp2.AddComponent<Pop4Collider3>();
        Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), .0f).OnComplete(() =>
        {

        });

        Debug.Log(" Instantiate is  = " + Temp2.name);
        GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Places the second item 0.2 to the right.
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.2f, 0f, 0f);

        // Two items use a 0.35 scale, assigned directly after the zero-length tweens.
        Temp.transform.localScale = new Vector3(0.35f, 0.35f, 1f);
        Temp2.transform.localScale = new Vector3(0.35f, 0.35f, 1f);

    }

    /// <summary>
    /// Spawns three different items at x -0.25, 0 and 0.25 under child 5, all scaled to 0.28.
    /// </summary>
    public void PopItemsShow3()
    {
        round = false;
        int rand31 = 0;
        if (GameManager.Instance.SelectionNumber == 1) { rand31 = Random.Range(1, 3); }
        else if (GameManager.Instance.SelectionNumber == 2) { rand31 = Random.Range(1, 4); }
        else if (GameManager.Instance.SelectionNumber == 3) { rand31 = Random.Range(1, 4); }
        else if (GameManager.Instance.SelectionNumber == 4) { rand31 = Random.Range(1, 5); }
        else if (GameManager.Instance.SelectionNumber == 5) { rand31 = Random.Range(1, 5); }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) { rand31 = Random.Range(1, 8); }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) { rand31 = Random.Range(1, 9); }
        else if (GameManager.Instance.SelectionNumber == 10) { rand31 = Random.Range(1, 9); }
        // rand32 is redrawn until it differs from rand31, as in PopItemsShow2.
        int rand32 = 0;
        if (GameManager.Instance.SelectionNumber == 1) { rand32 = Random.Range(1, 3); for (; rand31 == rand32;) { rand32 = Random.Range(1, 3); } }
        else if (GameManager.Instance.SelectionNumber == 2) { rand32 = Random.Range(1, 4); for (; rand31 == rand32;) { rand32 = Random.Range(1, 4); } }
        else if (GameManager.Instance.SelectionNumber == 3) { rand32 = Random.Range(1, 4); for (; rand31 == rand32;) { rand32 = Random.Range(1, 4); } }
        else if (GameManager.Instance.SelectionNumber == 4) { rand32 = Random.Range(1, 5); for (; rand31 == rand32;) { rand32 = Random.Range(1, 5); } }
        else if (GameManager.Instance.SelectionNumber == 5) { rand32 = Random.Range(1, 5); for (; rand31 == rand32;) { rand32 = Random.Range(1, 5); } }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) { rand32 = Random.Range(1, 8); for (; rand31 == rand32;) { rand32 = Random.Range(1, 8); } }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) { rand32 = Random.Range(1, 9); for (; rand31 == rand32;) { rand32 = Random.Range(1, 9); } }
        else if (GameManager.Instance.SelectionNumber == 10) { rand32 = Random.Range(1, 9); for (; rand31 == rand32;) { rand32 = Random.Range(1, 9); } }
        // rand33 is redrawn until it differs from both earlier draws. The SelectionNumber 1 pool
        // holds only 1 and 2, where a loop for a third distinct value could never end, so that
        // branch draws once. CharacterMove11 calls this method only for SelectionNumber 5 to 10,
        // where every pool has at least four values.
        int rand33 = 0;
        if (GameManager.Instance.SelectionNumber == 1) { rand33 = Random.Range(1, 3); }
        else if (GameManager.Instance.SelectionNumber == 2) { rand33 = Random.Range(1, 4); for (; rand33 == rand31 || rand33 == rand32;) { rand33 = Random.Range(1, 4); } }
        else if (GameManager.Instance.SelectionNumber == 3) { rand33 = Random.Range(1, 4); for (; rand33 == rand31 || rand33 == rand32;) { rand33 = Random.Range(1, 4); } }
        else if (GameManager.Instance.SelectionNumber == 4) { rand33 = Random.Range(1, 5); for (; rand33 == rand31 || rand33 == rand32;) { rand33 = Random.Range(1, 5); } }
        else if (GameManager.Instance.SelectionNumber == 5) { rand33 = Random.Range(1, 5); for (; rand33 == rand31 || rand33 == rand32;) { rand33 = Random.Range(1, 5); } }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7) { rand33 = Random.Range(1, 8); for (; rand33 == rand31 || rand33 == rand32;) { rand33 = Random.Range(1, 8); } }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9) { rand33 = Random.Range(1, 9); for (; rand33 == rand31 || rand33 == rand32;) { rand33 = Random.Range(1, 9); } }
        else if (GameManager.Instance.SelectionNumber == 10) { rand33 = Random.Range(1, 9); for (; rand33 == rand31 || rand33 == rand32;) { rand33 = Random.Range(1, 9); } }




        // The first clone, set up as in PopItemsShow, later placed at x -0.25.
        Temp = Instantiate(GameObject.Find("PopItem" + rand31), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp.name = "CharacterItem3";

        if (rand31 == 1)
        {
            Temp.tag = "roti1";
        }
        else if (rand31 == 2)
        {
            Temp.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0) { GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4"); GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand31 == 3)
        {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0) { GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4"); GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand31 == 4)
        {
            Temp.tag = "burger1";
        }
        else if (rand31 == 5)
        {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0) { GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4"); GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand31 == 6)
        {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0) { GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4"); GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand31 == 7)
        {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0) { GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4"); GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand31 == 8)
        {
            Temp.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0) { GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4"); GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true; }
        }


        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<Pop4Collider3>();
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), .0f).OnComplete(() =>
        {

        });

        Debug.Log(" Instantiate is  = " + Temp.name);
        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.25f, 0f, 0f);

        // The middle clone, CharacterItem33, placed at x 0.
        Temp2 = Instantiate(GameObject.Find("PopItem" + rand32), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp2.name = "CharacterItem33";

        if (rand32 == 1)
        {
            Temp2.tag = "roti1";
        }
        else if (rand32 == 2)
        {
            Temp2.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0) { GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4"); GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand32 == 3)
        {
            Temp2.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0) { GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4"); GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand32 == 4)
        {
            Temp2.tag = "burger1";
        }
        else if (rand32 == 5)
        {
            Temp2.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0) { GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4"); GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand32 == 6)
        {
            Temp2.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0) { GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4"); GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand32 == 7)
        {
            Temp2.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0) { GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4"); GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand32 == 8)
        {
            Temp2.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0) { GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4"); GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true; }
        }


        Temp2.AddComponent<BoxCollider>();
        Temp2.GetComponent<BoxCollider>().isTrigger = true;
        Temp2.AddComponent<Rigidbody>();
        Temp2.GetComponent<Rigidbody>().useGravity = false;
        Temp2.GetComponent<Rigidbody>().isKinematic = true;
        Temp2.AddComponent<Pop4Collider3>();
        Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), .0f).OnComplete(() =>
        {

        });

        Debug.Log(" Instantiate is  = " + Temp2.name);
        GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0f, 0f, 0f);

        // The right clone is named CharacterItem333, so each of the three name lookups finds its
        // own clone.
        Temp3 = Instantiate(GameObject.Find("PopItem" + rand33), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp3.name = "CharacterItem333";

        if (rand33 == 1)
        {
            Temp3.tag = "roti1";
        }
        else if (rand33 == 2)
        {
            Temp3.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0) { GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4"); GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand33 == 3)
        {
            Temp3.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0) { GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4"); GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand33 == 4)
        {
            Temp3.tag = "burger1";
        }
        else if (rand33 == 5)
        {
            Temp3.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0) { GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4"); GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand33 == 6)
        {
            Temp3.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0) { GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4"); GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand33 == 7)
        {
            Temp3.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0) { GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4"); GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true; }
        }
        else if (rand33 == 8)
        {
            Temp3.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0) { GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4"); GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true; }
        }

        Temp3.AddComponent<BoxCollider>();
        Temp3.GetComponent<BoxCollider>().isTrigger = true;
        Temp3.AddComponent<Rigidbody>();
        Temp3.GetComponent<Rigidbody>().useGravity = false;
        Temp3.GetComponent<Rigidbody>().isKinematic = true;
        Temp3.AddComponent<Pop4Collider3>();
        Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), .0f).OnComplete(() =>
        {

        });

        Debug.Log(" Instantiate is  = " + Temp3.name);
        GameObject.Find(Temp3.name).transform.parent = gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp3.name).transform.localPosition = new Vector3(0.25f, 0f, 0f);

        // Three items use a 0.28 scale, smaller than the 0.35 used for two.
        Temp.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
        Temp2.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
        Temp3.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
    }

    /// <summary>
    /// Completes an order. It acts only while isOk3 is true and clears it at once, so further calls
    /// during the same visit, or after a timeout, return with no effect.
    /// </summary>
    public void After_Pop_Collide()
    {
        if (!isOk3)
        {
            return;
        }
        isOk3 = false;

        // Clearing OrderDone makes CharacterMoveOut1 skip both the failure count and the next
        // arrival.
        OrderDone = false;
        GameManager.Instance.SuccessCharacter++;
        GameManager.Instance.CounterBandy++;
        // Child 7 of Character3 is shown, made clickable through its collider and tk2dButton, then
        // detached so it stays put when the character jumps away. Once it is detached, index 7 no
        // longer refers to it, so these steps must keep this order.
        GameObject.Find("Character3").transform.GetChild(7).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("Character3").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Character3").transform.GetChild(7).GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Character3").transform.GetChild(7).transform.parent = null;
        // Departure is started through Invoke after 0.01 seconds, not by a direct call.
        Invoke("CharacterMoveOut1", .01f);
    }

    /// <summary>
    /// Adds 5 to the sortingOrder of children 0 to 5 of Character3, each of which needs a
    /// SpriteRenderer. A child at order 10 draws at 15 during the visit and returns to 10 when
    /// SortOrderDown runs.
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
    /// Subtracts the 5 added by SortOrderUp; calling one without the other leaves the order
    /// shifted.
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
    /// Advances the patience timer while an order is open. The ClipRect width of the timer3 sprite,
    /// from 0 to 1, is the fraction of the bar shown, and a width over 1 ends the visit as a
    /// timeout.
    /// </summary>
    void Update()
    {
        if (isOk3 == true)
        {
            // A width up to 1 means patience remains; both mood checks read the width before this
            // frame's increase.
            if (GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1f)
            {
                // Past half the bar the face switches from child 2 to child 3 and a sound plays;
                // isSad limits this to once per visit.
                if (GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width > .5f && isSad == true)
                {
                    isSad = false;
                    gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("FemaleHmm").GetComponent<AudioSource>().Play();
                    Debug.Log(" Character 3 in  Sad  Mood ");
                }

                // Past 95 percent the face switches from child 3 to child 4 and a sound plays;
                // isAngry limits this to once per visit.
                if (GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width > .95f && isAngry == true)
                {
                    isAngry = false;
                    gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("Breath").GetComponent<AudioSource>().Play();
                    Debug.Log(" Character 3 in  Angry  Mood ");
                }
                // The per-second fill rate depends on item count: 0.06 for one, 0.04 for two,
                // 0.034 for three. From empty, one item reaches half at about 8.3 s, 95 percent at
                // about 15.8 s and overflows after about 16.7 s. Two items overflow after 25 s and
                // three after about 29.4 s. Any other ItemInPopUp3 value leaves the width
                // unchanged.
                if (GameManager.Instance.ItemInPopUp3 == 1)
                {
                    // Builds a new rect that keeps x and y at 0 and height at 1, changing only the
                    // width; multiplying by Time.deltaTime makes the rate independent of frame
                    // rate.
                    GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width + .06f * Time.deltaTime, 1f);
                }
                else if (GameManager.Instance.ItemInPopUp3 == 2)
                {
                    GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width + .04f * Time.deltaTime, 1f);

                }
                else if (GameManager.Instance.ItemInPopUp3 == 3)
                {
                    GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width + .034f * Time.deltaTime, 1f);
                }
            }
            else
            {
                // Clearing isOk3 first stops this branch and After_Pop_Collide from running again,
                // so departure is invoked once. OrderDone is still true, so the visit is counted
                // as failed.
                isOk3 = false;
                Invoke("CharacterMoveOut1", .01f);
            }
        }

    }

}
