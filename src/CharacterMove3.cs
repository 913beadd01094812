/*
 * Drives one customer character through a repeating serve cycle built from DOTween completion
 * callbacks and Unity Invoke timers. Start schedules CharacterMove11 after 30 seconds. That method
 * jumps Character3 in, opens PopUp3, spawns one to three order items through the PopItemsShow
 * methods (or re-enables the stored ones), and sets isOk3 so Update starts filling the timer3 bar.
 * A visit ends either through After_Pop_Collide or when the bar passes full width, and both paths
 * reach CharacterMoveOut1, which closes the popup, hides the items and jumps the character away.
 * State shared across these steps lives in the isOk3, isSad, isAngry, round and OrderDone flags,
 * the Temp fields holding spawned items, and counters on GameManager.Instance.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Expects this object's children at fixed indices: 2, 3 and 4 are the mood sprites swapped by
/// Update and by the unserved branch of CharacterMoveOut1, and 5 is the parent that spawned items
/// are attached to.
/// </summary>
public class CharacterMove3 : MonoBehaviour {
	
	public Vector3[] PositionArray; //stores the positions
	
	
	/// <summary>
	/// Besides running the bar in Update, this flag guards After_Pop_Collide, so a served order is
	/// only counted while the bar is running and only once per visit.
	/// </summary>
	bool isOk3 = false; //to track timer start
	/// <summary>
	/// Cleared once the sad face has been shown, so that swap and its sound fire once per visit;
	/// set back to true in Start and in the unserved branch of CharacterMoveOut1.
	/// </summary>
	bool isSad; // for sad mood
	/// <summary>
	/// Cleared once the angry face has been shown; re-armed in the same two places as isSad.
	/// </summary>
	bool isAngry; // for angry mood
	/// <summary>
	/// True only from Start until the first PopItemsShow call; while false, later arrivals
	/// re-enable the items kept in Temp, Temp2 and Temp3 instead of spawning new ones.
	/// </summary>
	bool round = false; // order is packed or not 

	/// <summary>
	/// Clone of the first ordered item, parented under child 5; written by all three PopItemsShow
	/// methods and kept between visits.
	/// </summary>
	public GameObject Temp; //1
	/// <summary>
	/// Second item; only PopItemsShow2 and PopItemsShow3 write it.
	/// </summary>
	public GameObject Temp2; //2 for popup_2 and popup_3
	/// <summary>
	/// Third item; only PopItemsShow3 writes it.
	/// </summary>
	public GameObject Temp3; //3 for popup3

	/// <summary>
	/// Set true in Start and false by After_Pop_Collide; CharacterMoveOut1 counts a failure and
	/// schedules the next arrival only while it is still true.
	/// </summary>
	bool OrderDone;
	public Vector3 position1 = new Vector3(-2.33f,0,0);
	public Vector3 position2 = new Vector3(-1.33f,0,0);
	/// <summary>
	/// Target of the arrival jump in CharacterMove11.
	/// </summary>
	public Vector3 position3 = new Vector3(-0.33f,0,0);
	public Vector3 position4 = new Vector3(0.33f,0,0);
	public Vector3 position5 = new Vector3(1.33f,0,0);
	public Vector3 position6 = new Vector3(2.33f,0,0);
	
	/// <summary>
	/// The first arrival comes 30 seconds after this component starts; CharacterMoveOut1 schedules
	/// the later ones.
	/// </summary>
	void Start() {
		isOk3 = false; // timer will stops
		isSad = true;
		isAngry = true;
		round = true;
		OrderDone = true;
		// Invoke finds the method by its string name, so renaming CharacterMove11 means changing
		// this string and the one in CharacterMoveOut1 too.
		Invoke("CharacterMove11", 30f);
	}
	
	/// <summary>
	/// Runs as a chain of completion callbacks: the 6 second jump must finish before the popup
	/// opens, and the 0.5 second popup scale must finish before items appear and the timer starts,
	/// so the bar never runs while the character is still moving.
	/// </summary>
	public void CharacterMove11(){//This function is used to move character from right to left
	
		// DOJump with jump power 0.125 and 5 hops over 6 seconds, without snapping; after a visit
		// the character sits at x = -6, so this covers the 5.67 units to x = -0.33.
		GameObject.Find("Character3").transform.DOJump(position3, 0.125f, 5, 6.0f, false).OnComplete(()=> 
			                                                                                                       {
			
			// CharacterMoveOut1 leaves the popup at scale 0, so this grows it back to full size.
			GameObject.Find("PopUp3").transform.DOScale(new Vector3(1f, 1f, 1f), 0.5f).OnComplete(()=>
			                                                                                      {
				// Show  Item  Popups    with + and - items
				if(round)
				{
					// The integer Random.Range excludes its maximum, so Range(1,2) always yields 1
					// and SelectionNumber 1 always gets a single item.
					if(GameManager.Instance.SelectionNumber == 1){
						int a = Random.Range(1,2);	
						// ItemInPopUp3 records how many items were asked for; Update reads it to
						// pick how fast the bar fills.
						GameManager.Instance.ItemInPopUp3 = a;
						if(a==1){
							PopItemsShow();
						}
						else if(a==2){
							PopItemsShow2();
						}
					}else if(GameManager.Instance.SelectionNumber >=2 && GameManager.Instance.SelectionNumber <= 4){
						int randPop = Random.Range(1,3);
						GameManager.Instance.ItemInPopUp3 = randPop;
						if(randPop==1){
							PopItemsShow();	
						} else if(randPop==2){
							PopItemsShow2();
						}
					}else if(GameManager.Instance.SelectionNumber >=5 && GameManager.Instance.SelectionNumber <= 6){
						// Range(1,4) yields 1 to 3 items.
						int randPop = Random.Range(1,4);
						GameManager.Instance.ItemInPopUp3 = randPop;
						if(randPop==1){
							PopItemsShow();	
						}else if(randPop==2){
							PopItemsShow2();
						} else if(randPop==3){
							PopItemsShow3();
						}
					}else if(GameManager.Instance.SelectionNumber >=7 && GameManager.Instance.SelectionNumber <= 8){
						// Range(2,4) yields 2 or 3, so these values never get a single item.
						int randPop = Random.Range(2,4);
						GameManager.Instance.ItemInPopUp3 = randPop;
						if(randPop==2){
							PopItemsShow2();
						}else if(randPop==3){
							PopItemsShow3();
						}
					}else if(GameManager.Instance.SelectionNumber >=9 && GameManager.Instance.SelectionNumber <= 10){
						int randPop = 3;
						GameManager.Instance.ItemInPopUp3 = randPop;
						PopItemsShow3();
					}
				} 
				else
				{
					// Repeat visits: CharacterMoveOut1 turned the stored items' colliders off, so
					// they are switched back on here; Unity's object truth test skips slots that
					// were never filled or were destroyed.
					if(Temp)
					{
						Temp.GetComponent<BoxCollider>().enabled = true;
					}
					if(Temp2)
					{
						Temp2.GetComponent<BoxCollider>().enabled = true;
					}
					if(Temp3)
					{
						Temp3.GetComponent<BoxCollider>().enabled = true;
					}
				}
				// Also add timer
				isOk3 = true; // timer will start
				// Raises the character's sprites while the order is open; CharacterMoveOut1 undoes
				// this with SortOrderDown.
				SortOrderUp();
			});
			
		});
		
	}
	
	/// <summary>
	/// Reached from After_Pop_Collide or from Update on timeout, both through Invoke; it resets the
	/// item collide count, hides arrows, lowers the sorting order, then closes the popup and sends
	/// the character off.
	/// </summary>
	public void CharacterMoveOut1(){ 
		
		// Cleared here so the count starts from zero when the next visit's items appear.
		GameManager.Instance.ItemCollideCount3 = 0; // Item_Count_Start from here	
		// An arrow whose PlayerPrefs key is 0 may have been started by PopItemsShow; here its
		// Animator is stopped and its sprite made fully transparent rather than deactivated, so
		// GameObject.Find, which only returns active objects, can still locate it next visit.
		if(PlayerPrefs.GetInt("ArrowCoffee1")==0)
		{
			GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		if(PlayerPrefs.GetInt("ArrowKbab1")==0)
		{
			GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		if(PlayerPrefs.GetInt("ArrowFish1")==0)
		{
			GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		if(PlayerPrefs.GetInt("ArrowVeg1")==0)
		{
			GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		
		if(PlayerPrefs.GetInt("ArrowPizza1")==0)
		{
			GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowPizza1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		
		if(PlayerPrefs.GetInt("ArrowColddrink1")==0)
		{
			GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		// ArrowKbabS2 is hidden the same way, though none of the PopItemsShow methods start it.
		if(PlayerPrefs.GetInt("ArrowKbabS2")==0)
		{
			GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		
		// Undoes the +5 applied by SortOrderUp at the end of CharacterMove11, before the popup
		// starts closing.
		SortOrderDown();
		
		// Items are hidden only after this 0.5 second shrink completes, and the exit jump only
		// starts after that.
		GameObject.Find("PopUp3").transform.DOScale(new Vector3(0f, 0f, 0f), 0.5f).OnComplete(()=>
		{
			
			// Each stored item stays in the scene. Its collider is turned off so it can't trigger
			// during the exit, and it is scaled to 0.33 x 0.34 over 0.1 seconds; CharacterMove11
			// turns the collider back on when round is false.
			if(Temp)
			{
				Temp.GetComponent<BoxCollider>().enabled = false;
				Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.1f).OnComplete(()=>
				{
				});
			}
			if(Temp2)
			{
				Temp2.GetComponent<BoxCollider>().enabled = false;
				Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.1f).OnComplete(()=>
				{
				});
			}
			if(Temp3)
			{
				Temp3.GetComponent<BoxCollider>().enabled = false;
				Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.1f).OnComplete(()=>
				{         
				});
			}
			
			// Jumps to x = 6 with 8 hops over 5 seconds, then snaps to x = -6, the start point for
			// the next arrival jump.
			GameObject.Find("Character3").transform.DOJump(new Vector3(6,0,0), 0.125f, 8, 5.0f, false).OnComplete(()=> 
			       {
				GameObject.Find("Character3").transform.localPosition = new Vector3(-6, 0, 0);
				
				// Resets timer3's clip width to 0 so the bar starts empty; Update grows it from
				// here on the next visit.
				GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0 , 0, 0, 1);
				// OrderDone is still true only when After_Pop_Collide did not run, meaning the bar
				// ran out.
				if(OrderDone)
				{
					// CounterBandy is raised on both outcomes; After_Pop_Collide raises it on
					// success.
					GameManager.Instance.FailCharacter++;
					GameManager.Instance.CounterBandy++;
					
					
					//  For  Indicator Success Color
					gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
					// Restores the starting face: child 2 opaque, children 3 and 4 transparent;
					// the two flags below re-arm the mood swaps in Update.
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
					isAngry = true;
					isSad = true;
					
					// The next arrival is 45 seconds after the exit jump ends.
					Invoke("CharacterMove11", 45f);      
				}
				
			});
			
		});
		
	}
	
	/// <summary>
	/// Spawns one item: it picks an item number from a pool that widens with SelectionNumber,
	/// clones the scene object named PopItem plus that number, tags it by number, and attaches
	/// trigger physics and PopCollider3.
	/// </summary>
	public void PopItemsShow(){
		
		round = false; //Reset the round, When first  Popup completed
		int randomNo = 0;
		// Pools, with Range's maximum excluded: SelectionNumber 1 gives items 1 and 2, 2 and 3
		// give 1 to 3, 4 and 5 give 1 to 4, 6 and 7 give 1 to 7, 8 to 10 give 1 to 8. Any other
		// value leaves randomNo at 0, which looks up PopItem0.
		if(GameManager.Instance.SelectionNumber == 1){
			randomNo = Random.Range(1,3);
		} else if(GameManager.Instance.SelectionNumber == 2){
			randomNo = Random.Range(1,4);	
		} else if(GameManager.Instance.SelectionNumber == 3){
			randomNo = Random.Range(1,4);	
		} else if(GameManager.Instance.SelectionNumber == 4){
			randomNo = Random.Range(1,5);
		} else if(GameManager.Instance.SelectionNumber == 5){
			randomNo = Random.Range(1,5);	
		} else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7){
			randomNo = Random.Range(1,8);	
		} else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9){
			randomNo = Random.Range(1,9);	
		} else if(GameManager.Instance.SelectionNumber == 10){
			randomNo = Random.Range(1,9);	
		}
		
		// The template is found by name among active scene objects and cloned at the world origin;
		// for example randomNo 3 clones PopItem3.
		Temp = Instantiate(GameObject.Find("PopItem"+randomNo),new Vector3(0f,0f,0f), Quaternion.identity);
		// The clone gets a fixed name so it can be found again below; the second and third items
		// in the other methods use CharacterItem33 and CharacterItem333.
		Temp.name = "CharacterItem3";
		// Each item number maps to one tag: 1 roti1, 2 kabab2, 3 coffee1, 4 burger1, 5 colddrink,
		// 6 pizza1, 7 fish1, 8 veg1. Unity throws when assigning a tag that is not defined in the
		// project, so each name must exist there.
		if(randomNo == 1){
			Temp.tag = "roti1";
		} else if(randomNo == 2){
			Temp.tag = "kabab2";
			// Items 2, 3, 5, 6, 7 and 8 also start their matching arrow animation while that
			// arrow's PlayerPrefs key is 0; items 1 and 4 have no arrow.
			if(PlayerPrefs.GetInt("ArrowKbab1")==0)
			{   
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1"); 
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo == 3){
			Temp.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0)
			{   
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1"); 
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo == 4){
			Temp.tag = "burger1";
		} else if(randomNo == 5){
			Temp.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0)
			{   
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1"); 
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo == 6){
			Temp.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0)
			{   
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1"); 
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo == 7){
			Temp.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0)
			{   
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1"); 
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo == 8){
			Temp.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0)
			{   
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1"); 
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		// A trigger BoxCollider plus a kinematic Rigidbody without gravity lets Unity raise
		// trigger events for the item while physics never moves it.
		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger = true;
		Temp.AddComponent<Rigidbody>();	
		Temp.GetComponent<Rigidbody>().useGravity = false;
		Temp.GetComponent<Rigidbody>().isKinematic = true; 
		Temp.AddComponent<PopCollider3>();
		// A zero-length scale tween to 0.33 x 0.34, the size CharacterMoveOut1 also gives stored
		// items.
		Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.0f).OnComplete(()=>
		{});
	
		Debug.Log(" Instantiate is  = "+Temp.name);
		// Parents the item under this object's child 5, then sets its local position, which is
		// measured from that child, to the child's origin.
		GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(0f,0f,0f);
	}
	
	/// <summary>
	/// Same steps as PopItemsShow for two distinct items, stored in Temp and Temp2 and placed side
	/// by side.
	/// </summary>
	public void PopItemsShow2(){
		
		round = false; //Reset the round, When first  Popup completed
		int randomNo = 0;
		int randomNo2 = 0;
		if(GameManager.Instance.SelectionNumber == 1){
			randomNo = Random.Range(1,3);
		} else if(GameManager.Instance.SelectionNumber == 2){
			randomNo = Random.Range(1,4);	
		} else if(GameManager.Instance.SelectionNumber == 3){
			randomNo = Random.Range(1,4);	
		} else if(GameManager.Instance.SelectionNumber == 4){
			randomNo = Random.Range(1,5);
		} else if(GameManager.Instance.SelectionNumber == 5){
			randomNo = Random.Range(1,5);	
		} else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7){
			randomNo = Random.Range(1,8);	
		} else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9){
			randomNo = Random.Range(1,9);	
		} else if(GameManager.Instance.SelectionNumber == 10){
			randomNo = Random.Range(1,9);	
		}
		
		// The second number is drawn from the same pool and redrawn until it differs from the
		// first; with SelectionNumber 1 the pool is {1, 2}, so a first pick of 1 forces 2. Every
		// pool here holds at least two numbers, so the loop can end.
		if(GameManager.Instance.SelectionNumber == 1){
			
			randomNo2 = Random.Range(1,3);	
			while (randomNo==randomNo2) {
				randomNo2 = Random.Range (1,3);
			}
		} 
		else if(GameManager.Instance.SelectionNumber == 2){
			randomNo2 = Random.Range(1,4);	
			while (randomNo==randomNo2) {
				randomNo2 = Random.Range (1,4);
			}
		} 
		else if(GameManager.Instance.SelectionNumber == 3){
			randomNo2 = Random.Range(1,4);	
			while (randomNo==randomNo2) {
				randomNo2 = Random.Range (1,4);
			}
		} 
		else if(GameManager.Instance.SelectionNumber == 4){
			randomNo2 = Random.Range(1,5);
			while (randomNo==randomNo2) {
				randomNo2 = Random.Range (1,5);
			}
		} 
		else if(GameManager.Instance.SelectionNumber == 5){
			randomNo2 = Random.Range(1,5);	
			while (randomNo==randomNo2) {
				randomNo2 = Random.Range (1,5);
			}
		} 
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7){
			randomNo2 = Random.Range(1,8);
			while (randomNo==randomNo2) {
				randomNo2 = Random.Range (1,8);
			}
		} 
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9){
			randomNo2 = Random.Range(1,9);	
			while (randomNo==randomNo2) {
				randomNo2 = Random.Range (1,9);
			}
		} 
		else if(GameManager.Instance.SelectionNumber == 10){
			randomNo2 = Random.Range(1,9);
			while (randomNo==randomNo2) {
				randomNo2 = Random.Range (1,9);
			}
		}
		
		Temp = Instantiate(GameObject.Find("PopItem"+randomNo),new Vector3(0f,0f,0f), Quaternion.identity);
		Temp.name = "CharacterItem3";
		if(randomNo == 1){
			Temp.tag = "roti1";
		} else if(randomNo == 2){
			Temp.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0)
			{   
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1"); 
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo == 3){
			Temp.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0)
			{   
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1"); 
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo == 4){
			Temp.tag = "burger1";
		} else if(randomNo == 5){
			Temp.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0)
			{   
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1"); 
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo == 6){
			Temp.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0)
			{   
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1"); 
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo == 7){
			Temp.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0)
			{   
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1"); 
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo == 8){
			Temp.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0)
			{   
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1"); 
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger = true;
		Temp.AddComponent<Rigidbody>();	
		Temp.GetComponent<Rigidbody>().useGravity = false;
		Temp.GetComponent<Rigidbody>().isKinematic = true; 
		Temp.AddComponent<PopCollider3>();
		Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.0f).OnComplete(()=>
		{});
		
		Debug.Log(" Instantiate is  = "+Temp.name);
		
		GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
		// The first item sits 0.2 left of child 5's origin and the second 0.2 right of it.
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.2f,0f,0f);
		
		// Built like the first item, but named CharacterItem33 and stored in Temp2.
		Temp2 = Instantiate(GameObject.Find("PopItem"+randomNo2),new Vector3(0f,0f,0f), Quaternion.identity);
		Temp2.name = "CharacterItem33";
		if(randomNo2 == 1){
			Temp2.tag = "roti1";
		} else if(randomNo2 == 2){
			Temp2.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0)
			{   
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1"); 
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo2 == 3){
			Temp2.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0)
			{   
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1"); 
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo2 == 4){
			Temp2.tag = "burger1";
		} else if(randomNo2 == 5){
			Temp2.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0)
			{   
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1"); 
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo2 == 6){
			Temp2.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0)
			{   
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1"); 
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo2 == 7){
			Temp2.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0)
			{   
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1"); 
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo2 == 8){
			Temp2.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0)
			{   
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1"); 
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		Temp2.AddComponent<BoxCollider>();
		Temp2.GetComponent<BoxCollider>().isTrigger = true;
		Temp2.AddComponent<Rigidbody>();	
		Temp2.GetComponent<Rigidbody>().useGravity = false;
		Temp2.GetComponent<Rigidbody>().isKinematic = true; 
		Temp2.AddComponent<PopCollider3>();
		Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.0f).OnComplete(()=>
		{});
		
		Debug.Log(" Instantiate is  = "+Temp2.name);
		
		GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.2f,0f,0f);
		// Both items are set to 0.35, compared with 0.28 for three items in PopItemsShow3.
		Temp.transform.localScale = new Vector3(0.35f, 0.35f, 1f);
		Temp2.transform.localScale = new Vector3(0.35f, 0.35f, 1f);
	}
	
	
	
	/// <summary>
	/// Same steps for three items, stored in Temp, Temp2 and Temp3 and spread across child 5.
	/// </summary>
	public void PopItemsShow3(){
		
		round = false; //Reset the round, When first  Popup completed
		int randomNo = 0;
		int randomNo2 = 0;
		
		int randomNo3 = 0;
		if(GameManager.Instance.SelectionNumber == 1){
			randomNo = Random.Range(1,3);
		} else if(GameManager.Instance.SelectionNumber == 2){
			randomNo = Random.Range(1,4);	
		} else if(GameManager.Instance.SelectionNumber == 3){ 
			randomNo = Random.Range(1,4);	
		} else if(GameManager.Instance.SelectionNumber == 4){ 
			randomNo = Random.Range(1,5);
		} else if(GameManager.Instance.SelectionNumber == 5){ 
			randomNo = Random.Range(1,5);	
		} else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7){
			randomNo = Random.Range(1,8);	
		} else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9){
			randomNo = Random.Range(1,9);	
		} else if(GameManager.Instance.SelectionNumber == 10){
			randomNo = Random.Range(1,9);	
		}
		
		// Second number redrawn until it differs from the first, exactly as in PopItemsShow2.
		if(GameManager.Instance.SelectionNumber == 1){
			
			randomNo2 = Random.Range(1,3);	
			while (randomNo==randomNo2) {
				randomNo2 = Random.Range (1,3);
			}
		} 
		else if(GameManager.Instance.SelectionNumber == 2){ 
			randomNo2 = Random.Range(1,4);	
			while (randomNo==randomNo2) {
				randomNo2 = Random.Range (1,4);
			}
		} 
		else if(GameManager.Instance.SelectionNumber == 3){ 
			randomNo2 = Random.Range(1,4);	
			while (randomNo==randomNo2) {
				randomNo2 = Random.Range (1,4);
			}
		} 
		else if(GameManager.Instance.SelectionNumber == 4){ 
			randomNo2 = Random.Range(1,5);
			while (randomNo==randomNo2) {
				randomNo2 = Random.Range (1,5);
			}
		} 
		else if(GameManager.Instance.SelectionNumber == 5){
			randomNo2 = Random.Range(1,5);	
			while (randomNo==randomNo2) {
				randomNo2 = Random.Range (1,5);
			}
		} 
		else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7){
			randomNo2 = Random.Range(1,8);
			while (randomNo==randomNo2) {
				randomNo2 = Random.Range (1,8);
			}
		} 
		else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9){
			randomNo2 = Random.Range(1,9);	
			while (randomNo==randomNo2) {
				randomNo2 = Random.Range (1,9);
			}
		} 
		else if(GameManager.Instance.SelectionNumber == 10){ 
			randomNo2 = Random.Range(1,9);
			while (randomNo==randomNo2) {
				randomNo2 = Random.Range (1,9);
			}
		}
		
		if(GameManager.Instance.SelectionNumber == 1){ 
			
			randomNo3 = Random.Range(1,3);
		} else if(GameManager.Instance.SelectionNumber == 2){ 
			// The third number is redrawn until it matches neither earlier number; a pool of
			// three, as for SelectionNumber 2 or 3, leaves one choice, e.g. picks 2 and 3 force 1.
			randomNo3 = Random.Range(1,4);		
			while (randomNo3==randomNo || randomNo3==randomNo2) {
				randomNo3 = Random.Range (1,4);
			}
		} else if(GameManager.Instance.SelectionNumber == 3){ 
			randomNo3 = Random.Range(1,4);	
			while (randomNo3==randomNo || randomNo3==randomNo2) {
				randomNo3 = Random.Range (1,4);
			}
		} else if(GameManager.Instance.SelectionNumber == 4){ 
			randomNo3 = Random.Range(1,5);
			while (randomNo3==randomNo || randomNo3==randomNo2) {
				randomNo3 = Random.Range (1,5);
			}
		} else if(GameManager.Instance.SelectionNumber == 5){
			randomNo3 = Random.Range(1,5);	
			while (randomNo3==randomNo || randomNo3==randomNo2) {
				randomNo3 = Random.Range (1,5);
			}
		} else if(GameManager.Instance.SelectionNumber == 6 || GameManager.Instance.SelectionNumber == 7){ 
			randomNo3 = Random.Range(1,8);
			while (randomNo3==randomNo || randomNo3==randomNo2) {
				randomNo3 = Random.Range (1,8);
			}
		} else if(GameManager.Instance.SelectionNumber == 8 || GameManager.Instance.SelectionNumber == 9){
			randomNo3 = Random.Range(1,9);	
			while (randomNo3==randomNo || randomNo3==randomNo2) {
				randomNo3 = Random.Range (1,9);
			}
		} else if(GameManager.Instance.SelectionNumber == 10){ 
			randomNo3 = Random.Range(1,9);
			while (randomNo3==randomNo || randomNo3==randomNo2) {
				randomNo3 = Random.Range (1,9);
			}
		}
		
		Temp = Instantiate(GameObject.Find("PopItem"+randomNo),new Vector3(0f,0f,0f), Quaternion.identity);
		Temp.name = "CharacterItem3";
		if(randomNo == 1){
			Temp.tag = "roti1";
		} else if(randomNo == 2){
			Temp.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0)
			{  
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1"); 
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo == 3){
			Temp.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0)
			{   
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1"); 
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo == 4){
			Temp.tag = "burger1";
		} else if(randomNo == 5){
			Temp.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0)
			{   
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1"); 
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo == 6){
			Temp.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0)
			{   
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1"); 
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo == 7){
			Temp.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0)
			{   
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1"); 
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo == 8){
			Temp.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0)
			{   
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1"); 
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger = true;
		Temp.AddComponent<Rigidbody>();	
		Temp.GetComponent<Rigidbody>().useGravity = false;
		Temp.GetComponent<Rigidbody>().isKinematic = true; 
		Temp.AddComponent<PopCollider3>();
		Temp.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.0f).OnComplete(()=>
		{});
		
		Debug.Log(" Instantiate is  = "+Temp.name);
		
		GameObject.Find(Temp.name).transform.parent = gameObject.transform.GetChild(5).transform;
		// Items are spaced 0.25 apart: -0.25 here, 0 for the second and 0.25 for the third.
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.25f,0f,0f);
		
		Temp2 = Instantiate(GameObject.Find("PopItem"+randomNo2),new Vector3(0f,0f,0f), Quaternion.identity);
		Temp2.name = "CharacterItem33";
		if(randomNo2 == 1){
			Temp2.tag = "roti1";
		} else if(randomNo2 == 2){
			Temp2.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0)
			{   
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1"); 
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo2 == 3){
			Temp2.tag = "coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0)
			{   
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1"); 
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo2 == 4){
			Temp2.tag = "burger1";
		} else if(randomNo2 == 5){
			Temp2.tag = "colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0)
			{   
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1"); 
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo2 == 6){
			Temp2.tag = "pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0)
			{   
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1"); 
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo2 == 7){
			Temp2.tag = "fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0)
			{   
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1"); 
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		} else if(randomNo2 == 8){
			Temp2.tag = "veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0)
			{   
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1"); 
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		Temp2.AddComponent<BoxCollider>();
		Temp2.GetComponent<BoxCollider>().isTrigger = true;
		Temp2.AddComponent<Rigidbody>();	
		Temp2.GetComponent<Rigidbody>().useGravity = false;
		Temp2.GetComponent<Rigidbody>().isKinematic = true; 
		Temp2.AddComponent<PopCollider3>();
		Temp2.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.0f).OnComplete(()=>
		{});
		
		Debug.Log(" Instantiate is  = "+Temp2.name);
		
		GameObject.Find(Temp2.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0f,0f,0f);
		
		
		// Third item, named CharacterItem333 and stored in Temp3.
		Temp3 = Instantiate(GameObject.Find("PopItem"+randomNo3),new Vector3(0f,0f,0f), Quaternion.identity);
		Temp3.name = "CharacterItem333";
		if(randomNo3 == 1){
			Temp3.tag = "roti1";
		} else if(randomNo3 == 2){
			Temp3.tag = "kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0)
			{   
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1"); 
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}		} else if(randomNo3 == 3){
				Temp3.tag = "coffee1";
				if(PlayerPrefs.GetInt("ArrowCoffee1")==0)
				{   
					GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1"); 
					GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
				}
			} else if(randomNo3 == 4){
				Temp3.tag = "burger1";
			} else if(randomNo3 == 5){
				Temp3.tag = "colddrink";
				if(PlayerPrefs.GetInt("ArrowColddrink1")==0)
				{   
					GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1"); 
					GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
				}
			} else if(randomNo3 == 6){
				Temp3.tag = "pizza1";
				if(PlayerPrefs.GetInt("ArrowPizza1")==0)
				{   
					GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1"); 
					GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
				}
			} else if(randomNo3 == 7){
				Temp3.tag = "fish1";
				if(PlayerPrefs.GetInt("ArrowFish1")==0)
				{   
					GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1"); 
					GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
				}
			} else if(randomNo3 == 8){
				Temp3.tag = "veg1";
				if(PlayerPrefs.GetInt("ArrowVeg1")==0)
				{   
					GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1"); 
					GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
				}
			}
			Temp3.AddComponent<BoxCollider>();
			Temp3.GetComponent<BoxCollider>().isTrigger = true;
			Temp3.AddComponent<Rigidbody>();	
			Temp3.GetComponent<Rigidbody>().useGravity = false;
			Temp3.GetComponent<Rigidbody>().isKinematic = true; 
			Temp3.AddComponent<PopCollider3>();	
			Temp3.transform.DOScale(new Vector3(0.33f, 0.34f, 1f), 0.0f).OnComplete(()=>
			                                                                        {});
	
		Debug.Log(" Instantiate is  = "+Temp3.name);
		
		GameObject.Find(Temp3.name).transform.parent = gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp3.name).transform.localPosition = new Vector3(0.25f,0f,0f);
		// All three end at 0.28, smaller than the 0.35 used for two items.
		Temp.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
		Temp2.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
		Temp3.transform.localScale = new Vector3(0.28f, 0.28f, 1f);
		
	}
	
	/// <summary>
	/// Marks the order served. Clearing isOk3 first makes repeat calls return early and also stops
	/// Update's bar, so the timeout path cannot schedule a second CharacterMoveOut1 for the same
	/// visit.
	/// </summary>
	public void After_Pop_Collide(){//if the popop is collide "this function is called.
		if (!isOk3) {
			return;
		}
		
		isOk3 = false;
		// With OrderDone false, CharacterMoveOut1 skips its failure branch, including the Invoke
		// of the next arrival.
		OrderDone = false;
		GameManager.Instance.SuccessCharacter++;
		GameManager.Instance.CounterBandy++;

		//  For  Indicator Success Color
		GameObject.Find("Character3").transform.GetChild(7).GetComponent<SpriteRenderer>().color  = new Color(1f, 1f, 1f, 1f);
		
		// Child 7 of Character3 is shown, made clickable through its BoxCollider and tk2dButton,
		// then detached with parent = null so it stays put instead of following the exit jump.
		GameObject.Find("Character3").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Character3").transform.GetChild(7).GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Character3").transform.GetChild(7).parent = null;
			// The short Invoke runs CharacterMoveOut1 on a later frame rather than inside this
			// call.
			Invoke("CharacterMoveOut1", 0.01f);
			
	}
		
		  /// <summary>
		  /// Adds 5 to the sorting order of Character3's children 0 to 5 so they draw above sprites
		  /// with lower orders; calls stack, so two calls without SortOrderDown leave them at +10.
		  /// </summary>
		  public void SortOrderUp(){
				GameObject.Find("Character3").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = 
					GameObject.Find("Character3").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder + 5;	
				GameObject.Find("Character3").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = 
					GameObject.Find("Character3").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder + 5;
				GameObject.Find("Character3").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = 
					GameObject.Find("Character3").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder + 5;
				GameObject.Find("Character3").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder = 
					GameObject.Find("Character3").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder + 5;
				GameObject.Find("Character3").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder = 
					GameObject.Find("Character3").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder + 5;
				GameObject.Find("Character3").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder = 
					GameObject.Find("Character3").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder + 5;
				
			}
			/// <summary>
			/// Subtracts 5 from the same six children; the net change over a visit stays 0 only
			/// while each call is paired with one SortOrderUp.
			/// </summary>
			public void SortOrderDown(){
				
						GameObject.Find("Character3").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder = 
							GameObject.Find("Character3").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder - 5;	
						GameObject.Find("Character3").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder = 
							GameObject.Find("Character3").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder - 5;
						GameObject.Find("Character3").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder = 
							GameObject.Find("Character3").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder - 5;
						GameObject.Find("Character3").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder = 
							GameObject.Find("Character3").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder - 5;
						GameObject.Find("Character3").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder = 
							GameObject.Find("Character3").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder - 5;
						GameObject.Find("Character3").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder = 
							GameObject.Find("Character3").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder - 5;
			}
	
		/// <summary>
		/// Runs the bar only while isOk3 is true: each frame it widens timer3's clip rectangle at a
		/// rate chosen by ItemInPopUp3 and swaps mood sprites at set fractions of the width.
		/// </summary>
		void Update()
		{
			if(isOk3){ // checks if the timer has reached the bar length
				// The clip width works as a 0 to 1 fraction of the bar; once a frame's growth
				// carries it past 1, the else branch ends the visit.
				if(GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1f){ 
					
					// Past half the bar child 2 is hidden, child 3 shown and FemaleHmm played;
					// isSad keeps this to once per visit.
					if (GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.5f && isSad == true) {
					isSad = false;
					gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
					GameObject.Find("FemaleHmm").GetComponent<AudioSource>().Play();
					Debug.Log(" Character 3 in  Sad  Mood ");
				}
					// Past 0.95 child 3 is swapped for child 4 and Breath plays; both checks run
					// in the same frame, so a jump past 0.95 fires both in order.
					if(GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width > 0.95f && isAngry == true){
					isAngry = false;
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
					GameObject.Find("Breath").GetComponent<AudioSource>().Play();
					Debug.Log(" Character 3 in  Angry  Mood ");
					}
					
					// Rates are per second through Time.deltaTime, so from 0 the bar fills in
					// about 16.7 s for one item (0.06), 25 s for two (0.04) and 29.4 s for three
					// (0.034); with one item the sad face comes near 8.3 s and the angry face near
					// 15.8 s. An ItemInPopUp3 outside 1 to 3 leaves the width unchanged.
					if(GameManager.Instance.ItemInPopUp3 == 1){
						GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = 
							new Rect(0 , 0, GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.06f * Time.deltaTime,1);
					}
					else if(GameManager.Instance.ItemInPopUp3 == 2){
						GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = 
							new Rect(0 , 0, GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.04f * Time.deltaTime,1);
					}
					else if(GameManager.Instance.ItemInPopUp3 == 3){
						GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect = 
							new Rect(0 , 0, GameObject.Find("timer3").GetComponent<tk2dClippedSprite>().ClipRect.width + 0.034f * Time.deltaTime,1);
					}
					
				}
		else{
						// Clearing isOk3 keeps this branch and After_Pop_Collide from scheduling
						// CharacterMoveOut1 again; OrderDone stays true, so CharacterMoveOut1
						// counts a failure.
						isOk3 = false;
					Invoke("CharacterMoveOut1", 0.01f);
					}
				}
			
		}	
			
	}
