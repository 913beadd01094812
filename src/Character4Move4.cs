/*
 * Runs one customer on a timed loop. The customer waits, jumps to a counter spot, opens a pop-up
 * holding one to three randomly chosen food items, and runs a patience bar that changes its mood.
 * It then jumps off-screen and either schedules a return or stops. Start schedules
 * CharacterMove11, which spawns the items through PopItemsShow, PopItemsShow2 or PopItemsShow3 and
 * then sets isOk4; that flag arms both Update's timer and After_Pop_Collide. CharacterMoveOut1 is
 * reached from Update when the bar passes 1 or from After_Pop_Collide after a serve. The round,
 * OrderDone and Temp fields carry state across visits, and SortOrderUp and SortOrderDown must run
 * in pairs so the sprite layering returns to its base.
 */
using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// Depends on scene objects looked up by name: Character4, PopUp4, timer4, PopItem1 to PopItem8,
/// the six Arrow…4 hint objects, FemaleHmm and Breath. It also depends on fixed child indices:
/// children 2 to 5 of this object and children 0 to 5 and 7 of Character4. Reordering children in
/// the hierarchy changes which sprite each index reaches.
/// </summary>
public class Character4Move4 : MonoBehaviour
{
    public Vector3[] PositionArray;
    /// <summary>
    /// These are public, so values saved in the scene or prefab replace these initializers.
    /// CharacterMove11 reads position4 as the world-space point the character jumps to when it
    /// arrives.
    /// </summary>
    public Vector3 position1 = new Vector3(-2.33f, 0, 0);
    public Vector3 position2 = new Vector3(-1.33f, 0, 0);
    public Vector3 position3 = new Vector3(-0.33f, 0, 0);
    public Vector3 position4 = new Vector3(0.33f, 0, 0);
    public Vector3 position5 = new Vector3(1.33f, 0, 0);
    public Vector3 position6 = new Vector3(2.33f, 0, 0);
    /// <summary>
    /// isOk4 is true only while the character stands at the counter with its order open; it gates
    /// the timer in Update and After_Pop_Collide. isSad and isAngry are one-shot latches: true
    /// means that mood change has not happened yet this visit. While round is true, the next
    /// arrival picks and spawns new items. OrderDone stays true unless After_Pop_Collide records a
    /// serve.
    /// </summary>
    bool isOk4, isSad, isAngry, round, OrderDone;
    /// <summary>
    /// Hold the clones made by the PopItemsShow methods. Temp2 and Temp3 are assigned only by the
    /// two- and three-item versions. The null checks elsewhere use Unity's object truthiness, so a
    /// destroyed clone also reads as false.
    /// </summary>
    public GameObject Temp, Temp2, Temp3;

    void Start()
    {
        // Start puts every flag into its first-visit state: the order is not open, both moods are
        // armed, items will be spawned, and no serve has happened yet.
        isOk4 = false;
        isSad = true;
        isAngry = true;
        round = true;
        OrderDone = true;
        // Invoke finds the method by its string name when the call fires, so renaming
        // CharacterMove11 without changing this string stops the first arrival. The 45-second
        // delay counts in scaled game time.
        Invoke("CharacterMove11", 45);
    }

