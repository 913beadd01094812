/*
 * Runs one customer cycle. The "Character1" object hops in to position1, a "PopUp1" bubble grows,
 * and one to three random food items are cloned under this object's sixth child as the order.
 * While isOk1 is set, Update fills the "timer1" clipped sprite at a speed chosen by how many items
 * were ordered; it swaps face sprites and plays sounds at half and near-full, and sends the
 * character out when the bar passes 1. After_Pop_Collide ends the wait early as a success.
 * CharacterMoveOut1 shrinks the bubble, disables the items and hops the character off; on a failed
 * order it counts the failure and schedules CharacterMove11 again after 15 seconds.
 * GameManager.Instance holds SelectionNumber, which sets both the item count and the range of item
 * kinds, and the shared counters.
 */
using System;
using DG.Tweening;
using UnityEngine;
/// <summary>
/// Each method looks up scene objects by exact name every time it runs: Character1, PopUp1, timer1,
/// PopItem1 to PopItem8, the Arrow hint objects, MaleHmm and Breath. GameObject.Find returns null
/// for a missing or inactive object, so renaming or disabling one makes the member access that
/// follows throw.
/// </summary>
public class Character4Move1 : MonoBehaviour
{
    public Vector3[] PositionArray;
    /// <summary>
    /// Inspector values override these initialisers. position1 is the world-space target that
    /// CharacterMove11 jumps Character1 to.
    /// </summary>
    public Vector3 position1 = new Vector3(-2.33f, 0f, 0f);
    public Vector3 position2 = new Vector3(-1.33f, 0f, 0f);
    public Vector3 position3 = new Vector3(-0.33f, 0f, 0f);
    public Vector3 position4 = new Vector3(0.33f, 0f, 0f);
    public Vector3 position5 = new Vector3(1.33f, 0f, 0f);
    public Vector3 position6 = new Vector3(2.33f, 0f, 0f);

    /// <summary>
    /// isOk1 is true only while the character waits at the counter. It gates Update's timer and
    /// After_Pop_Collide. isSad and isAngry are one-shot latches, so each mood change and its sound
    /// fire once per visit. round is true until the first order is spawned, and this class never
    /// sets it back, so later arrivals reuse the existing items. OrderDone stays true unless
    /// After_Pop_Collide runs, and it decides whether a leave counts as a failure.
    /// </summary>
    bool isOk1, isSad, isAngry, round, OrderDone;
    /// <summary>
    /// Clones of the current order's items, filled by the PopItemsShow methods. PopItemsShow sets
    /// only Temp, so Temp2 and Temp3 keep whatever they already held. The if checks elsewhere use
    /// Unity's object truth test, which is false for null and for a destroyed object.
    /// </summary>
    public GameObject Temp, Temp2, Temp3;
  
