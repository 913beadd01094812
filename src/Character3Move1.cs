/*
 * Runs one customer's repeating cycle of arriving, ordering and leaving in a serving game, using
 * DOTween jumps and scales for movement and a tk2d clipped sprite as a patience bar.
 * CharacterMove11 jumps Character1 in, opens PopUp1 and, the first time only, clones one to three
 * PopItem objects into the pop-up. Update then grows the timer1 clip width at a rate set by the
 * item count and swaps mood sprites as it passes set widths. Either After_Pop_Collide (the order
 * was served) or the bar passing width 1 calls CharacterMoveOut1, which hides the pop-up and
 * hints, jumps the character off screen and resets the bar. Only on the timeout path does it count
 * a failure and schedule the next arrival 15 seconds later.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class Character3Move1 : MonoBehaviour {
    public Vector3[] PositionArray;
    /// <summary>
    /// True while the customer is waiting with the pop-up open; it gates the timer in Update and
    /// lets After_Pop_Collide run at most once per visit.
    /// </summary>
    bool isOk1;
    /// <summary>
    /// isSad and isAngry are one-shot flags: each mood switch in Update runs only while its flag is
    /// true, and the timeout branch of CharacterMoveOut1 sets both back to true.
    /// </summary>
    bool isSad;
    bool isAngry;
    /// <summary>
    /// True only until the first order is spawned; every PopItemsShow variant clears it, so later
    /// arrivals reuse the cloned items in Temp, Temp2 and Temp3 instead of rolling a new order.
    /// </summary>
    bool round;
    /// <summary>
    /// Starts true and is cleared by After_Pop_Collide; CharacterMoveOut1 reads it after the exit
    /// jump to tell a timeout (true) from a served order (false).
    /// </summary>
    bool OrderDone;

    /// <summary>
    /// Clones made by the PopItemsShow variants; Temp is always filled, while Temp2 and Temp3 are
    /// filled only for two- and three-item orders, which is why the code null-checks them.
    /// </summary>
    public GameObject Temp;
    public GameObject Temp2;
    public GameObject Temp3;




    /// <summary>
    /// position1 is the end point of the arrival jump in CharacterMove11.
    /// </summary>
    public Vector3 position1 = new Vector3(-2.33f, 0, 0);
    public Vector3 position2 = new Vector3(-1.33f, 0, 0);
    public Vector3 position3 = new Vector3(-0.33f, 0, 0);
    public Vector3 position4 = new Vector3(0.33f, 0, 0);
    public Vector3 position5 = new Vector3(1.33f, 0, 0);
    public Vector3 position6 = new Vector3(2.33f, 0, 0);

    // Use this for initialization
    void Start () {
        // Sets up the first visit: no waiting yet, both mood switches ready, an order still to
        // roll, and the timeout path armed.
        isOk1 = false;
        isSad = true;
        isAngry = true;
        round = true;
        OrderDone = true;
        // Starts the first arrival on a short Invoke delay instead of calling CharacterMove11
        // directly.
        Invoke("CharacterMove11", 0.01f);
    }

    /// <summary>
    /// Arrival sequence: jump in, then grow the pop-up, then either roll the order (first visit) or
    /// re-enable the existing item colliders (later visits); each step runs in the previous tween's
    /// OnComplete callback, so the order can't be served before the pop-up is full size.
    /// </summary>
    public void CharacterMove11()
    {
        // DOJump arguments are end position, jump height 0.125, 5 hops, 6 seconds, no snapping.
        GameObject.Find("Character1").transform.DOJump(position1, 0.125f, 5, 6f, false).OnComplete(() =>
        {
            GameObject.Find("PopUp1").transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f).OnComplete(() =>
            {
                // round is still true only before the first order exists, so this branch clones
                // new items and the else branch reuses them.
                if (round)
                {
                    // The item count is picked from SelectionNumber and stored in ItemInPopUp1,
                    // which later sets the timer speed in Update: 1 gives one item, 2–4 one or
                    // two, 5–6 one to three, 7–8 two or three, 9–10 always three.
                    if (GameManager.Instance.SelectionNumber == 1)
                    {
                        // Unity's integer Random.Range excludes its upper bound, so Range(1, 2)
                        // returns 1 and this level always gets a single item.
                        int x = Random.Range(1, 2);
                        GameManager.Instance.ItemInPopUp1 = x;
                        if (x == 1)
                        {
                            PopItemsShow();
                        }
                        else if (x == 2)
                        {
                            PopItemsShow2();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
                    {
                        // Range(1, 3) yields 1 or 2, so the order has one or two items.
                        int x = Random.Range(1, 3);
                        GameManager.Instance.ItemInPopUp1 = x;
                        if (x == 1)
                        {
                            PopItemsShow();
                        }
                        else if (x == 2)
                        {
                            PopItemsShow2();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
                    {
                        // Range(1, 4) yields 1, 2 or 3.
                        int x = Random.Range(1, 4);
                        GameManager.Instance.ItemInPopUp1 = x;
                        if (x == 1)
                        {
                            PopItemsShow();
                        }
                        else if (x == 2)
                        {
                            PopItemsShow2();
                        }
                        else if (x == 3)
                        {
                            PopItemsShow3();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
                    {
                        // Range(2, 4) yields 2 or 3, so these levels never get a single-item
                        // order.
                        int x = Random.Range(2, 4);
                        GameManager.Instance.ItemInPopUp1 = x;
                        if (x == 2)
                        {
                            PopItemsShow2();
                        }
                        else if (x == 3)
                        {
                            PopItemsShow3();
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
                    {
                        // Levels 9 and 10 skip the random pick and always get three items.
                        GameManager.Instance.ItemInPopUp1 = 3;
                        PopItemsShow3();
                    }
                }
                else
                {
                    // Later visits: the colliders turned off on leaving are turned back on so the
                    // same items can be served again.
                    if(Temp){
                    Temp.GetComponent<BoxCollider>().enabled = true;
                    }
                    if(Temp2){
                    Temp2.GetComponent<BoxCollider>().enabled = true;
                    }
                    if(Temp3){
                    Temp3.GetComponent<BoxCollider>().enabled = true;
                    }



                }
                // Setting isOk1 starts the timer in Update; SortOrderUp adds 5 to six sprite
                // orders and must stay paired with the SortOrderDown in CharacterMoveOut1, or the
                // layers drift by 5 on each visit.
                isOk1 = true;
                SortOrderUp();
            });
        });
    }
    /// <summary>
    /// Leave sequence, reached from a served order or a timeout: reset the collide count, hide hint
    /// arrows, lower the sort order, shrink the pop-up, then jump out and, on a timeout only, book
    /// a failure and schedule the next visit.
    /// </summary>
    public void CharacterMoveOut1()
    {
        // Resets ItemCollideCount1 to 0 before the character leaves.
        GameManager.Instance.ItemCollideCount1 = 0;
        // Each hint arrow that was never dismissed (its PlayerPrefs key still 0) is stopped and
        // made fully transparent, undoing what the PopItemsShow variants turned on.
        if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
        {
            GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowKbab3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        }
        if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
        {
            GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowCoffee3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        }
        if (PlayerPrefs.GetInt("ArrowFish3") == 0)
        {
            GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowFish3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        }
        if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
        {
            GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowVeg3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        }
        if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
        {
            GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowPizza3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        }
        if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
        {
            GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowColddrink3").GetComponent<SpriteRenderer>().color = new Color(1, 1, 1, 0);
        }
        // Undoes the +5 from SortOrderUp in CharacterMove11.
        SortOrderDown();
        // The items are put away only after the pop-up has shrunk to zero over 0.5 seconds.
        GameObject.Find("PopUp1").transform.DOScale(new Vector3(0f, 0f, 0f), 0.5f).OnComplete(() =>
        {
            // Turning the collider off keeps the hidden item from being served while the customer
            // is away; the DOScale puts it back at the standard 0.33 × 0.34 size over 0.1 seconds.
            if(Temp){
                Temp.GetComponent<BoxCollider>().enabled = false;
                 Temp.transform.DOScale(new Vector3(0.33f,0.34f,1f), 0.1f).OnComplete(() =>
                 {
                 });
            }
            if(Temp2){
             Temp2.GetComponent<BoxCollider>().enabled = false;
                 Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1f), 0.1f).OnComplete(() =>
                 {
                 });
            }
            if(Temp3){
            Temp3.GetComponent<BoxCollider>().enabled = false;
                 Temp3.transform.DOScale(new Vector3(0.33f,0.34f,1f), 0.1f).OnComplete(() =>
                 {
                 });
            }


            // Exit jump: 8 hops over 5 seconds to x = 6.
            GameObject.Find("Character1").transform.DOJump(new Vector3(6f, 0f, 0f), 0.125f, 8, 5f, false).OnComplete(() =>
            {
                // Moving the character straight to local x = -6 after the exit places it on the
                // far side, ready for the next arrival jump.
                GameObject.Find("Character1").transform.localPosition = new Vector3(-6f,0f,0f);

                // A clip width of 0 empties the patience bar for the next visit.
                GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, 0f, 1);
                // OrderDone is still true only if After_Pop_Collide did not run this visit, so
                // this block handles the timeout.
                if (OrderDone)
                {
                    // A timeout counts one failed customer and also bumps CounterBandy, which
                    // After_Pop_Collide bumps for a success too.
                    GameManager.Instance.FailCharacter++;
                    GameManager.Instance.CounterBandy++;
                    // Child 2 is made opaque and children 3 and 4 transparent, undoing the sad and
                    // angry swaps from Update.
                    GetComponent<Transform>().GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                    GetComponent<Transform>().GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0);
                    GetComponent<Transform>().GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0);

                    isAngry = true;
                    isSad = true;
                    // Only this timeout path books the next arrival, 15 seconds later; the served
                    // path calls no Invoke here.
                    Invoke("CharacterMove11", 15f);
                }
            });

        });
    }



    /// <summary>
    /// Rolls and spawns a one-item order: picks an item number from a pool that widens with
    /// SelectionNumber, clones the matching PopItem scene object, tags it, shows its hint arrow if
    /// needed, makes it a trigger and places it in the pop-up.
    /// </summary>
    public void PopItemsShow()
    {
        // Clearing round means the next CharacterMove11 reuses this item instead of rolling again.
        round = false;
        int item1 = 0;
        // Pool by level, upper bound excluded: 1 gives items 1–2, 2–3 give 1–3, 4–5 give 1–4, 6–7
        // give 1–7, 8–10 give 1–8.
        if (GameManager.Instance.SelectionNumber == 1)
        {
            item1 = Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            item1 = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            item1 = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            item1 = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            item1 = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            item1 = Random.Range(1, 8);

        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            item1 = Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            item1 = Random.Range(1, 9);
        }

        // The item number selects a scene object by name, e.g. item1 = 3 clones PopItem3 at the
        // world origin.
        Temp = Instantiate(GameObject.Find("PopItem" + item1), new Vector3(0f, 0f, 0f), Quaternion.identity);
        // The clone is renamed to a fixed name so the GameObject.Find calls at the end of this
        // method can reach it.
        Temp.name = ("CharacterItem1");
        // The tag stores which food was ordered; items 1 and 4 have no hint arrow, the others play
        // their arrow animation while its PlayerPrefs key is still 0.
        if (item1 == 1)
        {
            Temp.tag = "roti1";
        }
        else if (item1 == 2)
        {
            Temp.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
            {
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item1 == 3)
        {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
            {
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item1 == 4)
        {
            Temp.tag = "burger1";
        }
        else if (item1 == 5)
        {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
            {
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item1 == 6)
        {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
            {
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item1 == 7)
        {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish3") == 0)
            {
                GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
                GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item1 == 8)
        {
            Temp.tag = "veg1";
            if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
            {
                GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");
                GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
            }
        }
        // A trigger BoxCollider plus a kinematic Rigidbody without gravity gives the item trigger
        // events without physics moving it.
        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        // Adds Pop3Collider1 to the clone.
        Temp.AddComponent<Pop3Collider1>();
        // A zero-length DOScale sets the standard 0.33 × 0.34 item size.
        Temp.transform.DOScale(new Vector3(0.33f,0.34f,1f), 0f).OnComplete(() =>
        {
        });
        print(" Instantiate is  = " + Temp.name);
        // Parents the clone under this object's child 5 and centres it there; the two- and
        // three-item variants use x offsets in the same space instead.
        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(0f, 0f, 0f);
    }
    /// <summary>
    /// Two-item variant: rolls two different item numbers from the same level pool as PopItemsShow
    /// and places them side by side at x = -0.20 and 0.20.
    /// </summary>
    public void PopItemsShow2()
    {
        round = false;
        int item1 = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            item1 = Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            item1 = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            item1 = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            item1 = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            item1 = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            item1 = Random.Range(1, 8);

        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            item1 = Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            item1 = Random.Range(1, 9);
        }


        // item2 is drawn from the same pool as item1 for each level.
        int item2 = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            item2 = Random.Range(1, 3);
            // Rerolls until item2 differs from item1; the smallest pool (level 1, items 1–2) still
            // has two values, so the loop can finish.
            while(item1 == item2){
            item2 = Random.Range(1, 3);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            item2 = Random.Range(1, 4);
            while(item1 == item2){
            item2 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            item2 = Random.Range(1, 4);
            while(item1 == item2){
            item2 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            item2 = Random.Range(1, 5);
            while(item1 == item2){
            item2 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            item2 = Random.Range(1, 5);
            while(item1 == item2){
            item2 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            item2 = Random.Range(1, 8);
            while(item1 == item2){
            item2 = Random.Range(1, 8);
            }

        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            item2 = Random.Range(1, 9);
            while(item1 == item2){
            item2 = Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            item2 = Random.Range(1, 9);
            while(item1 == item2){
            item2 = Random.Range(1, 9);
            }
        }


        // The first item is built exactly as in PopItemsShow.
        Temp = Instantiate(GameObject.Find("PopItem" + item1), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp.name = ("CharacterItem1");
        if (item1 == 1)
        {
            Temp.tag = "roti1";
        }
        else if (item1 == 2)
        {
            Temp.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
            {
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item1 == 3)
        {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
            {
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item1 == 4)
        {
            Temp.tag = "burger1";
        }
        else if (item1 == 5)
        {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
            {
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item1 == 6)
        {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
            {
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item1 == 7)
        {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish3") == 0)
            {
                GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
                GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item1 == 8)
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
        Temp.AddComponent<Pop3Collider1>();
        Temp.transform.DOScale(new Vector3(0.33f,0.34f,1f), 0f).OnComplete(() =>
        {
        });
        print(" Instantiate is  = " + Temp.name);
        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Left slot of the pair.
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.20f, 0f, 0f);
        
        
        
        
        
        
        // The second clone gets its own name so the Find calls below reach it and not the first
        // item.
        Temp2=Instantiate(GameObject.Find("PopItem" + item2), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp2.name = ("CharacterItem11");
        if (item2 == 1)
        {
            Temp2.tag = "roti1";
        }
        else if (item2 == 2)
        {
            Temp2.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
            {
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item2 == 3)
        {
            Temp2.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
            {
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item2 == 4)
        {
            Temp2.tag = "burger1";
        }
        else if (item2 == 5)
        {
            Temp2.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
            {
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item2 == 6)
        {
            Temp2.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
            {
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item2 == 7)
        {
            Temp2.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish3") == 0)
            {
                GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
                GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item2 == 8)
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
        Temp2.AddComponent<Pop3Collider1>();
        Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1f), 0f).OnComplete(() =>
        {
        });
        print(" Instantiate is  = " + Temp2.name);
        GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
         // Right slot of the pair.
         GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.20f, 0f, 0f);

        // Overrides the 0.33 × 0.34 tween size with a slightly larger uniform 0.35 for both items.
        Temp.transform.localScale = new Vector3(0.35f,0.35f,1f);
        Temp2.transform.localScale = new Vector3(0.35f,0.35f,1f);


    }

    /// <summary>
    /// Three-item variant: rolls three item numbers, places them at x = -0.25, 0 and 0.25, and
    /// shrinks all three to 0.28 so they fit in the pop-up.
    /// </summary>
    public void PopItemsShow3()
    {
        round = false;
        int item1 = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            item1 = Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            item1 = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            item1 = Random.Range(1, 4);
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            item1 = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            item1 = Random.Range(1, 5);
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            item1 = Random.Range(1, 8);

        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            item1 = Random.Range(1, 9);
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            item1 = Random.Range(1, 9);
        }


        // item2 rejects any repeat of item1, as in PopItemsShow2.
        int item2 = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            item2 = Random.Range(1, 3);
            while(item1 == item2){
            item2 = Random.Range(1, 3);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            item2 = Random.Range(1, 4);
            while(item1 == item2){
            item2 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            item2 = Random.Range(1, 4);
            while(item1 == item2){
            item2 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            item2 = Random.Range(1, 5);
            while(item1 == item2){
            item2 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            item2 = Random.Range(1, 5);
            while(item1 == item2){
            item2 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
        {
            item2 = Random.Range(1, 8);
            while(item1 == item2){
            item2 = Random.Range(1, 8);
            }

        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            item2 = Random.Range(1, 9);
            while(item1 == item2){
            item2 = Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            item2 = Random.Range(1, 9);
            while(item1 == item2){
            item2 = Random.Range(1, 9);
            }
        }

        // item3 is drawn from the same level pool; at levels 2 and up it rerolls until it matches
        // neither of the first two.
        int item3 = 0;
        if (GameManager.Instance.SelectionNumber == 1)
        {
            item3 = Random.Range(1, 3);
        }
        else if (GameManager.Instance.SelectionNumber == 2)
        {
            item3 = Random.Range(1, 4);
            // Pools of three or more values leave room for a third distinct item, e.g. level 2
            // draws from 1–3, so after items 1 and 3 only 2 is accepted.
            while(item3 == item1 || item3 == item2){
            item3 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 3)
        {
            item3 = Random.Range(1, 4);
            while(item3 == item1 || item3 == item2){
            item3 = Random.Range(1, 4);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 4)
        {
            item3 = Random.Range(1, 5);
            while(item3 == item1 || item3 == item2){
            item3 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 5)
        {
            item3 = Random.Range(1, 5);
            while(item3 == item1 || item3 == item2){
            item3 = Random.Range(1, 5);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 6 | GameManager.Instance.SelectionNumber == 7)
        {
            item3 = Random.Range(1, 8);
            while(item3 == item1 || item3 == item2){
            item3 = Random.Range(1, 8);
            }

        }
        else if (GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
        {
            item3 = Random.Range(1, 9);
            while(item3 == item1 || item3 == item2){
            item3 = Random.Range(1, 9);
            }
        }
        else if (GameManager.Instance.SelectionNumber == 10)
        {
            item3 = Random.Range(1, 9);
            while(item3 == item1 || item3 == item2){
            item3 = Random.Range(1, 9);
            }
        }


        // The first clone is built the same way as in PopItemsShow, just at a different x.
        Temp = Instantiate(GameObject.Find("PopItem" + item1), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp.name = ("CharacterItem1");
        if (item1 == 1)
        {
            Temp.tag = "roti1";
        }
        else if (item1 == 2)
        {
            Temp.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
            {
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item1 == 3)
        {
            Temp.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
            {
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item1 == 4)
        {
            Temp.tag = "burger1";
        }
        else if (item1 == 5)
        {
            Temp.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
            {
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item1 == 6)
        {
            Temp.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
            {
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item1 == 7)
        {
            Temp.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish3") == 0)
            {
                GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
                GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item1 == 8)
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
        Temp.AddComponent<Pop3Collider1>();
        Temp.transform.DOScale(new Vector3(0.33f,0.34f,1f), 0f).OnComplete(() =>
        {
        });
        print(" Instantiate is  = " + Temp.name);
        GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Left slot of three.
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.25f, 0f, 0f);

        
        
        // The middle item is built the same way as the first and takes the second name.
        Temp2=Instantiate(GameObject.Find("PopItem" + item2), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp2.name = ("CharacterItem11");
        if (item2 == 1)
        {
            Temp2.tag = "roti1";
        }
        else if (item2 == 2)
        {
            Temp2.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
            {
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item2 == 3)
        {
            Temp2.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
            {
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item2 == 4)
        {
            Temp2.tag = "burger1";
        }
        else if (item2 == 5)
        {
            Temp2.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
            {
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item2 == 6)
        {
            Temp2.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
            {
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item2 == 7)
        {
            Temp2.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish3") == 0)
            {
                GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
                GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item2 == 8)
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
        Temp2.AddComponent<Pop3Collider1>();
        Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1f), 0f).OnComplete(() =>
        {
        });
        print(" Instantiate is  = " + Temp2.name);
        GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Middle slot.
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0f, 0f, 0f);
    
        
        
        
        // The third clone gets a third distinct name, so each Find below hits its own object.
        Temp3= Instantiate(GameObject.Find("PopItem" + item3), new Vector3(0f, 0f, 0f), Quaternion.identity);
        Temp3.name = ("CharacterItem111");
        if (item3 == 1)
        {
            Temp3.tag = "roti1";
        }
        else if (item3 == 2)
        {
            Temp3.tag = "kabab2";
            if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
            {
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
                GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item3 == 3)
        {
            Temp3.tag = "coffee1";
            if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
            {
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
                GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item3 == 4)
        {
            Temp3.tag = "burger1";
        }
        else if (item3 == 5)
        {
            Temp3.tag = "colddrink";
            if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
            {
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
                GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item3 == 6)
        {
            Temp3.tag = "pizza1";
            if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
            {
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
                GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item3 == 7)
        {
            Temp3.tag = "fish1";
            if (PlayerPrefs.GetInt("ArrowFish3") == 0)
            {
                GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
                GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
            }
        }
        else if (item3 == 8)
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
        Temp3.AddComponent<Pop3Collider1>();
        Temp3.transform.DOScale(new Vector3(0.33f,0.34f,1f), 0f).OnComplete(() =>
        {
        });
        print(" Instantiate is  = " + Temp3.name);
        GameObject.Find(Temp3.name).transform.parent = gameObject.transform.GetChild(5).transform;
        // Right slot of three.
        GameObject.Find(Temp3.name).transform.localPosition = new Vector3(0.25f, 0f, 0f);
        // All three items shrink to 0.28 after placement so the row fits; this replaces the 0.33 ×
        // 0.34 size set by the tweens above.
        Temp.transform.localScale = new Vector3(0.28f,0.28f,1f);
        Temp2.transform.localScale = new Vector3(0.28f,0.28f,1f);
        Temp3.transform.localScale = new Vector3(0.28f,0.28f,1f);
    }

    /// <summary>
    /// Called when the order is served: books a success, releases child 7 of Character1 as a
    /// clickable object, and starts the leave sequence.
    /// </summary>
    public void After_Pop_Collide()
    {
        // The isOk1 check makes only the first call in a waiting period count, and ignores calls
        // before the pop-up is open or after a timeout.
        if (!isOk1)
        {
            return;
        }
        // Clearing isOk1 also stops the patience timer in Update right away.
        isOk1 = false;
        // With OrderDone false, CharacterMoveOut1 skips the failure count and the 15-second
        // re-arrival.
        OrderDone = false;
        // A served order counts one success and also bumps CounterBandy.
        GameManager.Instance.SuccessCharacter++;
        GameManager.Instance.CounterBandy++;
        // Child 7 is shown, made clickable through its collider and tk2dButton, then detached with
        // parent = null so it stays behind when the character jumps away.
        GameObject.Find("Character1").transform.GetChild(7).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
        GameObject.Find("Character1").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Character1").transform.GetChild(7).GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Character1").transform.GetChild(7).transform.parent = null;
        
        // Leaves on a short Invoke delay, the same way Update starts the timeout exit.
        Invoke("CharacterMoveOut1", .01f);
    }
    /// <summary>
    /// Raises the sorting order of Character1's first six children by 5; it is called once per
    /// visit after the pop-up opens.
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
    /// Lowers the same six sprites by 5; called once per visit in CharacterMoveOut1, so each pair
    /// leaves the orders unchanged.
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
    /// Per frame while waiting: grows the patience bar, makes one-time mood changes at set widths,
    /// and starts the leave sequence once the bar passes width 1.
    /// </summary>
    void Update()
    {
        if (isOk1)
        {
            // The bar's clip width runs from 0 (set on leaving) up to 1; above 1 the customer
            // gives up.
            if (GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1)
            {
                // Past half width the customer turns sad once: child 2 is hidden, child 3 shown
                // and the MaleHmm sound played.
                if (GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect.width > .5f)
                {
                    if (isSad)
                    {
                        isSad = false;
                        GetComponent<Transform>().GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                        GetComponent<Transform>().GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                        GameObject.Find("MaleHmm").GetComponent<AudioSource>().Play();
                        print(" Character 1 in " + " Sad " + " Mood ");
                    }
                }
                // Past 0.95 the customer turns angry once: child 3 is hidden, child 4 shown and
                // the Breath sound played.
                if (GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect.width > .95f)
                {
                    if (isAngry)
                    {
                        isAngry = false;
                        GetComponent<Transform>().GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
                        GetComponent<Transform>().GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
                        GameObject.Find("Breath").GetComponent<AudioSource>().Play();
                        print(" Character 1 in " + " Angry " + " Mood ");
                    }
                }
                // Width gain per second depends on item count, giving more time for bigger orders:
                // 0.060 fills in about 16.7 s, 0.040 in 25 s and 0.034 in about 29.4 s; for one
                // item, sad comes at about 8.3 s and angry at about 15.8 s.
                if (GameManager.Instance.ItemInPopUp1 == 1)
                {
                    GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.060f * Time.deltaTime, 1);
                }
                else if (GameManager.Instance.ItemInPopUp1 == 2)
                {
                    GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.040f * Time.deltaTime, 1);
                }
                else if (GameManager.Instance.ItemInPopUp1 == 3)
                {
                    GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, GameObject.Find("timer1").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.034f * Time.deltaTime, 1);
                }
            }
            else
            {
                // Clearing isOk1 first stops the timer and blocks a late After_Pop_Collide, and
                // OrderDone stays true, so CharacterMoveOut1 takes the failure path.
                isOk1 = false;
                Invoke("CharacterMoveOut1", .01f);
            }
        }
    }
}