    public void CharacterMove11()
    {
        // DOJump moves the world position to position4 in 5 hops of height 0.125 over 6 seconds,
        // with no snapping to whole units. Everything else in this method waits for the jump to
        // finish.
        GameObject.Find("Character4").transform.DOJump(position4, 0.125f, 5, 6, false).OnComplete(() =>
        {
            // The pop-up grows to full size over 0.5 seconds; it starts from zero after a previous
            // CharacterMoveOut1. Items are chosen only after this grow finishes, so they never
            // appear on a half-open pop-up.
            GameObject.Find("PopUp4").transform.DOScale(new Vector3(1.0f, 1.0f, 1.0f), 0.5f).OnComplete(() =>
            {
                // round is true only until the first PopItemsShow call clears it. So only the
                // first arrival rolls and spawns items, and later arrivals take the else branch
                // below.
                if (round)
                {
                    // If SelectionNumber is outside 1 to 10, no branch matches. Nothing spawns,
                    // round stays true, and ItemInPopUp4 keeps its earlier value.
                    if (GameManager.Instance.SelectionNumber == 1)
                    {
                        // The integer overload of Random.Range excludes its upper bound, so
                        // Range(1, 2) always returns 1 and SelectionNumber 1 always gets a single
                        // item. The count is stored in ItemInPopUp4 because Update uses it to pick
                        // the timer speed.
                        int iRandom = UnityEngine.Random.Range(1, 2);
                        GameManager.Instance.ItemInPopUp4 = iRandom;

                        if (iRandom == 1)
                        {
                            PopItemsShow();
                        }
                        else if (iRandom == 2)
                        {
                            PopItemsShow2();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
                    {
                        // Range(1, 3) returns 1 or 2, so SelectionNumbers 2 to 4 get one or two
                        // items.
                        int iRandom = UnityEngine.Random.Range(1, 3);
                        GameManager.Instance.ItemInPopUp4 = iRandom;

                        if (iRandom == 1)
                        {
                            PopItemsShow();
                        }
                        else if (iRandom == 2)
                        {
                            PopItemsShow2();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
                    {
                        // Range(1, 4) returns 1, 2 or 3, so only SelectionNumbers 5 and 6 can get
                        // any of the three layouts.
                        int iRandom = UnityEngine.Random.Range(1, 4);
                        GameManager.Instance.ItemInPopUp4 = iRandom;

                        if (iRandom == 1)
                        {
                            PopItemsShow();
                        }
                        else if (iRandom == 2)
                        {
                            PopItemsShow2();
                        }
                        else if (iRandom == 3)
                        {
                            PopItemsShow3();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
                    {
                        // Range(2, 4) returns 2 or 3, so SelectionNumbers 7 and 8 never get a
                        // single item.
                        int iRandom = UnityEngine.Random.Range(2, 4);
                        GameManager.Instance.ItemInPopUp4 = iRandom;

                        if (iRandom == 2)
                        {
                            PopItemsShow2();
                        }
                        else if (iRandom == 3)
                        {
                            PopItemsShow3();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
                    {
                        // SelectionNumbers 9 and 10 always get three items, with no random draw.
                        GameManager.Instance.ItemInPopUp4 = 3;
                        PopItemsShow3();
                    }
                }
                else
                {
                    // On a later arrival the clones from the first visit are reused, not rolled
                    // again. Their trigger colliders, which CharacterMoveOut1 turned off, are
                    // turned back on, and ItemInPopUp4 is not rewritten, so the timer runs at the
                    // same speed as before.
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
                // isOk4 is set only after the walk-in, the pop-up grow and the item setup all
                // finish. That way the patience bar does not run and serves are not accepted while
                // the character is still arriving.
                isOk4 = true;
                // This raises the character's sprites by 5 sorting layers while it stands at the
                // counter; CharacterMoveOut1 undoes it with SortOrderDown.
                SortOrderUp();
            });
        });
    }
    /// <summary>
    /// This method is reached through a 0.01-second Invoke from two places: from Update when
    /// patience runs out, and from After_Pop_Collide after a serve. OrderDone tells the two cases
    /// apart at the end.
    /// </summary>
    public void CharacterMoveOut1()
    {
        // ItemCollideCount4 is set back to 0 before the character leaves, so the next visit starts
        // with a zero count.
        GameManager.Instance.ItemCollideCount4 = 0;
        // PlayerPrefs.GetInt returns 0 for a missing key, so each hint arrow counts as not yet
        // dismissed until its key holds a nonzero value. The Animator is disabled before alpha is
        // set to 0 so the animation no longer drives the sprite and the hidden colour stays.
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
        // This undoes the +5 from the arrival. It runs before the pop-up shrink, so the character
        // drops back behind during the exit.
        SortOrderDown();

        // The pop-up shrinks to zero over 0.5 seconds. The items are disabled and the character
        // leaves only after the shrink is complete.
        GameObject.Find("PopUp4").transform.DOScale(new Vector3(0.0f, 0.0f, 0.0f), 0.5f).OnComplete(() =>
        {
            // Turning off the trigger stops a serve from counting while the character is away. The
            // 0.1-second scale back to 0.33 by 0.34 replaces the 0.35 or 0.28 layout scale set by
            // PopItemsShow2 or PopItemsShow3, so reused items come back at this size.
            if (Temp)
            {
                Temp.GetComponent<BoxCollider>().enabled = false;
                Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1.0f), 0.1f).OnComplete(() =>
                {
                });
            }
            if (Temp2)
            {
                Temp2.GetComponent<BoxCollider>().enabled = false;
                Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1.0f), 0.1f).OnComplete(() =>
                {
                });
            }
            if (Temp3)
            {
                Temp3.GetComponent<BoxCollider>().enabled = false;
                Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1.0f), 0.1f).OnComplete(() =>
                {

                });
            }
            // The character jumps off to world x = 6 in 8 hops over 5 seconds.
            GameObject.Find("Character4").transform.DOJump(new Vector3(6.0f, 0.0f, 0.0f), 0.125f, 8, 5, false).OnComplete(() =>
            {
                // After the jump, the character is moved at once to local x = -6. The next arrival
                // jump to position4 then starts from the opposite side.
                GameObject.Find("Character4").transform.localPosition = new Vector3(-6.0f, 0.0f, 0.0f);
                // A clip width of 0 empties the patience bar that Update fills on the next visit.
                GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0.0f, 0.0f, 0.0f, 1.0f);
                // OrderDone is still true only when no serve happened, which means the character
                // timed out. That counts a failure, shows the calm face (child 2) and hides
                // children 3 and 4, re-arms both mood latches, and brings the character back in 60
                // seconds. After a serve, nothing here schedules a return, and nothing in this
                // class sets OrderDone back to true.
                if (OrderDone)
                {
                    GameManager.Instance.FailCharacter += 1;
                    GameManager.Instance.CounterBandy += 1;
                    transform.gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                    transform.gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    transform.gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    isAngry = true;
                    isSad = true;
                    Invoke("CharacterMove11", 60f);
                }
            });
        });
    }
    /// <summary>
    /// Spawns one item in the centre of the pop-up. round is cleared at the start, so later
    /// arrivals reuse this clone.
    /// </summary>
    public void PopItemsShow()
    {
        round = false;
        int rand = 0;
        // The item kinds by SelectionNumber are: 1 gives kinds 1 to 2, 2 and 3 give 1 to 3, 4 and
        // 5 give 1 to 4, 6 and 7 give 1 to 7, and 8 to 10 give 1 to 8. For example,
        // SelectionNumber 5 draws Range(1, 5), which gives 1 to 4, so kind 5 and above first
        // appear at SelectionNumber 6. Outside 1 to 10, rand stays 0.
        if (GameManager.Instance.SelectionNumber == 1)
        {
            rand = UnityEngine.Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            rand = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            rand = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            rand = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            rand = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            rand = UnityEngine.Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            rand = UnityEngine.Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            rand = UnityEngine.Random.Range(1, 9);
        }
        // Clones a scene object called "PopItem" plus the kind number at the world origin.
        // GameObject.Find only returns active objects, so the templates must stay active in the
        // scene.
        Temp = Instantiate(GameObject.Find("PopItem" + rand), new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
        // The clone is renamed so the lookups at the end of this method can find it by name.
        Temp.name = "CharacterItem4";
        // The tag carries the item kind on the clone. Unity throws if a tag is assigned that is
        // not defined in the project's tag list.
        if (rand == 1)
        {
            Temp.tag = "roti1";
        }
        else if (rand == 2)
        {
            Temp.tag = "kabab2";
            // Each kind except 1 and 4 has a hint arrow. The arrow plays only while its
            // PlayerPrefs key reads 0, and CharacterMoveOut1 hides it again.
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand == 3)
        {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand == 4)
        {
            Temp.tag = "burger1";
        }
        else if (rand == 5)
        {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand == 6)
        {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand == 7)
        {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand == 8)
        {
            Temp.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0)
            {
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4");
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;
            }
        }
        // Unity sends trigger events only when at least one of the two colliders has a Rigidbody.
        // Making it kinematic with no gravity keeps the item from falling or being pushed.
        // Pop4Collider4 is attached at runtime instead of being stored on the templates.
        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<Pop4Collider4>();
        // A zero-duration DOScale sets the size to 0.33 by 0.34 through DOTween instead of
        // assigning localScale directly.
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1.0f), 0.0f).OnComplete(() =>
        {

        });
        Debug.Log(" Instantiate is  = " + Temp.name);
        // The item is parented under child 5 of this object. Setting transform.parent keeps the
        // world position, so localPosition is set next to place the item at the centre of that
        // child.
        GameObject.Find(Temp.name).transform.parent = transform.gameObject.transform.GetChild(5).transform;       
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
    }
    /// <summary>
    /// Spawns two different item kinds side by side, at -0.2 and +0.2 under child 5. The first
    /// becomes Temp and the second Temp2.
    /// </summary>
    public void PopItemsShow2()
    {
        round = false;
        // The same SelectionNumber-to-range table as in PopItemsShow picks the first kind.
        int rand = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            rand = UnityEngine.Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            rand = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            rand = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            rand = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            rand = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            rand = UnityEngine.Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            rand = UnityEngine.Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            rand = UnityEngine.Random.Range(1, 9);
        }

