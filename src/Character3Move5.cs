/*
 * Runs one customer slot in a serving game. After 60 seconds the Character5 object hops to its
 * spot, the PopUp5 bubble grows, and an order of one to three distinct item clones is spawned;
 * GameManager.Instance.SelectionNumber sets both the item count and the range of item indices.
 * While isOk5 is true, Update fills the timer5 clipped sprite at a rate set by the item count, and
 * swaps the face sprites to sad and then angry as the bar passes set fractions. A visit ends
 * through After_Pop_Collide, which counts a success, or when the bar overflows, which counts a
 * failure; both paths run CharacterMoveOut1, which hides the bubble, walks the character out and,
 * only after a failure, schedules the next visit 75 seconds later.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Mixes references to its own children (face sprites 2 to 4, item holder 5) with scene objects
/// found by name, such as Character5, PopUp5, timer5 and the arrow hints; those objects must exist
/// and be active under exactly those names for GameObject.Find to return them.
/// </summary>
public class Character3Move5 : MonoBehaviour
{
    /// <summary>
    /// Candidate positions spaced along the x axis; of these, this class reads only position5, as
    /// the jump target in CharacterMove11.
    /// </summary>
    public Vector3 position1 = new Vector3(-2.33f, 0, 0);
    public Vector3 position2 = new Vector3(-1.33f, 0, 0);
    public Vector3 position3 = new Vector3(-0.33f, 0, 0);
    public Vector3 position4 = new Vector3(0.33f, 0, 0);
    public Vector3 position5 = new Vector3(1.33f, 0, 0);
    public Vector3 position6 = new Vector3(2.33f, 0, 0);
    public Vector3[] PositionArray;
    /// <summary>
    /// True only from the moment the pop-up finishes its grow tween until the visit ends. It gates
    /// both the timer in Update and After_Pop_Collide, so whichever path clears it first makes the
    /// other one do nothing.
    /// </summary>
    bool isOk5;
    /// <summary>
    /// One-shot latches for the sad and angry face swaps in Update, so each sprite change and sound
    /// happens once per visit; CharacterMoveOut1 sets them back to true only on the failure path.
    /// </summary>
    private bool isSad;

    private bool isAngry;
    /// <summary>
    /// True until the first order is generated. Every PopItemsShow variant clears it and nothing in
    /// this class sets it back, so later visits show the existing clones again instead of spawning
    /// new ones.
    /// </summary>
    private bool round;
    /// <summary>
    /// Stays true unless After_Pop_Collide runs; CharacterMoveOut1 counts a failure and schedules a
    /// new visit only while it is true.
    /// </summary>
    private bool OrderDone;
    /// <summary>
    /// The order item clones made by the PopItemsShow methods. A one-item order sets only Temp, a
    /// two-item order sets Temp and Temp2, and a three-item order sets all three, which is why
    /// CharacterMove11 and CharacterMoveOut1 check each one for null.
    /// </summary>
    public GameObject Temp;
    public GameObject Temp2;
    public GameObject Temp3;
    void Start()
    {
        // Sets the flags for the first visit; the first arrival is delayed 60 seconds.
        isOk5 = false;
        isSad = true;
        isAngry = true;
        round = true;
        OrderDone = true;
        // Invoke finds the method by its string name, so renaming CharacterMove11 would silently
        // break this schedule and the 75 second one in CharacterMoveOut1.
        Invoke("CharacterMove11", 60f);
    }
    /// <summary>
    /// Starts a visit with 5 low hops (height 0.125) over 6 seconds to position5, then a 0.5 second
    /// grow of PopUp5 to full scale. The order is chosen, the timer armed and the sprites raised
    /// only when that second tween completes, so nothing can be served while the bubble is still
    /// growing.
    /// </summary>
    public void CharacterMove11()
    {
        Transform transform = GameObject.Find("Character5").transform;
        transform.DOJump(position5, .125f, 5, 6f, false).OnComplete(delegate ()
        {
            GameObject.Find("PopUp5").transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f).OnComplete(delegate ()
                    {
                       
                // On the first visit the item count is drawn from SelectionNumber and stored in
                // GameManager.Instance.ItemInPopUp5, which Update later reads to pick the timer
                // fill rate. Each case calls the PopItemsShow variant that spawns that same number
                // of clones.
                if (round == true)
                {

                    // A SelectionNumber outside 1 to 10 matches none of these branches, so no
                    // clone is spawned, round stays true and ItemInPopUp5 keeps whatever value it
                    // last had.
                    if (GameManager.Instance.SelectionNumber == 1)
                    {
                        int temp = Random.Range(1, 2);
                        switch (temp)
                        {
                            case 1:
                                {
                                    GameManager.Instance.ItemInPopUp5 = 1;
                                    PopItemsShow();
                                }
                                break;
                            case 2:
                                {
                                    GameManager.Instance.ItemInPopUp5 = 2;
                                    PopItemsShow2();
                                }
                                break;
                        }

                    }
                    else if (GameManager.Instance.SelectionNumber >= 2 && GameManager.Instance.SelectionNumber <= 4)
                    {
                        // Unity's integer Random.Range excludes its upper bound, so Range(1, 3)
                        // yields 1 or 2: SelectionNumber 2 to 4 gets a one-item or two-item order
                        // with equal odds.
                        int temp = Random.Range(1, 3);
                        switch (temp)
                        {
                            case 1:
                                {
                                    GameManager.Instance.ItemInPopUp5 = 1;
                                    PopItemsShow();
                                }
                                break;
                            case 2:
                                {
                                    GameManager.Instance.ItemInPopUp5 = 2;
                                    PopItemsShow2();
                                }
                                break;

                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 5 && GameManager.Instance.SelectionNumber <= 6)
                    {
                        // Range(1, 4) yields 1, 2 or 3, so SelectionNumber 5 or 6 can get any of
                        // the three order sizes.
                        int temp = Random.Range(1, 4);
                        switch (temp)
                        {
                            case 1:
                                {
                                    GameManager.Instance.ItemInPopUp5 = 1;
                                    PopItemsShow();
                                }
                                break;
                            case 2:
                                {
                                    GameManager.Instance.ItemInPopUp5 = 2;
                                    PopItemsShow2();
                                }
                                break;
                            case 3:
                                {
                                    GameManager.Instance.ItemInPopUp5 = 3;
                                    PopItemsShow3();
                                }
                                break;
                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 7 && GameManager.Instance.SelectionNumber <= 8)
                    {
                        // Range(2, 4) yields 2 or 3, so from SelectionNumber 7 upward a one-item
                        // order no longer occurs.
                        int temp = Random.Range(2, 4);
                        switch (temp)
                        {
                            case 2:
                                {
                                    GameManager.Instance.ItemInPopUp5 = 2;
                                    PopItemsShow2();
                                }
                                break;
                            case 3:
                                {
                                    GameManager.Instance.ItemInPopUp5 = 3;
                                    PopItemsShow3();
                                }
                                break;

                        }
                    }
                    else if (GameManager.Instance.SelectionNumber >= 9 && GameManager.Instance.SelectionNumber <= 10)
                    {
                        // SelectionNumber 9 or 10 always gets the three-item order, which has the
                        // slowest timer rate.
                        GameManager.Instance.ItemInPopUp5 = 3;
                        PopItemsShow3();
                    }
                       
                   }
                else
                {

                    // Later visits reuse the clones from the first order. CharacterMoveOut1 turned
                    // off their trigger colliders on the way out, so they are turned back on here
                    // to make the order servable again.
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
                        // Setting isOk5 here, after the bubble is fully grown, starts the timer
                        // fill in Update and lets After_Pop_Collide accept a serve.
                        isOk5 = true;

                        // Raises Character5's sprites by 5 for the visit, and CharacterMoveOut1
                        // lowers them by the same amount. The two calls must stay one-to-one, or
                        // the sorting orders drift by 5 for each unmatched call.
                        SortOrderUp();
                
                    });
                       
                    
                });

    }
    /// <summary>
    /// Ends a visit on either path. The arrow hints are hidden and the sort order restored at once.
    /// Then the bubble shrinks over 0.5 seconds, the clones are made unservable, and the character
    /// hops out over 5 seconds before being reset for a later visit.
    /// </summary>
    public void CharacterMoveOut1()
    {
        // Clears the counter kept on GameManager for this slot, so the next order starts from
        // zero.
        GameManager.Instance.ItemCollideCount5 = 0;
        // PlayerPrefs.GetInt returns 0 for a missing key, so each arrow hint is stopped and made
        // fully transparent here unless its key holds a nonzero value. This undoes the animations
        // the PopItemsShow methods started.
        if (PlayerPrefs.GetInt("ArrowKbab3") == 0)
        {
            GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowKbab3").GetComponent<SpriteRenderer>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        if (PlayerPrefs.GetInt("ArrowCoffee3") == 0)
        {
            GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowCoffee3").GetComponent<SpriteRenderer>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        if (PlayerPrefs.GetInt("ArrowFish3") == 0)
        {
            GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowFish3").GetComponent<SpriteRenderer>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        if (PlayerPrefs.GetInt("ArrowVeg3") == 0)
        {
            GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowVeg3").GetComponent<SpriteRenderer>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        if (PlayerPrefs.GetInt("ArrowPizza3") == 0)
        {
            GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowPizza3").GetComponent<SpriteRenderer>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }
        if (PlayerPrefs.GetInt("ArrowColddrink3") == 0)
        {
            GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = false;
            GameObject.Find("ArrowColddrink3").GetComponent<SpriteRenderer>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
        }


        // Runs before the shrink tween and mirrors the SortOrderUp call in CharacterMove11; the
        // same pairing rule applies.
        SortOrderDown();

        GameObject.Find("PopUp5").transform.DOScale(new Vector3(0, 0, 0), 0.5f).OnComplete(delegate ()
        {
            // Turning off each clone's trigger collider stops it from taking serves while the slot
            // is empty. The clones are not destroyed, only reset to their 0.33 by 0.34 item scale.
            if (Temp)
            {
                Temp.GetComponent<BoxCollider>().enabled = false;
                Temp.transform.DOScale(new Vector3(.33f, .34f, 1f), .1f).OnComplete(delegate ()
                {
                });
            }
            if (Temp2)
            {
                Temp2.GetComponent<BoxCollider>().enabled = false;
                Temp2.transform.DOScale(new Vector3(.33f, .34f, 1f), .1f).OnComplete(delegate ()
                {
                });
            }
            if (Temp3)
            {
                Temp3.GetComponent<BoxCollider>().enabled = false;
                Temp3.transform.DOScale(new Vector3(.33f, .34f, 1f), .1f).OnComplete(delegate ()
                {
                });
            }
            Transform transform = GameObject.Find("Character5").transform;
            // 8 hops of height 0.125 over 5 seconds to x = 6, the exit point.
            transform.DOJump(new Vector3(6f, 0, 0), .125f, 8, 5f, false).OnComplete(delegate ()
            {
                // Moving the character to local x = -6 puts it on the side opposite the exit,
                // ready for the next arrival jump.
                GameObject.Find("Character5").transform.localPosition = new Vector3(-6f, 0, 0);
                // A width of 0 empties the timer bar so the next visit's fill in Update starts
                // from zero; Update treats a width above 1 as a timeout.
                GameObject.Find("timer5").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0f, 0f, 0f, 1f);
                // Only a timed-out visit reaches this block, because After_Pop_Collide clears
                // OrderDone. It counts a failure, shows face child 2 and hides children 3 and 4,
                // resets the mood latches and schedules the next arrival 75 seconds later.
                if (OrderDone == true)
                {
                    GameManager.Instance.FailCharacter++;
                    GameManager.Instance.CounterBandy++;
                    gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new UnityEngine.Color(1f, 1f, 1f, 1f);
                    gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                    gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new UnityEngine.Color(1f, 1f, 1f, 0f);
                    isAngry = true;
                    isSad = true;
                    Invoke("CharacterMove11", 75f);
                }
            });
        });


    }
    /// <summary>
    /// Builds a one-item order. The range of item indices grows with SelectionNumber: 1 gives 1 to
    /// 2, 2 and 3 give 1 to 3, 4 and 5 give 1 to 4, 6 and 7 give 1 to 7, and 8 to 10 give 1 to 8.
    /// Each top index is one less than the exclusive limit passed to Random.Range.
    /// </summary>
    public void PopItemsShow()
    {
        round = false;
		int temp = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		{
			temp = Random.Range(1, 3);
		}
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			temp = Random.Range(1, 4);
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			temp = Random.Range(1, 4);
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			temp = Random.Range(1, 5);
		}
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			temp = Random.Range(1, 5);
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			temp = Random.Range(1, 8);
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			temp = Random.Range(1, 9);
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			temp = Random.Range(1, 9);
		}
        // Clones the scene object named PopItem plus the index, so PopItem1 to PopItem8 must be
        // findable. The clone is then renamed so the lookups below can find it by its new name.
        Temp = Instantiate(GameObject.Find("PopItem" + temp.ToString()), new Vector3(0, 0, 0), Quaternion.identity);
        Temp.name = "CharacterItem5";
		// Each index maps to a fixed tag. Indices 1 and 4 have no arrow hint; every other index
		// starts its hint's animation when that hint's PlayerPrefs key is still 0.
		if (temp == 1) {
			Temp.tag = "roti1";
		}
		else if(temp == 2){
			Temp.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab3") == 0)
			{
				// The animator is told which state to play and then enabled, because
				// CharacterMoveOut1 leaves it disabled after the previous order.
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp == 3){
			Temp.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee3") == 0)
			{
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp == 4){
			Temp.tag = "burger1";
		}
		else if(temp == 5){
			Temp.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink3") == 0)
			{
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp == 6){
			Temp.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza3") == 0)
			{
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp == 7){
			Temp.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish3") == 0)
			{
				GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
				GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp == 8){
			Temp.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg3") == 0)
			{
				GameObject.Find("ArrowVeg3").GetComponent<Animator>().Play("ArrowVeg3");
				GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = true;
			}
		}

        // Unity sends trigger messages only when at least one of the two colliders has a
        // Rigidbody. This kinematic, gravity-free one lets the clone take part in trigger contacts
        // without physics moving it, and Pop3Collider5 is added as the clone's script.
        Temp.AddComponent<BoxCollider>();
        Temp.GetComponent<BoxCollider>().isTrigger = true;
        Temp.AddComponent<Rigidbody>();
        Temp.GetComponent<Rigidbody>().useGravity = false;
        Temp.GetComponent<Rigidbody>().isKinematic = true;
        Temp.AddComponent<Pop3Collider5>();
        // A zero-duration tween to the 0.33 by 0.34 item scale; its completion callback is empty.
        Temp.transform.DOScale(new Vector3(.33f, .34f, 1), 0).OnComplete(delegate ()
        {
        });
        Debug.Log(" Instantiate is  = " + Temp.name);
        // The clone is found by its new name and placed under child 5 of this object; local
        // position 0 centres a single item there.
        GameObject.Find(Temp.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(0, 0, 0);
    }
    /// <summary>
    /// Builds a two-item order. The first index is drawn as in PopItemsShow, then the second is
    /// redrawn from the same range until it differs, so the two items are always distinct.
    /// </summary>
    public void PopItemsShow2()
    {
        round = false;
		int temp = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		{
			temp = Random.Range(1, 3);
		}
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			temp = Random.Range(1, 4);
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			temp = Random.Range(1, 4);
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			temp = Random.Range(1, 5);
		}
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			temp = Random.Range(1, 5);
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			temp = Random.Range(1, 8);
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			temp = Random.Range(1, 9);
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			temp = Random.Range(1, 9);
		}
        // The retry loops below need the range to hold at least two indices, and every branch here
        // does, the smallest being 1 to 2.
        int temp2 = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		{
			temp2 = Random.Range(1, 3);
			// Example for SelectionNumber 1: if temp is 2, Range(1, 3) is retried until it returns
			// 1, so the order is always items 1 and 2 in some order.
			while (temp == temp2) {
				temp2 = Random.Range (1, 3);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			temp2 = Random.Range(1, 4);
			while (temp == temp2) {
				temp2 = Random.Range (1, 4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			temp2 = Random.Range(1, 4);
			while (temp == temp2) {
				temp2 = Random.Range (1, 4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			temp2 = Random.Range(1, 5);
			while (temp == temp2) {
				temp2 = Random.Range (1, 5);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			temp2 = Random.Range(1, 5);
			while (temp == temp2) {
				temp2 = Random.Range (1, 5);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			temp2 = Random.Range(1, 8);
			while (temp == temp2) {
				temp2 = Random.Range (1, 8);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			temp2 = Random.Range(1, 9);
			while (temp == temp2) {
				temp2 = Random.Range (1, 9);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			temp2 = Random.Range(1, 9);
			while (temp == temp2) {
				temp2 = Random.Range (1, 9);
			}
		}

        // The first item gets the same clone setup as in PopItemsShow but is offset to local x =
        // -0.2, so the pair sits side by side.
        Temp = Instantiate(GameObject.Find("PopItem" + temp.ToString()), new Vector3(0, 0, 0), Quaternion.identity);
        Temp.name = "CharacterItem5";
		if (temp == 1) {
			Temp.tag = "roti1";
		}
		else if(temp == 2){
			Temp.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab3") == 0)
			{
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp == 3){
			Temp.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee3") == 0)
			{
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp == 4){
			Temp.tag = "burger1";
		}
		else if(temp == 5){
			Temp.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink3") == 0)
			{
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp == 6){
			Temp.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza3") == 0)
			{
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp == 7){
			Temp.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish3") == 0)
			{
				GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
				GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp == 8){
			Temp.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg3") == 0)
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
        Temp.AddComponent<Pop3Collider5>();
        Temp.transform.DOScale(new Vector3(.33f, .34f, 1), 0).OnComplete(delegate ()
        {
        });
        Debug.Log(" Instantiate is  = " + Temp.name);
        GameObject.Find(Temp.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.2f, 0, 0);

        // The second clone gets its own name, CharacterItem55, so the name lookup below finds it
        // and not the first clone. It is placed at x = 0.2.
        Temp2 = Instantiate(GameObject.Find("PopItem" + temp2.ToString()), new Vector3(0, 0, 0), Quaternion.identity);
        Temp2.name = "CharacterItem55";
		if (temp2 == 1) {
			Temp2.tag = "roti1";
		}
		else if(temp2 == 2){
			Temp2.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab3") == 0)
			{
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp2 == 3){
			Temp2.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee3") == 0)
			{
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp2 == 4){
			Temp2.tag = "burger1";
		}
		else if(temp2 == 5){
			Temp2.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink3") == 0)
			{
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp2 == 6){
			Temp2.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza3") == 0)
			{
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp2 == 7){
			Temp2.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish3") == 0)
			{
				GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
				GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp2 == 8){
			Temp2.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg3") == 0)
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
        Temp2.AddComponent<Pop3Collider5>();
        Temp2.transform.DOScale(new Vector3(.33f, .34f, 1), 0).OnComplete(delegate ()
        {
        });
        Debug.Log(" Instantiate is  = " + Temp2.name);
        GameObject.Find(Temp2.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.2f, 0, 0);
        // Both clones are then set to a uniform 0.35 scale. A single item uses 0.33 by 0.34, and a
        // three-item order uses 0.28.
        Temp.transform.localScale = new Vector3(.35f, .35f, 1);
        Temp2.transform.localScale = new Vector3(.35f, .35f, 1);
    }
    /// <summary>
    /// Builds a three-item order. temp and temp2 are drawn as in PopItemsShow2, then temp3 is
    /// redrawn until it matches neither, and the three clones are laid out at x = -0.25, 0 and
    /// 0.25.
    /// </summary>
    public void PopItemsShow3()
    {
        round = false;
		int temp = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		{
			temp = Random.Range(1, 3);
		}
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			temp = Random.Range(1, 4);
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			temp = Random.Range(1, 4);
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			temp = Random.Range(1, 5);
		}
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			temp = Random.Range(1, 5);
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			temp = Random.Range(1, 8);
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			temp = Random.Range(1, 9);
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			temp = Random.Range(1, 9);
		}
        int temp2 = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		{
			temp2 = Random.Range(1, 3);
			while (temp == temp2) {
				temp2 = Random.Range (1, 3);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			temp2 = Random.Range(1, 4);
			while (temp == temp2) {
				temp2 = Random.Range (1, 4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			temp2 = Random.Range(1, 4);
			while (temp == temp2) {
				temp2 = Random.Range (1, 4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			temp2 = Random.Range(1, 5);
			while (temp == temp2) {
				temp2 = Random.Range (1, 5);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			temp2 = Random.Range(1, 5);
			while (temp == temp2) {
				temp2 = Random.Range (1, 5);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			temp2 = Random.Range(1, 8);
			while (temp == temp2) {
				temp2 = Random.Range (1, 8);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			temp2 = Random.Range(1, 9);
			while (temp == temp2) {
				temp2 = Random.Range (1, 9);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			temp2 = Random.Range(1, 9);
			while (temp == temp2) {
				temp2 = Random.Range (1, 9);
			}
		}
        // For SelectionNumber 2 and above, each range holds at least three indices, so the retry
        // always has a free value to land on.
        int temp3 = 0;
		if (GameManager.Instance.SelectionNumber == 1)
		{
			temp3 = Random.Range(1, 3);
		}
		else if(GameManager.Instance.SelectionNumber == 2)
		{
			temp3 = Random.Range(1, 4);
			// Example for SelectionNumber 2: with temp 3 and temp2 1, Range(1, 4) is retried until
			// it returns 2, the only index left.
			while (temp3 == temp || temp3 == temp2) {
				temp3 = Random.Range (1, 4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 3)
		{
			temp3 = Random.Range(1, 4);
			while (temp3 == temp || temp3 == temp2) {
				temp3 = Random.Range (1, 4);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 4)
		{
			temp3 = Random.Range(1, 5);
			while (temp3 == temp || temp3 == temp2) {
				temp3 = Random.Range (1, 5);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 5)
		{
			temp3 = Random.Range(1, 5);
			while (temp3 == temp || temp3 == temp2) {
				temp3 = Random.Range (1, 5);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7)
		{
			temp3 = Random.Range(1, 8);
			while (temp3 == temp || temp3 == temp2) {
				temp3 = Random.Range (1, 8);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9)
		{
			temp3 = Random.Range(1, 9);
			while (temp3 == temp || temp3 == temp2) {
				temp3 = Random.Range (1, 9);
			}
		}
		else if(GameManager.Instance.SelectionNumber == 10)
		{
			temp3 = Random.Range(1, 9);
			while (temp3 == temp || temp3 == temp2) {
				temp3 = Random.Range (1, 9);
			}
		}
        Temp = Instantiate(GameObject.Find("PopItem" + temp.ToString()), new Vector3(0, 0, 0), Quaternion.identity);
        Temp.name = "CharacterItem5";
		if (temp == 1) {
			Temp.tag = "roti1";
		}
		else if(temp == 2){
			Temp.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab3") == 0)
			{
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp == 3){
			Temp.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee3") == 0)
			{
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp == 4){
			Temp.tag = "burger1";
		}
		else if(temp == 5){
			Temp.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink3") == 0)
			{
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp == 6){
			Temp.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza3") == 0)
			{
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp == 7){
			Temp.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish3") == 0)
			{
				GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
				GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp == 8){
			Temp.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg3") == 0)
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
        Temp.AddComponent<Pop3Collider5>();
        Temp.transform.DOScale(new Vector3(.33f, .34f, 1), 0).OnComplete(delegate ()
        {
        });
        Debug.Log(" Instantiate is  = " + Temp.name);
        GameObject.Find(Temp.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.25f, 0, 0);

        Temp2 = Instantiate(GameObject.Find("PopItem" + temp2.ToString()), new Vector3(0, 0, 0), Quaternion.identity);
        Temp2.name = "CharacterItem55";
		if (temp2 == 1) {
			Temp2.tag = "roti1";
		}
		else if(temp2 == 2){
			Temp2.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab3") == 0)
			{
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp2 == 3){
			Temp2.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee3") == 0)
			{
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp2 == 4){
			Temp2.tag = "burger1";
		}
		else if(temp2 == 5){
			Temp2.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink3") == 0)
			{
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp2 == 6){
			Temp2.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza3") == 0)
			{
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp2 == 7){
			Temp2.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish3") == 0)
			{
				GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
				GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp2 == 8){
			Temp2.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg3") == 0)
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
        Temp2.AddComponent<Pop3Collider5>();
        Temp2.transform.DOScale(new Vector3(.33f, .34f, 1), 0).OnComplete(delegate ()
        {
        });
        Debug.Log(" Instantiate is  = " + Temp2.name);
        GameObject.Find(Temp2.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0f, 0, 0);

        // The third clone is named CharacterItem555, which keeps all three names distinct for the
        // name lookups.
        Temp3 = Instantiate(GameObject.Find("PopItem" + temp3.ToString()), new Vector3(0, 0, 0), Quaternion.identity);
        Temp3.name = "CharacterItem555";
		if (temp3 == 1) {
			Temp3.tag = "roti1";
		}
		else if(temp3 == 2){
			Temp3.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab3") == 0)
			{
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().Play("ArrowKbab3");
				GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp3 == 3){
			Temp3.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee3") == 0)
			{
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().Play("ArrowCoffee3");
				GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp3 == 4){
			Temp3.tag = "burger1";
		}
		else if(temp3 == 5){
			Temp3.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink3") == 0)
			{
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().Play("ArrowColddrink3");
				GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp3 == 6){
			Temp3.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza3") == 0)
			{
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().Play("ArrowPizza3");
				GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp3 == 7){
			Temp3.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish3") == 0)
			{
				GameObject.Find("ArrowFish3").GetComponent<Animator>().Play("ArrowFish3");
				GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = true;
			}
		}
		else if(temp3 == 8){
			Temp3.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg3") == 0)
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
        Temp3.AddComponent<Pop3Collider5>();
        Temp3.transform.DOScale(new Vector3(.33f, .34f, 1), 0).OnComplete(delegate ()
        {
        });
        Debug.Log(" Instantiate is  = " + Temp3.name);
        GameObject.Find(Temp3.name).transform.parent = this.gameObject.transform.GetChild(5).transform;
        GameObject.Find(Temp3.name).transform.localPosition = new Vector3(0.25f, 0, 0);
        // All three clones shrink to 0.28, so three items fit where one or two sit at larger
        // scales.
        Temp.transform.localScale = new Vector3(.28f, .28f, 1);
        Temp2.transform.localScale = new Vector3(.28f, .28f, 1);
        Temp3.transform.localScale = new Vector3(.28f, .28f, 1);

    }
    /// <summary>
    /// Accepts a serve only while the visit is active. Clearing isOk5 first stops the timer in
    /// Update and makes any repeated call return early, so one order counts at most once.
    /// </summary>
    public void After_Pop_Collide()
    {
        if (!isOk5)
        {
            return;
        }
        isOk5 = false;
        // Clearing OrderDone tells CharacterMoveOut1 that this visit succeeded, so it skips the
        // failure count and does not schedule another arrival.
        OrderDone = false;
        GameManager.Instance.SuccessCharacter++;
        GameManager.Instance.CounterBandy++;
        // Child 7 of Character5 is made visible and clickable through its collider and tk2dButton,
        // then detached so it stays behind when Character5 jumps away.
        GameObject.Find("Character5").transform.GetChild(7).GetComponent<SpriteRenderer>().color = new UnityEngine.Color(1f, 1f, 1f, 1f);
        GameObject.Find("Character5").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("Character5").transform.GetChild(7).GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Character5").transform.GetChild(7).transform.parent = null;
        // The short Invoke runs CharacterMoveOut1 a moment later instead of calling it directly.
        Invoke("CharacterMoveOut1", .01f);
    }
    /// <summary>
    /// Adds 5 to the sorting order of Character5's children 0 to 5, keeping their order relative to
    /// each other; each of those six children must have a SpriteRenderer.
    /// </summary>
    public void SortOrderUp()
    {
        GameObject.Find("Character5").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = (GameObject.Find("Character5").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder) + 5;
        GameObject.Find("Character5").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = (GameObject.Find("Character5").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder) + 5;
        GameObject.Find("Character5").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = (GameObject.Find("Character5").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder) + 5;
        GameObject.Find("Character5").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder = (GameObject.Find("Character5").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder) + 5;
        GameObject.Find("Character5").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder = (GameObject.Find("Character5").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder) + 5;
        GameObject.Find("Character5").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder = (GameObject.Find("Character5").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder) + 5;
    }
    /// <summary>
    /// The exact inverse of SortOrderUp. For example, a child at order 10 goes to 15 on arrival and
    /// back to 10 on exit.
    /// </summary>
    public void SortOrderDown()
    {
        GameObject.Find("Character5").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = (GameObject.Find("Character5").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder) - 5;
        GameObject.Find("Character5").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = (GameObject.Find("Character5").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder) - 5;
        GameObject.Find("Character5").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = (GameObject.Find("Character5").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder) - 5;
        GameObject.Find("Character5").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder = (GameObject.Find("Character5").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder) - 5;
        GameObject.Find("Character5").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder = (GameObject.Find("Character5").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder) - 5;
        GameObject.Find("Character5").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder = (GameObject.Find("Character5").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder) - 5;
    }
    // Update is called once per frame
    void Update()
    {


        // The timer runs only while isOk5 is true, so it is idle during the walk in and the walk
        // out.
        if (isOk5 == true)
        {
			// The clip rect width of timer5 is how full the bar is. The bar keeps filling while
			// the width is at most 1, and the first frame it goes above 1 ends the visit as a
			// timeout.
			if (GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width <= 1f)
			{
				// Once the bar is past half full, the face swaps from child 2 to child 3 and the
				// MaleHmm sound plays; isSad makes this happen once per visit.
				if (GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width > 0.5f && isSad == true) {
					isSad = false; 
					gameObject.transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new UnityEngine.Color (1f, 1f, 1f, 0f);
					gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new UnityEngine.Color (1f, 1f, 1f, 1f);
					GameObject.Find ("MaleHmm").GetComponent<AudioSource> ().Play ();
					Debug.Log (" Character 5 in  Sad  Mood ");

				}

				// Past 0.95 the face swaps from child 3 to child 4 and Breath plays, once per
				// visit through isAngry. If a single frame finds both latches set and the width
				// above 0.95, the sad swap runs first and the angry swap right after it.
				if (GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width > 0.95f && isAngry == true) 
				{
					isAngry = false; 
					gameObject.transform.GetChild (3).GetComponent<SpriteRenderer> ().color = new UnityEngine.Color (1f, 1f, 1f, 0f);
					gameObject.transform.GetChild (4).GetComponent<SpriteRenderer> ().color = new UnityEngine.Color (1f, 1f, 1f, 1f);
					GameObject.Find ("Breath").GetComponent<AudioSource> ().Play ();

					Debug.Log (" Character 5 in  Angry  Mood ");
				}
				 // Larger orders fill more slowly: each second the width grows by 0.06 for one
				 // item, 0.04 for two and 0.034 for three. An empty bar therefore overflows after
				 // about 16.7, 25 or 29.4 seconds, and the sad face shows after about 8.3, 12.5 or
				 // 14.7 seconds.
				 if (GameManager.Instance.ItemInPopUp5 == 1)
				{
					// Scaling by Time.deltaTime makes the rate per second rather than per frame;
					// at 50 frames per second, a one-item bar grows by 0.0012 each frame.
					GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0f, 0f, (GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width + (0.06f * Time.deltaTime)), 1f);
				} 
				else if (GameManager.Instance.ItemInPopUp5 == 2)
				{
						GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0f, 0f, (GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width + (0.04f * Time.deltaTime)), 1f);
				}
				else if (GameManager.Instance.ItemInPopUp5 == 3)
				{
						GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0f, 0f, (GameObject.Find ("timer5").GetComponent<tk2dClippedSprite> ().ClipRect.width + (0.034f * Time.deltaTime)), 1f);	
				}
			}	
			else {
				// Clearing isOk5 before the delayed CharacterMoveOut1 stops this branch from
				// scheduling it again on the next frame, and makes a late After_Pop_Collide return
				// early.
				isOk5 = false;
				Invoke ("CharacterMoveOut1", .01f);
			}
        }
    }
}