    /// <summary>
    /// Initial state: the character is not waiting yet, both moods are armed and the first arrival
    /// will spawn an order. Invoke finds the method by its string name, so renaming CharacterMove11
    /// breaks this call without a compile error.
    /// </summary>
    void Start()
    {
        isOk1 = false;
        isSad = true;
        isAngry = true;
        round = true;
        OrderDone = true;
        Invoke("CharacterMove11", 0.01f);
    }
    /// <summary>
    /// Arrival sequence, built as nested tween callbacks: hop in, grow the bubble, then either
    /// spawn a new order or re-enable the kept items, and only then open the wait.
    /// </summary>
    public void CharacterMove11()
    {
        // DOJump arguments are target, jump power 0.125, 5 hops and 6 seconds. Because of the
        // callback chain, the bubble and the order appear only after the hop lands.
        GameObject.Find("Character1").transform.DOJump(position1, 0.125f, 5, 6).OnComplete(() =>
        {
            // The bubble grows to full size over 0.5 s, and everything below runs after that tween
            // completes.
            GameObject.Find("PopUp1").transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f).OnComplete(() =>
            {
                // The first visit spawns a new order. Later visits take the else branch and only
                // re-enable the colliders of the items kept in Temp, Temp2 and Temp3.
                if (round)
                {
                    // SelectionNumber picks the item count: 1 gives one item, 2 to 4 give one or
                    // two, 5 to 6 give one to three, 7 to 8 give two or three, and 9 to 10 give
                    // three. Any other value spawns nothing and leaves ItemInPopUp1 unchanged,
                    // while isOk1 is still set below.
                    if (GameManager.Instance.SelectionNumber == 1)
                    {
                        // Random.Range with int bounds excludes the upper bound, so Range(1, 2)
                        // always returns 1 and selection 1 always orders a single item.
                        int randomItemPopper = UnityEngine.Random.Range(1, 2);
                        // ItemInPopUp1 stores the item count. Update reads it to choose the timer
                        // fill rate, so it is set here, before isOk1 turns true at the end of the
                        // callback.
                        GameManager.Instance.ItemInPopUp1 = randomItemPopper; 
                        if (randomItemPopper == 1)
                        {
                            PopItemsShow();
                        }
                        else if (randomItemPopper == 2)
                        {
                            PopItemsShow2();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
                    {
                        // Range(1, 3) yields 1 or 2.
                        int randomItemPopper = UnityEngine.Random.Range(1, 3);
                        GameManager.Instance.ItemInPopUp1 = randomItemPopper;
                        if (randomItemPopper == 1)
                        {
                            PopItemsShow();
                        }
                        else if (randomItemPopper == 2)
                        {
                            PopItemsShow2();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
                    {
                        // Range(1, 4) yields 1, 2 or 3, so all three order sizes are possible at
                        // these levels.
                        int randomItemPopper = UnityEngine.Random.Range(1, 4);
                        GameManager.Instance.ItemInPopUp1 = randomItemPopper;
                        if (randomItemPopper == 1)
                        {
                            PopItemsShow();
                        }
                        else if (randomItemPopper == 2)
                        {
                            PopItemsShow2();
                        }
                        else if (randomItemPopper == 3)
                        {
                            PopItemsShow3();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
                    {
                        // Range(2, 4) yields 2 or 3, so levels 7 and 8 never produce a single-item
                        // order.
                        int randomItemPopper = UnityEngine.Random.Range(2, 4);
                        GameManager.Instance.ItemInPopUp1 = randomItemPopper;
                        if (randomItemPopper == 2)
                        {
                            PopItemsShow2();
                        }
                        else if (randomItemPopper == 3)
                        {
                            PopItemsShow3();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
                    {
                        // A fixed three-item order with no random draw.
                        GameManager.Instance.ItemInPopUp1 = 3;
                        PopItemsShow3();
                    }
                }
                else
                {
                    // On later visits the items still exist but CharacterMoveOut1 turned their
                    // trigger colliders off, so they are switched back on for this visit.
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


                    // The wait opens only after the bubble is shown, which keeps Update's timer
                    // and After_Pop_Collide inactive during the walk-in.
                    isOk1 = true;
                    // Raises the character's sprites by 5. CharacterMoveOut1 lowers them by the
                    // same amount, so each arrival must be matched by exactly one leave.
                    SortOrderUp();
                });
        });

    }

    /// <summary>
    /// Leave sequence, reached through Invoke after a success or a timeout. It hides the hint
    /// arrows and reverses SortOrderUp. It then chains: the bubble shrinks over 0.5 s, the items
    /// are disabled and rescaled, the character hops off over 5 s and is placed back at the left,
    /// and the timer bar is emptied.
    /// </summary>
    public void CharacterMoveOut1()
    {
        // Resets the game manager's collide count for this slot before the next order.
        GameManager.Instance.ItemCollideCount1 = 0;
        // PlayerPrefs.GetInt returns 0 for a missing key, so an arrow whose key was never set is
        // treated as still active. Its animation is stopped and its sprite made fully transparent
        // while the object stays active. That keeps it reachable by GameObject.Find when a
        // PopItemsShow method turns the Animator back on.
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
        // Must stay paired with the SortOrderUp call in CharacterMove11. With a starting order of
        // 10, a child goes from 10 to 15 on arrival and back to 10 here.
        SortOrderDown();
        // Shrinks the bubble to zero over 0.5 s before the items are touched.
        GameObject.Find("PopUp1").transform.DOScale(new Vector3(0f, 0f, 0f), 0.5f).OnComplete(() =>
        {


            // The items are not destroyed. Their trigger colliders are turned off and their scale
            // goes back to 0.33 by 0.34 over 0.1 s. They stay under this object's child 5 and are
            // re-enabled on the next visit.
            if(Temp)
            {
                Temp.GetComponent<BoxCollider>().enabled = false;
                // The callback is empty; the tween only rescales.
                Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.1f).OnComplete(() =>
                {
                    
                });
            }
            if (Temp2)
            {
                Temp2.GetComponent<BoxCollider>().enabled = false;
                Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.1f).OnComplete(() =>
                {

                });
            }
            if (Temp3)
            {
                Temp3.GetComponent<BoxCollider>().enabled = false;
                Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.1f).OnComplete(() =>
                {

                });
            }
            // Hops to world x = 6 with power 0.125, 8 hops and a 5 second duration.
            GameObject.Find("Character1").transform.DOJump(new Vector3(6f, 0f, 0f), 0.125f, 8, 5).OnComplete(() =>
            {
                // Places the character at local x = -6, so the next CharacterMove11 hops in from
                // the left side.
                GameObject.Find("Character1").transform.localPosition = new Vector3(-6f, 0f, 0f);
                // Empties the timer bar: x, y and width go to 0 and height stays 1. Update grows
                // the width again only after isOk1 is set.
                GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, 0, 1);
                // OrderDone is still true only if After_Pop_Collide never ran during this visit,
                // which means the timer ran out.
                if (OrderDone)
                {
                    // Counts a failure and a finished customer; both counters live on GameManager.
                    GameManager.Instance.FailCharacter++;
                    GameManager.Instance.CounterBandy++;
                    // Makes this object's child 2 opaque again and hides children 3 and 4, the
                    // faces that Update shows past 0.5 and past 0.95.
                    gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                    gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    // Re-arms the mood latches so the next visit can trigger them again.
                    isAngry = true;
                    isSad = true;
                    // The next customer arrives 15 s after this one leaves. On a success nothing
                    // in this method schedules CharacterMove11 again.
                    Invoke("CharacterMove11",15F);
                }

            });

        });

    }

    /// <summary>
    /// Spawns a one-item order. It clears round, picks an item kind from a range that widens with
    /// SelectionNumber and clones the scene object PopItem&lt;n&gt;. It then tags the clone, starts
    /// the matching hint arrow, makes the clone a trigger and centres it under this object's child
    /// 5.
    /// </summary>
    public void PopItemsShow()
    {
       
        round = false;
        int randomItemNum = 0; 


     // Item kinds by SelectionNumber, with an exclusive upper bound: 1 gives 1 to 2, 2 and 3 give
     // 1 to 3, 4 and 5 give 1 to 4, 6 and 7 give 1 to 7, and 8 to 10 give 1 to 8. For any other
     // value the number stays 0 and the clone source is looked up as PopItem0.
     if(GameManager.Instance.SelectionNumber==1)
        {
            randomItemNum = UnityEngine.Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            randomItemNum = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            randomItemNum = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            randomItemNum = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            randomItemNum = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            randomItemNum = UnityEngine.Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            randomItemNum = UnityEngine.Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            randomItemNum = UnityEngine.Random.Range(1, 9);
        }

        // Clones an existing scene object named PopItem1 to PopItem8 at the origin. The source
        // must be active for Find to return it; otherwise Instantiate receives null and throws.
        Temp = Instantiate(
         GameObject.Find("PopItem" + randomItemNum),
         new Vector3(0, 0, 0),
         Quaternion.identity);
        // This fixed name is used below to find the clone again. PopItemsShow2 and PopItemsShow3
        // give their first item the same name.
        Temp.name = "CharacterItem1";

        // Tags encode the item kind: 1 roti1, 2 kabab2, 3 coffee1, 4 burger1, 5 colddrink, 6
        // pizza1, 7 fish1, 8 veg1. Each tag must exist in the project's tag list, because
        // assigning an undefined tag throws. Kinds 2, 3, 5, 6, 7 and 8 also start their hint arrow
        // while the arrow's PlayerPrefs key is 0; kinds 1 and 4 have no arrow.
        if (randomItemNum == 1)
        {
            Temp.tag = "roti1";
        }
        else if (randomItemNum == 2)
        {
            Temp.tag = "kabab2";
            // CharacterMoveOut1 disables this Animator when the customer leaves, and it is turned
            // back on here for the new order.
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }
             
        }
        else if (randomItemNum == 3)
        {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum == 4)
        {
            Temp.tag = "burger1";
        }
        else if (randomItemNum == 5)
        {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum == 6)
        {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum == 7)
        {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum == 8)
        {
            Temp.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg4") == 0)
            {
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().Play("ArrowVeg4");
                GameObject.Find("ArrowVeg4").GetComponent<Animator>().enabled = true;
            }
                 
        }

        // A trigger BoxCollider plus a kinematic Rigidbody without gravity. Unity reports trigger
        // contacts only when at least one side has a Rigidbody, and kinematic keeps the physics
        // engine from moving the item.
        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false; 	
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<Pop4Collider1>();
        // A zero-duration DOTween scale to 0.33 by 0.34; the callback is empty.
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(() =>
        {     
            
        });
        // Logs the clone's name, which is always CharacterItem1 in this method.
        Debug.Log(" Instantiate is  = " + Temp.name);
        // GameObject.Find returns the first active object with the given name. The clone is then
        // parented under this object's child 5 and centred there, which depends on that name
        // matching only this clone in the scene.
        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(0, 0, 0);
    }
    /// <summary>
    /// Two-item order. It uses the same kind ranges as PopItemsShow, with the second kind redrawn
    /// until it differs from the first. The items sit at local x = -0.2 and 0.2 under child 5, and
    /// both end at scale 0.35.
    /// </summary>
    public void PopItemsShow2()
    {
     
        round = false;
        int randomItemNum = 0;

        if (GameManager.Instance.SelectionNumber == 1)
        {
            randomItemNum = UnityEngine.Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            randomItemNum = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            randomItemNum = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            randomItemNum = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            randomItemNum = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            randomItemNum = UnityEngine.Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            randomItemNum = UnityEngine.Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            randomItemNum = UnityEngine.Random.Range(1, 9);
        }
        // Rejection sampling: each branch redraws from the same range until the two kinds differ.
        // Example with SelectionNumber 4: the first kind is 3, the second draws 3 again and then
        // 1, giving kinds 3 and 1. If SelectionNumber matches no branch, both stay 0 and no loop
        // runs.
        int randomItemNum2 = 0;

        if (GameManager.Instance.SelectionNumber == 1)
        {
            randomItemNum2 = UnityEngine.Random.Range(1, 3);
            // The loop ends because every range here holds at least two values. With
            // SelectionNumber 1 the range holds only 1 and 2, so the second kind is always the
            // other value.
            while (randomItemNum == randomItemNum2)
            {
    
                randomItemNum2 = UnityEngine.Random.Range(1, 3);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            randomItemNum2 = UnityEngine.Random.Range(1, 4);
            while (randomItemNum == randomItemNum2)
            {
    
                randomItemNum2 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            randomItemNum2 = UnityEngine.Random.Range(1, 4);
            while (randomItemNum == randomItemNum2)
            {

                randomItemNum2 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            randomItemNum2 = UnityEngine.Random.Range(1, 5);
            while (randomItemNum == randomItemNum2)
            {

                randomItemNum2 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            randomItemNum2 = UnityEngine.Random.Range(1, 5);
            while (randomItemNum == randomItemNum2)
            {

                randomItemNum2 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            randomItemNum2 = UnityEngine.Random.Range(1, 8);
            while (randomItemNum == randomItemNum2)
            {

                randomItemNum2 = UnityEngine.Random.Range(1, 8);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            randomItemNum2 = UnityEngine.Random.Range(1, 9);
            while (randomItemNum == randomItemNum2)
            {

                randomItemNum2 = UnityEngine.Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            randomItemNum2 = UnityEngine.Random.Range(1, 9);
            while (randomItemNum == randomItemNum2)
            {
                  randomItemNum2 = UnityEngine.Random.Range(1, 9);
            }
        }

        // First item of the pair, named CharacterItem1 like the single-item order.
        Temp = Instantiate(
         GameObject.Find("PopItem" + randomItemNum),
         new Vector3(0, 0, 0),
         Quaternion.identity);
        Temp.name = "CharacterItem1";

        if (randomItemNum == 1)
        {
            Temp.tag = "roti1";
        }
        else if (randomItemNum == 2)
        {
            Temp.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }

        }
        else if (randomItemNum == 3)
        {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum == 4)
        {
            Temp.tag = "burger1";
        }
        else if (randomItemNum == 5)
        {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum == 6)
        {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum == 7)
        {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum == 8)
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
        Temp.AddComponent<Pop4Collider1>();
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(() =>
        {

        });
        Debug.Log(" Instantiate is  = " + Temp.name);
        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Left slot of the pair.
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.2f, 0, 0);
        // The second clone comes from the second kind and goes through the same tagging, arrow and
        // physics steps as the first.
        Temp2 = Instantiate(
         GameObject.Find("PopItem" + randomItemNum2),
        new Vector3(0, 0, 0),
        Quaternion.identity);
        // The name CharacterItem11 keeps the second clone distinct from the first, so the Find
        // calls below reach the right object.
        Temp2.name = "CharacterItem11";

        if (randomItemNum2 == 1)
        {
            Temp2.tag = "roti1";
        }
        else if (randomItemNum2 == 2)
        {
            Temp2.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }

        }
        else if (randomItemNum2 == 3)
        {
            Temp2.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum2 == 4)
        {
            Temp2.tag = "burger1";
        }
        else if (randomItemNum2 == 5)
        {
            Temp2.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum2 == 6)
        {
            Temp2.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum2 == 7)
        {
            Temp2.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum2 == 8)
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
        Temp2.AddComponent<Pop4Collider1>();
        Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(() =>
        {

        });
        Debug.Log(" Instantiate is  = " + Temp2.name);
        GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Right slot, 0.4 from the first item.
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.2f, 0, 0);
        // Two-item orders set both clones to 0.35 by 0.35 here, after the 0.33 by 0.34 DOScale
        // tweens above were started.
        Temp.transform.localScale = new Vector3(0.35f,0.35f,1f);
        Temp2.transform.localScale = new Vector3(0.35f, 0.35f, 1f);
    }
    /// <summary>
    /// Three-item order, reached from CharacterMove11 only for SelectionNumber 5 to 10. The second
    /// kind is redrawn until it differs from the first, and the third until it differs from both.
    /// The items sit at x = -0.25, 0 and 0.25 under child 5 at scale 0.28.
    /// </summary>
    public void PopItemsShow3()
    {
     
        round = false;
        int randomItemNum = 0;

        if (GameManager.Instance.SelectionNumber == 1)
        {
            randomItemNum = UnityEngine.Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            randomItemNum = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            randomItemNum = UnityEngine.Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            randomItemNum = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            randomItemNum = UnityEngine.Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            randomItemNum = UnityEngine.Random.Range(1, 8);
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            randomItemNum = UnityEngine.Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            randomItemNum = UnityEngine.Random.Range(1, 9);
        }


        int randomItemNum2 = 0;

        if (GameManager.Instance.SelectionNumber == 1)
        {
            randomItemNum2 = UnityEngine.Random.Range(1, 3);
            // Same rejection loop as in PopItemsShow2; it ends because each range holds at least
            // two values.
            while (randomItemNum == randomItemNum2)
            {
             
                randomItemNum2 = UnityEngine.Random.Range(1, 3);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            randomItemNum2 = UnityEngine.Random.Range(1, 4);
            while (randomItemNum == randomItemNum2)
            {
               
                randomItemNum2 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            randomItemNum2 = UnityEngine.Random.Range(1, 4);
            while (randomItemNum == randomItemNum2)
            {

                randomItemNum2 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            randomItemNum2 = UnityEngine.Random.Range(1, 5);
            while (randomItemNum == randomItemNum2)
            {

                randomItemNum2 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            randomItemNum2 = UnityEngine.Random.Range(1, 5);
            while (randomItemNum == randomItemNum2)
            {

                randomItemNum2 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            randomItemNum2 = UnityEngine.Random.Range(1, 8);
            while (randomItemNum == randomItemNum2)
            {

                randomItemNum2 = UnityEngine.Random.Range(1, 8);
            }
        } 
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            randomItemNum2 = UnityEngine.Random.Range(1, 9);
            while (randomItemNum == randomItemNum2)
            {

                randomItemNum2 = UnityEngine.Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10)  
        {
            randomItemNum2 = UnityEngine.Random.Range(1, 9);
            while (randomItemNum == randomItemNum2)
            {
                 
                randomItemNum2 = UnityEngine.Random.Range(1, 9);
            }
        }
     

        // For SelectionNumber 1 there is no redraw loop. The range holds only 1 and 2, so the
        // third kind always repeats one of the first two. CharacterMove11 does not call this
        // method at that level.
        int randomItemNum3 = 0;

        if (GameManager.Instance.SelectionNumber == 1)
        {
            randomItemNum3 = UnityEngine.Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            randomItemNum3 = UnityEngine.Random.Range(1, 4);
            // Redraws while the third kind matches either earlier one. In the range 1 to 3 only
            // one value is left; for example, kinds 2 and 3 force a third kind of 1.
            while (randomItemNum3 == randomItemNum || randomItemNum3 == randomItemNum2)
            {
   
                randomItemNum3 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            randomItemNum3 = UnityEngine.Random.Range(1, 4);
            while (randomItemNum3 == randomItemNum || randomItemNum3 == randomItemNum2)
            {
               
                randomItemNum3 = UnityEngine.Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            randomItemNum3 = UnityEngine.Random.Range(1, 5);
            while (randomItemNum3 == randomItemNum || randomItemNum3 == randomItemNum2)
            {
   
                randomItemNum3 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            randomItemNum3 = UnityEngine.Random.Range(1, 5);
            while (randomItemNum3 == randomItemNum || randomItemNum3 == randomItemNum2)
            {
               
                randomItemNum3 = UnityEngine.Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 | GameManager.Instance.SelectionNumber == 7)
        {
            randomItemNum3 = UnityEngine.Random.Range(1, 8);
            while (randomItemNum3 == randomItemNum || randomItemNum3 == randomItemNum2)
            {
       
                randomItemNum3 = UnityEngine.Random.Range(1, 8);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            randomItemNum3 = UnityEngine.Random.Range(1, 9);
            // Example with SelectionNumber 8: kinds 2 and 7 are taken, and draws of 7 and then 5
            // give a third kind of 5.
            while (randomItemNum3 == randomItemNum || randomItemNum3 == randomItemNum2)
            {
               
                randomItemNum3 = UnityEngine.Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            randomItemNum3 = UnityEngine.Random.Range(1, 9);
            while (randomItemNum3 == randomItemNum || randomItemNum3 == randomItemNum2)
            {
       
                randomItemNum3 = UnityEngine.Random.Range(1, 9);
            }
        }

        Temp = Instantiate(
        GameObject.Find("PopItem" + randomItemNum),
        new Vector3(0, 0, 0),
        Quaternion.identity);
        Temp.name = "CharacterItem1";

        if (randomItemNum == 1)
        {
            Temp.tag = "roti1";
        }
        else if (randomItemNum == 2)
        {
            Temp.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }

        }
        else if (randomItemNum == 3)
        {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {  
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
           
        }
        else if (randomItemNum == 4)
        {
            Temp.tag = "burger1";
        }
        else if (randomItemNum == 5)
        {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum == 6)
        {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum == 7)
        {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum == 8)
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
        Temp.AddComponent<Pop4Collider1>();
        Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(() =>
        {

        });
        Debug.Log(" Instantiate is  = " + Temp.name);
        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Left slot of three.
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.25f, 0, 0);


       
        // Second clone, set up with the same steps as the first.
        Temp2 = Instantiate(
        GameObject.Find("PopItem" + randomItemNum2),
        new Vector3(0, 0, 0),
        Quaternion.identity);
        Temp2.name = "CharacterItem11";

        if (randomItemNum2 == 1)
        {
            Temp2.tag = "roti1";
        }
        else if (randomItemNum2 == 2)
        {
            Temp2.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }

        }
        else if (randomItemNum2 == 3)
        {
            Temp2.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum2 == 4)
        { 
            Temp2.tag = "burger1";
        }
        else if (randomItemNum2 == 5)
        {
            Temp2.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum2 == 6)
        {
            Temp2.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum2 == 7)
        {
            Temp2.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum2 == 8)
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
        Temp2.AddComponent<Pop4Collider1>();
        Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(() =>
        {

        });
        Debug.Log(" Instantiate is  = " + Temp2.name);
        GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Middle slot.
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0f, 0, 0);

        // Third clone, drawn from the kind that differs from both others.
        Temp3 = Instantiate(
        GameObject.Find("PopItem" + randomItemNum3),
        new Vector3(0, 0, 0),
        Quaternion.identity);
        // The name CharacterItem111 keeps the three clones distinct for the Find calls.
        Temp3.name = "CharacterItem111";

        if (randomItemNum3 == 1)
        {
            Temp3.tag = "roti1";
        }
        else if (randomItemNum3 == 2)
        {
            Temp3.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab4") == 0)
            {
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().Play("ArrowKbab4");
                GameObject.Find("ArrowKbab4").GetComponent<Animator>().enabled = true;
            }

        }
        else if (randomItemNum3 == 3)
        {
            Temp3.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee4") == 0)
            {
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().Play("ArrowCoffee4");
                GameObject.Find("ArrowCoffee4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum3 == 4)
        {
            Temp3.tag = "burger1";
        }
        else if (randomItemNum3 == 5)
        {
            Temp3.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink4") == 0)
            {
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().Play("ArrowColddrink4");
                GameObject.Find("ArrowColddrink4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum3 == 6)
        {
            Temp3.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza4") == 0)
            {
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().Play("ArrowPizza4");
                GameObject.Find("ArrowPizza4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum3 == 7)
        {
            Temp3.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish4") == 0)
            {
                GameObject.Find("ArrowFish4").GetComponent<Animator>().Play("ArrowFish4");
                GameObject.Find("ArrowFish4").GetComponent<Animator>().enabled = true;
            }
        }
        else if (randomItemNum3 == 8)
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
        Temp3.AddComponent<Pop4Collider1>();
        Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0f).OnComplete(() =>
        {

        });
        Debug.Log(" Instantiate is  = " + Temp3.name);
        GameObject.Find(Temp3.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Right slot, 0.25 from the centre.
        GameObject.Find(Temp3.name).transform.localPosition = new Vector3(0.25f, 0, 0);

        // Three-item orders use 0.28 by 0.28, smaller than the 0.35 used for two-item orders.
        Temp.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
        Temp2.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
        Temp3.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
    }



    /// <summary>
    /// Success path, public for outside callers. It acts only while isOk1 is true and clears the
    /// flag at once. A second call in the same visit returns without counting, and so does a call
    /// during the walk-in or after a timeout.
    /// </summary>
    public void After_Pop_Collide()
    {
        if (!isOk1)
        {
            return;
        }
        isOk1 = false;
        // Marks the order as served, so CharacterMoveOut1 skips the failure count and the 15 s
        // return.
        OrderDone = false;
        // Counts one success and one finished customer.
        GameManager.Instance.SuccessCharacter++;
        GameManager.Instance.CounterBandy++;
        // Shows Character1's child 7 and enables its collider and tk2dButton, then moves it to the
        // scene root so it stays put when the character hops away. Once detached it is no longer
        // Character1's child, so a later GetChild(7) on Character1 returns whichever child then
        // sits at that index.
        GameObject.Find("Character1").transform.GetChild(7).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("Character1").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Character1").transform.GetChild(7).GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Character1").transform.GetChild(7).transform.parent = null;

        // The leave runs through Invoke after 0.01 s, the same as the timeout path in Update.
        Invoke("CharacterMoveOut1", 0.01f);
    }

    /// <summary>
    /// Adds 5 to the sortingOrder of Character1's first six children, drawing them 5 steps higher
    /// in their sorting layer while the character waits. Character1 needs at least six children,
    /// each with a SpriteRenderer; GetChild throws for an out-of-range index.
    /// </summary>
    public void SortOrderUp()
    {
        GameObject.Find("Character1").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character1").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder + 5;
        GameObject.Find("Character1").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character1").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder + 5;
        GameObject.Find("Character1").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character1").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder + 5;
        GameObject.Find("Character1").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character1").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder + 5;
        GameObject.Find("Character1").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character1").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder + 5;
        GameObject.Find("Character1").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character1").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder + 5;

    }

    /// <summary>
    /// Exact inverse of SortOrderUp, called once per leave. Calling either method without the other
    /// shifts the character's layering by 5 each time.
    /// </summary>
    public void SortOrderDown()
    {

        GameObject.Find("Character1").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character1").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder - 5;
        GameObject.Find("Character1").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character1").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder - 5;
        GameObject.Find("Character1").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character1").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder - 5;
        GameObject.Find("Character1").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character1").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder - 5;
        GameObject.Find("Character1").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character1").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder - 5;
        GameObject.Find("Character1").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find("Character1").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder - 5;
    }


    /// <summary>
    /// While isOk1 is set, grows the timer bar's width each frame at a rate chosen by ItemInPopUp1.
    /// Once the width passes 1, it ends the visit as a timeout.
    /// </summary>
    void Update()
    {
        if (isOk1)
        {

            // Width runs from 0, set by CharacterMoveOut1, up to 1. Fill times by item count: one
            // item at 0.06 per second takes about 16.7 s, two at 0.04 take 25 s, and three at
            // 0.034 take about 29.4 s.
            if (GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1f)
            {

                // The sad mood fires once when the bar passes half, after about 8.3 s for a
                // one-item order (0.5 / 0.06). It hides this object's child 2, shows child 3 and
                // plays the MaleHmm audio source.
                if (GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.5f && isSad)
                {
                    isSad = false;
                    gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                    // Both audio objects are found by name each time they play, so they must be
                    // active in the scene.
                    GameObject.Find("MaleHmm").GetComponent<AudioSource>().Play();
                    Debug.Log(" Character 1 in  Sad  Mood ");
                }

                // The angry mood fires once past 0.95, about 15.8 s for one item. It hides child
                // 3, shows child 4 and plays Breath. If a single frame's step crosses both
                // thresholds, both fire in that frame, sad first.
                if (GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.95f && isAngry)
                {
                    isAngry = false;
                    gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                    gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                    GameObject.Find("Breath").GetComponent<AudioSource>().Play();
                    Debug.Log(" Character 1 in  Angry  Mood ");

                }
                // For any other ItemInPopUp1 value, such as one left unset, the width is never
                // changed. The visit then ends only through After_Pop_Collide.
                if (GameManager.Instance.ItemInPopUp1 == 1)
                {
                    // Multiplying by Time.deltaTime makes the rate per second instead of per
                    // frame. The new Rect keeps x and y at 0 and height at 1.
                    GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.06f * Time.deltaTime, 1);

                }
                else if (GameManager.Instance.ItemInPopUp1 == 2)
                {
                    GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.04f * Time.deltaTime, 1);

                }
                else if (GameManager.Instance.ItemInPopUp1 == 3)
                {
                    GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.034f * Time.deltaTime, 1);

                }

            }
            else
            {
                // The width is past 1. Clearing isOk1 first stops this branch and
                // After_Pop_Collide from acting again. The leave then runs with OrderDone still
                // true, which CharacterMoveOut1 counts as a failure.
                isOk1 = false;
                Invoke("CharacterMoveOut1", 0.01f);
            }
        }
    }
}