        // rand2 is drawn again until it differs from rand. For SelectionNumber 1 the range holds
        // only 1 and 2, so if rand is 1, rand2 ends as 2. If SelectionNumber is outside 1 to 10,
        // no branch runs and both stay 0.
        int rand2 = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            rand2 = UnityEngine.Random.Range(1, 3);
            while (rand == rand2)
            {
                rand2 = UnityEngine.Random.Range(1, 3);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            rand2 = UnityEngine.Random.Range(1, 4);
            while (rand == rand2)
            {
                rand2 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            rand2 = UnityEngine.Random.Range(1, 4);
            while (rand == rand2)
            {
                rand2 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            rand2 = UnityEngine.Random.Range(1, 5);
            while (rand == rand2)
            {
                rand2 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            rand2 = UnityEngine.Random.Range(1, 5);
            while (rand == rand2)
            {
                rand2 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            rand2 = UnityEngine.Random.Range(1, 8);
            while (rand == rand2)
            {
                rand2 = UnityEngine.Random.Range(1, 8);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            rand2 = UnityEngine.Random.Range(1, 9);
            while (rand == rand2)
            {
                rand2 = UnityEngine.Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            rand2 = UnityEngine.Random.Range(1, 9);
            while (rand == rand2)
            {
                rand2 = UnityEngine.Random.Range(1, 9);
            }
        }
        // The first item's tagging, arrow hints and physics setup are the same as in PopItemsShow.
        Temp = Instantiate(GameObject.Find("PopItem" + rand), new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
        Temp.name = "CharacterItem4";
        if (rand == 1)
        {
            Temp.tag = "roti1";
        }
        else if (rand == 2)
        {
            Temp.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand == 3)
        {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand == 4)
        {
            Temp.tag = "burger1";
        }
        else if (rand == 5)
        {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand == 6)
        {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand == 7)
        {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand == 8)
        {
            Temp.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0)
            {
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4");
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;
            }
        }
        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<Pop4Collider4>();
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1.0f), 0).OnComplete(() =>
        {

        });
        Debug.Log(" Instantiate is  = " + Temp.name);
        GameObject.Find(Temp.name).transform.parent = transform.gameObject.transform.GetChild(5).transform;
        // The first item sits 0.2 to the left of child 5's centre.
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.2f, 0.0f, 0.0f);

        // The second clone gets its own name, so the Find calls below reach it and not the first
        // clone.
        Temp2 = Instantiate(GameObject.Find("PopItem" + rand2), new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
        Temp2.name = "CharacterItem44";
        if (rand2 == 1)
        {
            Temp2.tag = "roti1";
        }
        else if (rand2 == 2)
        {
            Temp2.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand2 == 3)
        {
            Temp2.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand2 == 4)
        {
            Temp2.tag = "burger1";
        }
        else if (rand2 == 5)
        {
            Temp2.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand2 == 6)
        {
            Temp2.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand2 == 7)
        {
            Temp2.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand2 == 8)
        {
            Temp2.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0)
            {
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4");
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;
            }
        }
        Temp2.AddComponent<BoxCollider>();
        Temp2.GetComponent<BoxCollider>().isTrigger = true;
        Temp2.AddComponent<Rigidbody>();
        Temp2.GetComponent<Rigidbody>().useGravity = false;
        Temp2.GetComponent<Rigidbody>().isKinematic = true;
        Temp2.AddComponent<Pop4Collider4>();
        Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1.0f), 0).OnComplete(() =>
        {

        });

        Debug.Log(" Instantiate is  = " + Temp2.name);
        GameObject.Find(Temp2.name).transform.parent = transform.gameObject.transform.GetChild(5).transform;
        // The second item sits 0.2 to the right, mirroring the first.
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.2f, 0.0f, 0.0f);
        // Both items are set to the same 0.35 scale as the last step, after each has had its 0.33
        // by 0.34 DOScale.
        Temp.transform.localScale = new Vector3(0.35f, 0.35f, 1.0f);
        Temp2.transform.localScale = new Vector3(0.35f, 0.35f, 1.0f);
    }
    /// <summary>
    /// Spawns three different item kinds at -0.25, 0 and +0.25 under child 5, stored in Temp, Temp2
    /// and Temp3.
    /// </summary>
    public void PopItemsShow3()
    {
        round = false;
        int rand = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            rand = UnityEngine.Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            rand = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            rand = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            rand = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            rand = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            rand = UnityEngine.Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            rand = UnityEngine.Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            rand = UnityEngine.Random.Range(1, 9);
        }

        // rand2 is kept different from rand by the same retry loops as in PopItemsShow2.
        int rand2 = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            rand2 = UnityEngine.Random.Range(1, 3);
            while (rand == rand2)
            {
                rand2 = UnityEngine.Random.Range(1, 3);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            rand2 = UnityEngine.Random.Range(1, 4);
            while (rand == rand2)
            {
                rand2 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            rand2 = UnityEngine.Random.Range(1, 4);
            while (rand == rand2)
            {
                rand2 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            rand2 = UnityEngine.Random.Range(1, 5);
            while (rand == rand2)
            {
                rand2 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            rand2 = UnityEngine.Random.Range(1, 5);
            while (rand == rand2)
            {
                rand2 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            rand2 = UnityEngine.Random.Range(1, 8);
            while (rand == rand2)
            {
                rand2 = UnityEngine.Random.Range(1, 8);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            rand2 = UnityEngine.Random.Range(1, 9);
            while (rand == rand2)
            {
                rand2 = UnityEngine.Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            rand2 = UnityEngine.Random.Range(1, 9);
            while (rand == rand2)
            {
                rand2 = UnityEngine.Random.Range(1, 9);
            }
        }

        // rand3 is drawn again while it equals either earlier kind. The SelectionNumber 1 branch
        // has no retry loop and only kinds 1 and 2, so its rand3 always repeats one of them.
        // CharacterMove11 calls this method only for SelectionNumbers 5 to 10.
        int rand3 = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            rand3 = UnityEngine.Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            // With only kinds 1 to 3, the three draws must end as some order of 1, 2 and 3; for
            // example, rand 2 and rand2 3 leave rand3 equal to 1.
            rand3 = UnityEngine.Random.Range(1, 4);
            while (rand3 == rand || rand3 == rand2)
            {
                rand3 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            rand3 = UnityEngine.Random.Range(1, 4);
            while (rand3 == rand || rand3 == rand2)
            {
                rand3 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            rand3 = UnityEngine.Random.Range(1, 5);
            while (rand3 == rand || rand3 == rand2)
            {
                rand3 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            rand3 = UnityEngine.Random.Range(1, 5);
            while (rand3 == rand || rand3 == rand2)
            {
                rand3 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            rand3 = UnityEngine.Random.Range(1, 8);
            while (rand3 == rand || rand3 == rand2)
            {
                rand3 = UnityEngine.Random.Range(1, 8);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            rand3 = UnityEngine.Random.Range(1, 9);
            while (rand3 == rand || rand3 == rand2)
            {
                rand3 = UnityEngine.Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            rand3 = UnityEngine.Random.Range(1, 9);
            while (rand3 == rand || rand3 == rand2)
            {
                rand3 = UnityEngine.Random.Range(1, 9);
            }
        }
        Temp = Instantiate(GameObject.Find("PopItem" + rand), new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
        Temp.name = "CharacterItem4";
        if (rand == 1)
        {
            Temp.tag = "roti1";
        }
        else if (rand == 2)
        {
            Temp.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand == 3)
        {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand == 4)
        {
            Temp.tag = "burger1";
        }
        else if (rand == 5)
        {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand == 6)
        {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand == 7)
        {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand == 8)
        {
            Temp.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0)
            {
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4");
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;
            }
        }
        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<Pop4Collider4>();
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1.0f), 0).OnComplete(() =>
        {

        });
        Debug.Log(" Instantiate is  = " + Temp.name);
        GameObject.Find(Temp.name).transform.parent = transform.gameObject.transform.GetChild(5).transform;
        // The first of three items sits 0.25 to the left.
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.25f, 0.0f, 0.0f);


        Temp2 = Instantiate(GameObject.Find("PopItem" + rand2), new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
        Temp2.name = "CharacterItem44";
        if (rand2 == 1)
        {
            Temp2.tag = "roti1";
        }
        else if (rand2 == 2)
        {
            Temp2.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand2 == 3)
        {
            Temp2.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand2 == 4)
        {
            Temp2.tag = "burger1";
        }
        else if (rand2 == 5)
        {
            Temp2.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand2 == 6)
        {
            Temp2.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand2 == 7)
        {
            Temp2.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand2 == 8)
        {
            Temp2.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0)
            {
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4");
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;
            }
        }
        Temp2.AddComponent<BoxCollider>();
        Temp2.GetComponent<BoxCollider>().isTrigger = true;
        Temp2.AddComponent<Rigidbody>();
        Temp2.GetComponent<Rigidbody>().useGravity = false;
        Temp2.GetComponent<Rigidbody>().isKinematic = true;
        // No DOScale is applied to this second item; the final localScale assignment below sets
        // its size.
        Temp2.AddComponent<Pop4Collider4>();

        Debug.Log(" Instantiate is  = " + Temp2.name);
        GameObject.Find(Temp2.name).transform.parent = transform.gameObject.transform.GetChild(5).transform;
        // The second item sits in the centre.
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);

        Temp3 = Instantiate(GameObject.Find("PopItem" + rand3), new Vector3(0.0f, 0.0f, 0.0f), Quaternion.identity);
        // The third name differs from the first two, so the Find calls below pick this clone.
        Temp3.name = "CharacterItem444";
        if (rand3 == 1)
        {
            Temp3.tag = "roti1";
        }
        else if (rand3 == 2)
        {
            Temp3.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand3 == 3)
        {
            Temp3.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand3 == 4)
        {
            Temp3.tag = "burger1";
        }
        else if (rand3 == 5)
        {
            Temp3.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand3 == 6)
        {
            Temp3.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand3 == 7)
        {
            Temp3.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (rand3 == 8)
        {
            Temp3.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0)
            {
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4");
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;
            }
        }
        Temp3.AddComponent<BoxCollider>();
        Temp3.GetComponent<BoxCollider>().isTrigger = true;
        Temp3.AddComponent<Rigidbody>();
        Temp3.GetComponent<Rigidbody>().useGravity = false;
        Temp3.GetComponent<Rigidbody>().isKinematic = true;
        Temp3.AddComponent<Pop4Collider4>();
        Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1.0f), 0).OnComplete(() =>
        {

        });
        Debug.Log(" Instantiate is  = " + Temp3.name);
        GameObject.Find(Temp3.name).transform.parent = transform.gameObject.transform.GetChild(5).transform;
        // The third item sits 0.25 to the right.
        GameObject.Find(Temp3.name).transform.localPosition = new Vector3(0.25f, 0.0f, 0.0f);
        // All three are set to a 0.28 scale, smaller than the 0.35 used for two items, so they fit
        // across the pop-up.
        Temp.transform.localScale = new Vector3(0.28f, 0.28f, 1.0f);
        Temp2.transform.localScale = new Vector3(0.28f, 0.28f, 1.0f);
        Temp3.transform.localScale = new Vector3(0.28f, 0.28f, 1.0f);
    }
    /// <summary>
    /// Records a successful serve; it is public and called from outside this class. The guard
    /// ignores calls that arrive while no order is open, and clearing isOk4 makes every repeat call
    /// during the same visit do nothing.
    /// </summary>
    public void After_Pop_Collide()
    {
        if (!isOk4)
        {
            return;
        }
        isOk4 = false;
        // Setting OrderDone to false tells CharacterMoveOut1 not to count a failure and not to
        // schedule another arrival.
        OrderDone = false;
        // These counters live on the shared GameManager; CounterBandy rises on every departure,
        // whether after a serve or after a timeout.
        GameManager.Instance.SuccessCharacter += 1;
        GameManager.Instance.CounterBandy += 1;
        // Child 7 of Character4 is shown and its collider and tk2dButton are turned on. Then it is
        // detached so it stays in the scene when the character jumps away. Detaching must come
        // last because each line looks up GetChild(7) again, and after detaching that index no
        // longer refers to this object.
        GameObject.Find("Character4").transform.GetChild(7).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("Character4").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Character4").transform.GetChild(7).GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Character4").transform.GetChild(7).transform.parent = null;
        // The exit runs after 0.01 seconds, not directly inside this call.
        Invoke("CharacterMoveOut1", 0.01f);
    }
    /// <summary>
    /// Adds 5 to the sorting order of Character4's children 0 to 5 so they draw above other
    /// sprites. Each call must be matched by one SortOrderDown, or the orders drift further with
    /// every visit.
    /// </summary>
    public void SortOrderUp()
    {
        (GameObject.Find("Character4").transform.GetChild(0).GetComponent<SpriteRenderer>()).sortingOrder += 5;
        (GameObject.Find("Character4").transform.GetChild(1).GetComponent<SpriteRenderer>()).sortingOrder += 5;
        (GameObject.Find("Character4").transform.GetChild(2).GetComponent<SpriteRenderer>()).sortingOrder += 5;
        (GameObject.Find("Character4").transform.GetChild(3).GetComponent<SpriteRenderer>()).sortingOrder += 5;
        (GameObject.Find("Character4").transform.GetChild(4).GetComponent<SpriteRenderer>()).sortingOrder += 5;
        (GameObject.Find("Character4").transform.GetChild(5).GetComponent<SpriteRenderer>()).sortingOrder += 5;
    }
    /// <summary>
    /// Subtracts the 5 that SortOrderUp added. It is called once at the start of every
    /// CharacterMoveOut1.
    /// </summary>
    public void SortOrderDown()
    {
        (GameObject.Find("Character4").transform.GetChild(0).GetComponent<SpriteRenderer>()).sortingOrder -= 5;
        (GameObject.Find("Character4").transform.GetChild(1).GetComponent<SpriteRenderer>()).sortingOrder -= 5;
        (GameObject.Find("Character4").transform.GetChild(2).GetComponent<SpriteRenderer>()).sortingOrder -= 5;
        (GameObject.Find("Character4").transform.GetChild(3).GetComponent<SpriteRenderer>()).sortingOrder -= 5;
        (GameObject.Find("Character4").transform.GetChild(4).GetComponent<SpriteRenderer>()).sortingOrder -= 5;
        (GameObject.Find("Character4").transform.GetChild(5).GetComponent<SpriteRenderer>()).sortingOrder -= 5;
    }

    /// <summary>
    /// Runs the patience bar each frame, but only while an order is open.
    /// </summary>
    void Update()
    {
        if (isOk4)
        {

            // The bar is the clip width of timer4, which grows from 0. While it stays at or below
            // 1 it keeps growing. Once a frame pushes it past 1, the character leaves.
            if (GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1f)
            {
                // The first time the width passes 0.5, the face changes from child 2 to child 3
                // and one sound plays. isSad stops this from repeating each frame.
                if (GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.5f && isSad)
                {
                    isSad = false;
                    transform.gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    transform.gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("FemaleHmm").GetComponent<AudioSource>().Play();
                    Debug.Log(" Character 4 in  Sad  Mood ");
                }
                // Past 0.95, the face moves on from child 3 to child 4 with another sound, once
                // per visit. If a single frame jumps the width past both thresholds, the sad step
                // runs first in that same frame.
                if (GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.95f && isAngry)
                {
                    isAngry = false;
                    transform.gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    transform.gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("Breath").GetComponent<AudioSource>().Play();
                    Debug.Log(" Character 4 in  Angry  Mood ");
                }
                    // The growth per second depends on the item count. With one item it is 0.06,
                    // so the bar fills in about 16.7 seconds and turns sad at about 8.3. With two
                    // items it is 0.04, filling in 25 seconds. With three it is 0.034, filling in
                    // about 29.4 seconds. If ItemInPopUp4 is none of 1 to 3, the width never grows
                    // and no timeout happens.
                    if (GameManager.Instance.ItemInPopUp4 == 1)
                    {
                        GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0.0f, 0.0f, GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.06f * Time.deltaTime, 1.0f);
                    }
                    else if (GameManager.Instance.ItemInPopUp4 == 2)
                    {
                        GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0.0f, 0.0f, GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.04f * Time.deltaTime, 1.0f);
                    }
                    else if (GameManager.Instance.ItemInPopUp4 == 3)
                    {
                        GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0.0f, 0.0f, GameObject.Find("timer4").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.034f * Time.deltaTime, 1.0f);
                    }
            }
            else
            {
                // isOk4 is cleared before the exit is scheduled, so the timeout fires only once
                // and a serve arriving during the 0.01-second delay is ignored by
                // After_Pop_Collide.
                isOk4 = false;
                Invoke("CharacterMoveOut1", 0.01f);
            }
        }
    }
}
