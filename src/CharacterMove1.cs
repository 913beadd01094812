/*
 * Runs one customer, the object named Character1, through a repeating visit. It jumps in, opens
 * the PopUp1 bubble and spawns one to three randomly chosen item clones, then Update grows the
 * timer1 clip width toward 1 while the customer waits. The item count, stored in
 * GameManager.Instance.ItemInPopUp1, sets how fast that timer fills, and SelectionNumber sets how
 * many kinds of item can be drawn. After_Pop_Collide ends a visit as served and Update ends it as
 * timed out; both go on to CharacterMoveOut1, which hides the bubble, jumps the character off and
 * resets the timer. The flags isOk1, round and OrderDone carry state between these callbacks, and
 * only a timed-out visit makes this component schedule the next arrival itself.
 */
using UnityEngine;
using DG.Tweening;

/// <summary>
/// Most methods run from DOTween OnComplete callbacks or from Invoke calls that name a method as a
/// string. Renaming CharacterMove11 or CharacterMoveOut1 therefore breaks those Invoke calls
/// without any compile error.
/// </summary>
public class CharacterMove1 : MonoBehaviour {
	/// <summary>
	/// World-space landing point of the arrival jump in CharacterMove11. Because the field is
	/// public and serialized, a value set in the Inspector replaces this initializer.
	/// </summary>
	public Vector3 position1 = new Vector3(-2.33f,0.0f,0.0f);
	public Vector3 position2 = new Vector3(-1.33f,0.0f,0.0f);
	public Vector3 position3 = new Vector3(-0.33f,0.0f,0.0f);
	public Vector3 position4 = new Vector3(0.33f,0.0f,0.0f);
	public Vector3 position5 = new Vector3(1.33f,0.0f,0.0f);
	public Vector3 position6 = new Vector3(2.33f,0.0f,0.0f);
	public Vector3[] PositionArray; 
	
	/// <summary>
	/// True only while a customer is waiting with items shown. It gates both the timer in Update
	/// and After_Pop_Collide, so whichever of the two ends the visit first clears it and the other
	/// does nothing.
	/// </summary>
	bool isOk1;

	/// <summary>
	/// True means that mood stage has not fired yet in this visit. Update clears each flag when it
	/// swaps the face sprite, and a timed-out exit sets both back to true.
	/// </summary>
	bool isSad;
	bool isAngry;
	/// <summary>
	/// True until the first set of items has been spawned, since every PopItemsShow method clears
	/// it. From then on, each arrival reuses the existing Temp objects instead of spawning new
	/// ones.
	/// </summary>
	bool round;
	/// <summary>
	/// Stays true unless After_Pop_Collide runs during the visit. CharacterMoveOut1 reads it to
	/// tell a timeout, which is counted as a fail and re-queued, from a served order.
	/// </summary>
	bool OrderDone;

	/// <summary>
	/// Item clones spawned for the bubble: one slot is used by PopItemsShow, two by PopItemsShow2
	/// and three by PopItemsShow3. Slots that were never filled stay null, and the null checks in
	/// CharacterMove11 and CharacterMoveOut1 skip them.
	/// </summary>
	public GameObject Temp;
	public GameObject Temp2;
	public GameObject Temp3;

	/// <summary>
	/// Prepares the flags for a first visit: no timer running, both mood stages pending, items
	/// still to be spawned, and nothing served yet.
	/// </summary>
	void Start()
	{
		isOk1 = false;
		isSad = true;
		isAngry = true;
		round = true;
		OrderDone = true;
		// The 0.01 s delay starts the first arrival just after Start instead of inside it.
		Invoke ("CharacterMove11",0.01f);
	}

	//=============================================================    CharacterMove11 ------------------------------
	public void CharacterMove11()
	{
		
		// The customer lands on position1 after 6 s, making 5 hops of height 0.125. Only then does
		// PopUp1 grow to full scale over 0.5 s, and only after that do the items appear and the
		// timer start. The nested callbacks are what enforce this order.
		GameObject.Find ("Character1").transform.DOJump (position1,0.125f,5,6f,false).OnComplete(() => {
			GameObject.Find ("PopUp1").transform.DOScale (new Vector3 (1.0f, 1.0f, 1.0f), 0.5f).OnComplete(() => {
				// On the first arrival, new items are drawn. On later arrivals, the items kept
				// from before are switched back on, and ItemInPopUp1 keeps its earlier value, so
				// the timer rate stays the same.
				if(round)
				{
					// The number of items is chosen here and stored in ItemInPopUp1 before the
					// matching show method runs. Update later uses that stored count to pick the
					// timer speed.
					if(GameManager.Instance.SelectionNumber==1)
					{
						// Integer Random.Range leaves out its upper bound, so Range(1,2) always
						// returns 1. For SelectionNumber 1 the customer therefore always asks for
						// a single item.
						int temp = Random.Range(1,2);
						GameManager.Instance.ItemInPopUp1=temp;
						if(temp==1)
						{
							PopItemsShow();
						}
						else if(temp==2)
						{
							PopItemsShow2();
						}
					}
					else if(GameManager.Instance.SelectionNumber>=2 && GameManager.Instance.SelectionNumber<=4)
					{
						// Range(1,3) yields 1 or 2, so for SelectionNumber 2 to 4 the order has
						// one or two items.
						int temp = Random.Range(1,3);
						GameManager.Instance.ItemInPopUp1=temp;
						if(temp==1)
						{
							PopItemsShow();
						}
						else if(temp==2)
						{
							PopItemsShow2();
						}
					}
					else if(GameManager.Instance.SelectionNumber>=5 && GameManager.Instance.SelectionNumber<=6)
					{
						// Range(1,4) yields 1, 2 or 3, so for SelectionNumber 5 and 6 any of the
						// three item counts can occur.
						int temp = Random.Range(1,4);
						GameManager.Instance.ItemInPopUp1=temp;
						if(temp==1)
						{
							PopItemsShow();
						}
						else if(temp==2)
						{
							PopItemsShow2();
						}
						else if(temp==3)
						{
							PopItemsShow3();
						}
					}
					else if(GameManager.Instance.SelectionNumber>=7 && GameManager.Instance.SelectionNumber<=8)	
					{
						// Range(2,4) yields 2 or 3, so from SelectionNumber 7 on an order never
						// has just one item.
						int temp = Random.Range(2,4);
						GameManager.Instance.ItemInPopUp1=temp;
						if(temp==2)
						{
							PopItemsShow2();
						}
						else if(temp==3)
						{
							PopItemsShow3();
						}
					}
					else if(GameManager.Instance.SelectionNumber>=9 && GameManager.Instance.SelectionNumber<=10)	
					{
						// For SelectionNumber 9 and 10 the count is fixed at three, with no random
						// draw.
						GameManager.Instance.ItemInPopUp1 = 3;
						PopItemsShow3();
					}
				}
				else
				{
					// These colliders were disabled in CharacterMoveOut1. Turning them back on
					// makes the reused items respond again. Unity's null check also skips a slot
					// whose object has been destroyed.
					if(Temp)
						Temp.GetComponent<BoxCollider>().enabled = true;
					if(Temp2)
						Temp2.GetComponent<BoxCollider>().enabled = true;
					if(Temp3)
						Temp3.GetComponent<BoxCollider>().enabled = true;
				}
				// isOk1 is set only after the items exist, so the timer and After_Pop_Collide
				// cannot act on an empty bubble. SortOrderUp raises the sort order by 5 and pairs
				// with SortOrderDown in CharacterMoveOut1, so each complete visit leaves the sort
				// order where it started.
				isOk1=true;
				SortOrderUp();
			});
		});
	}


	//=============================================================    CharacterMoveOut1 ------------------------------
	public void CharacterMoveOut1()
	{
		// Runs after both a serve and a timeout. The collide counter in GameManager is reset
		// before the exit animation begins.
		GameManager.Instance.ItemCollideCount1=0;

		// Each hint arrow is stopped and made fully transparent only while its PlayerPrefs key
		// reads 0. That is also what GetInt returns for a key that was never saved. This undoes
		// the Play and enable done by the PopItemsShow methods.
		if (PlayerPrefs.GetInt ("ArrowKbab1") == 0) {
			GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
		}
		
		if (PlayerPrefs.GetInt ("ArrowCoffee1") == 0) {
			GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
		}
		
		if (PlayerPrefs.GetInt ("ArrowFish1") == 0) {
			GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
		}
		
		if (PlayerPrefs.GetInt ("ArrowVeg1") == 0) {
			GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
		}
		
		if (PlayerPrefs.GetInt ("ArrowPizza1") == 0) {
			GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowPizza1").GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
		}
		
		if (PlayerPrefs.GetInt ("ArrowColddrink1") == 0) {
			GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
		}
		
		if (PlayerPrefs.GetInt ("ArrowKbabS2") == 0) {
			GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled = false;
			GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
		}

		// Undoes the +5 applied by SortOrderUp when the customer arrived.
		SortOrderDown();

		// The bubble shrinks to zero over 0.5 s. Only after that do the items get switched off and
		// the customer leave.
		GameObject.Find ("PopUp1").transform.DOScale (new Vector3 (0.0f, 0.0f, 0.0f), 0.5f).OnComplete(() => {

			// Items are disabled and scaled back to 0.33 × 0.34 over 0.1 s, but they are not
			// destroyed. They stay under the character and are re-enabled by the round == false
			// branch of CharacterMove11 on the next arrival.
			if(Temp)
			{
				Temp.GetComponent<BoxCollider>().enabled = false;
				Temp.transform.DOScale(new Vector3(0.33f,0.34f,1.0f),0.1f).OnComplete(()=>{});
			}
			if(Temp2)
			{
				Temp2.GetComponent<BoxCollider>().enabled = false;
				Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1.0f),0.1f).OnComplete(()=>{});
			}
			if(Temp3)
			{
				Temp3.GetComponent<BoxCollider>().enabled = false;
				Temp3.transform.DOScale(new Vector3(0.33f,0.34f,1.0f),0.1f).OnComplete(()=>{});
			}

			// The customer hops off to world x = 6 in 5 s with 8 hops. It is then placed at local
			// x = -6, so the next arrival jump starts from the left.
			GameObject.Find ("Character1").transform.DOJump (new Vector3(6.0f,0.0f,0.0f),0.125f,8,5f,false).OnComplete(() => {
				
				GameObject.Find ("Character1").transform.localPosition = new Vector3(-6.0f,0.0f,0.0f);
				
				// A clip width of 0 empties the timer. Update ends a visit once this width grows
				// past 1, so every new visit starts the count from zero.
				GameObject.Find ("timer1").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0.0f, 0.0f, 0.0f, 1.0f);
				
				
				// OrderDone is still true only when nobody served this visit, meaning the timer
				// ran out. That case counts a fail and a CounterBandy step, restores child 2's
				// face while hiding children 3 and 4, re-arms both mood stages and brings the
				// customer back after 15 s. A served visit skips all of this, including the
				// re-arrival.
				if(OrderDone)
				{
					GameManager.Instance.FailCharacter++;
					GameManager.Instance.CounterBandy++;
					gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,1.0f);
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
					isAngry=true;
					isSad=true;
					Invoke("CharacterMove11",15f);
				}
				
				
				
			});
		});
	}



	public void PopItemsShow()
	{
		// Clearing round here makes every later arrival reuse this item instead of drawing again.
		round = false;

		int Random1=0;

		//======----------------------------------------- random 1st pop collider ---------------------------
		
		if(GameManager.Instance.SelectionNumber==1)
		{
			// Pool of item indexes by SelectionNumber, with the upper bound left out: 1 gives 1–2,
			// 2–3 give 1–3, 4–5 give 1–4, 6 gives 1–5, 7–8 give 1–6, 9 gives 1–7 and 10 gives 1–8.
			Random1 = Random.Range (1, 3);
		}
		else if(GameManager.Instance.SelectionNumber==2)
		{
			Random1 = Random.Range (1, 4);
		}
		else if(GameManager.Instance.SelectionNumber==3)
		{
			Random1 = Random.Range (1, 4);
		}
		else if(GameManager.Instance.SelectionNumber==4)
		{
			Random1 = Random.Range (1, 5);
		}
		else if(GameManager.Instance.SelectionNumber==5)
		{
			Random1 = Random.Range (1, 5);
		}
		else if(GameManager.Instance.SelectionNumber==6)
		{
			Random1 = Random.Range (1, 6);
		}
		else if(GameManager.Instance.SelectionNumber==7)
		{
			Random1 = Random.Range (1, 7);
		}
		else if(GameManager.Instance.SelectionNumber==8)
		{
			Random1 = Random.Range (1, 7);
		}
		else if(GameManager.Instance.SelectionNumber==9)
		{
			Random1 = Random.Range (1, 8);
		}
		else if(GameManager.Instance.SelectionNumber==10)
		{
			Random1 = Random.Range (1, 9);
		}

		// Clones the scene object whose name is PopItem followed by the drawn index; for example,
		// Random1 = 6 clones PopItem6. GameObject.Find only returns active objects, so the source
		// must be active in the scene.
		Temp=Instantiate(GameObject.Find("PopItem"+Random1),new Vector3(0.0f,0.0f,0.0f),Quaternion.identity);
		Temp.name="CharacterItem1";
		
		// The index is mapped to a tag: 1 roti1, 2 kabab2, 3 coffee1, 4 burger1, 5 colddrink, 6
		// pizza1, 7 fish1, 8 veg1. Unity throws if a tag is missing from the project's tag list.
		// Indexes 1 and 4 have no hint arrow.
		if(Random1==1)
			Temp.tag="roti1";
		else if(Random1==2)
		{
			Temp.tag="kabab2";
			if (PlayerPrefs.GetInt ("ArrowKbab1") == 0) {
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random1==3)
		{
			Temp.tag="coffee1";
			if (PlayerPrefs.GetInt ("ArrowCoffee1") == 0) {
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random1==4)
			Temp.tag="burger1";
		else if(Random1==5)
		{
			Temp.tag="colddrink";
			if (PlayerPrefs.GetInt ("ArrowColddrink1") == 0) {
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random1==6)
		{
			Temp.tag="pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza1") == 0) {
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random1==7)
		{
			Temp.tag="fish1";
			if (PlayerPrefs.GetInt ("ArrowFish1") == 0) {
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random1==8)
		{
			Temp.tag="veg1";
			if (PlayerPrefs.GetInt ("ArrowVeg1") == 0) {
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		
		
		// Unity only sends trigger messages when at least one side has a Rigidbody. A kinematic
		// body without gravity lets this trigger collider report contacts without physics moving
		// the item.
		Temp.AddComponent<BoxCollider> ();
		Temp.GetComponent<BoxCollider>().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		Temp.AddComponent<PopCollider1> ();
		
		
		// The zero-duration tween sets the item to its standard bubble scale, the same scale
		// CharacterMoveOut1 later tweens back to.
		Temp.transform.DOScale(new Vector3(0.33f,0.34f,1.0f),0.0f).OnComplete (() => {
		});
		
		
		Debug.Log (" Instantiate is  = " + Temp.name);
		
		// The item is parented under the character's child 5 so it moves with Character1 on later
		// jumps. It is found again by the name assigned above, and a local position of zero
		// centres it on that child.
		GameObject.Find (""+Temp.name).transform.parent=gameObject.transform.GetChild(5).transform;
		
		GameObject.Find (""+Temp.name).transform.localPosition = new Vector3(0.0f,0.0f,0.0f);
	}

	public void PopItemsShow2()
	{
		// Clearing round here makes every later arrival reuse these two items instead of drawing
		// again.
		round = false;

		int Random1=0;
		
		//======----------------------------------------- random 1st pop collider ---------------------------
		
		if(GameManager.Instance.SelectionNumber==1)
		{
			// The pools match PopItemsShow up to SelectionNumber 5. Here, SelectionNumber 6 and 7
			// draw from 1–7, and 8 to 10 draw from 1–8.
			Random1 = Random.Range (1, 3);
		}
		else if(GameManager.Instance.SelectionNumber==2)
		{
			Random1 = Random.Range (1, 4);
		}
		else if(GameManager.Instance.SelectionNumber==3)
		{
			Random1 = Random.Range (1, 4);
		}
		else if(GameManager.Instance.SelectionNumber==4)
		{
			Random1 = Random.Range (1, 5);
		}
		else if(GameManager.Instance.SelectionNumber==5)
		{
			Random1 = Random.Range (1, 5);
		}
		else if(GameManager.Instance.SelectionNumber==6 || GameManager.Instance.SelectionNumber==7)
		{
			Random1 = Random.Range (1, 8);
		}
		else if(GameManager.Instance.SelectionNumber==8 || GameManager.Instance.SelectionNumber==9)
		{
			Random1 = Random.Range (1, 9);
		}
		else if(GameManager.Instance.SelectionNumber==10)
		{
			Random1 = Random.Range (1, 9);
		}
		//----------------------------------------- End ---------------------------
		
		
		//------------------------------------------------ random 2nd pop collider -------------------------------
		int Random2=0;
		
		if(GameManager.Instance.SelectionNumber==1)
		{
			// Random2 is redrawn until it differs from Random1, so the two items are always of
			// different kinds. The loop ends because every pool holds at least two values. For
			// example, with SelectionNumber 1 and Random1 = 2, the loop keeps drawing until
			// Random2 is 1.
			Random2 = Random.Range (1, 3);
			while(Random1==Random2)
			{
				Random2 = Random.Range (1, 3);
			}
		}
		else if(GameManager.Instance.SelectionNumber==2)
		{
			Random2 = Random.Range (1, 4);
			while(Random1==Random2)
			{
				Random2 = Random.Range (1, 4);
			}
		}
		else if(GameManager.Instance.SelectionNumber==3)
		{
			Random2 = Random.Range (1, 4);
			while(Random1==Random2)
			{
				Random2 = Random.Range (1, 4);
			}
		}
		else if(GameManager.Instance.SelectionNumber==4)
		{
			Random2 = Random.Range (1, 5);
			while(Random1==Random2)
			{
				Random2 = Random.Range (1, 5);
			}
		}
		else if(GameManager.Instance.SelectionNumber==5)
		{
			Random2 = Random.Range (1, 5);
			while(Random1==Random2)
			{
				Random2 = Random.Range (1, 5);
			}
		}
		else if(GameManager.Instance.SelectionNumber==6 || GameManager.Instance.SelectionNumber==7)
		{
			Random2 = Random.Range (1, 8);
			while(Random1==Random2)
			{
				Random2 = Random.Range (1, 8);
			}
		}
		else if(GameManager.Instance.SelectionNumber==8 || GameManager.Instance.SelectionNumber==9)
		{
			Random2 = Random.Range (1, 9);
			while(Random1==Random2)
			{
				Random2 = Random.Range (1, 9);
			}
		}
		else if(GameManager.Instance.SelectionNumber==10)
		{
			Random2 = Random.Range (1, 9);
			while(Random1==Random2)
			{
				Random2 = Random.Range (1, 9);
			}
		}
		//----------------------------------------- End ---------------------------
		
		//************************* Selecrtion 1 one pop coliider ************************
		
		Temp=Instantiate(GameObject.Find("PopItem"+Random1),new Vector3(0.0f,0.0f,0.0f),Quaternion.identity);
		// The first item's name is what the Find call further down uses to locate it.
		Temp.name="CharacterItem1";
		
		if(Random1==1)
			Temp.tag="roti1";
		else if(Random1==2)
		{
			Temp.tag="kabab2";
			if (PlayerPrefs.GetInt ("ArrowKbab1") == 0) {
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random1==3)
		{
			Temp.tag="coffee1";
			if (PlayerPrefs.GetInt ("ArrowCoffee1") == 0) {
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random1==4)
			Temp.tag="burger1";
		else if(Random1==5)
		{
			Temp.tag="colddrink";
			if (PlayerPrefs.GetInt ("ArrowColddrink1") == 0) {
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random1==6)
		{
			Temp.tag="pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza1") == 0) {
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random1==7)
		{
			Temp.tag="fish1";
			if (PlayerPrefs.GetInt ("ArrowFish1") == 0) {
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random1==8)
		{
			Temp.tag="veg1";
			if (PlayerPrefs.GetInt ("ArrowVeg1") == 0) {
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		
		
		
		Temp.AddComponent<BoxCollider> ();
		Temp.GetComponent<BoxCollider>().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		
		
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		
		Temp.AddComponent<PopCollider1> ();
		
		
		Temp.transform.DOScale(new Vector3(0.33f,0.34f,1.0f),0.0f).OnComplete (() => {
		});
		
		
		Debug.Log (" Instantiate is  = " + Temp.name);
		
		GameObject.Find (""+Temp.name).transform.parent=gameObject.transform.GetChild(5).transform;
		
		// The two items sit side by side under child 5, at x = -0.2 and x = +0.2.
		GameObject.Find (""+Temp.name).transform.localPosition = new Vector3(-0.2f,0.0f,0.0f);
		
		
		
		// The second clone gets the name CharacterItem11. It needs a name different from the first
		// clone so that its own Find lookup matches it and not CharacterItem1.
		Temp2=Instantiate(GameObject.Find("PopItem"+Random2),new Vector3(0.0f,0.0f,0.0f),Quaternion.identity);
		Temp2.name="CharacterItem11";
		
		
		if(Random2==1)
			Temp2.tag="roti1";
		else if(Random2==2)
		{
			Temp2.tag="kabab2";
			if (PlayerPrefs.GetInt ("ArrowKbab1") == 0) {
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random2==3)
		{
			Temp2.tag="coffee1";
			if (PlayerPrefs.GetInt ("ArrowCoffee1") == 0) {
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;	
			}
		}
		else if(Random2==4)
			Temp2.tag="burger1";
		else if(Random2==5)
		{
			Temp2.tag="colddrink";
			if (PlayerPrefs.GetInt ("ArrowColddrink1") == 0) {
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random2==6)
		{
			Temp2.tag="pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza1") == 0) {
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
			
		}
		else if(Random2==7)
		{
			Temp2.tag="fish1";
			if (PlayerPrefs.GetInt ("ArrowFish1") == 0) {
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random2==8)
		{
			Temp2.tag="veg1";
			if (PlayerPrefs.GetInt ("ArrowVeg1") == 0) {
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		
		
		
		Temp2.AddComponent<BoxCollider> ();
		Temp2.GetComponent<BoxCollider>().isTrigger = true;
		Temp2.AddComponent<Rigidbody> ();
		
		
		Temp2.GetComponent<Rigidbody> ().useGravity = false;
		Temp2.GetComponent<Rigidbody> ().isKinematic = true;
		
		Temp2.AddComponent<PopCollider1> ();
		
		
		Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1.0f),0.0f).OnComplete (() => {
		});
		
		
		Debug.Log (" Instantiate is  = " + Temp2.name);
		
		GameObject.Find (""+Temp2.name).transform.parent=gameObject.transform.GetChild(5).transform;
		
		GameObject.Find (""+Temp2.name).transform.localPosition = new Vector3(0.2f,0.0f,0.0f);
		
		// Both items are set to a scale of 0.35 after being placed. CharacterMoveOut1 later tweens
		// them to 0.33 × 0.34.
		Temp.transform.localScale = new Vector3(0.35f,0.35f,1.0f);
		Temp2.transform.localScale = new Vector3(0.35f,0.35f,1.0f);
		
		
		
	}

	public void PopItemsShow3()
	{
		// Clearing round here makes every later arrival reuse these three items instead of drawing
		// again.
		round = false;

		int Random1=0;
		
		//======----------------------------------------- random 1st pop collider ---------------------------
		
		if(GameManager.Instance.SelectionNumber==1)
		{
			Random1 = Random.Range (1, 3);
		}
		else if(GameManager.Instance.SelectionNumber==2)
		{
			Random1 = Random.Range (1, 4);
		}
		else if(GameManager.Instance.SelectionNumber==3)
		{
			Random1 = Random.Range (1, 4);
		}
		else if(GameManager.Instance.SelectionNumber==4)
		{
			Random1 = Random.Range (1, 5);
		}
		else if(GameManager.Instance.SelectionNumber==5)
		{
			Random1 = Random.Range (1, 5);
		}
		else if(GameManager.Instance.SelectionNumber==6 || GameManager.Instance.SelectionNumber==7)
		{
			Random1 = Random.Range (1, 8);
		}
		else if(GameManager.Instance.SelectionNumber==8 || GameManager.Instance.SelectionNumber==9)
		{
			Random1 = Random.Range (1, 9);
		}
		else if(GameManager.Instance.SelectionNumber==10)
		{
			Random1 = Random.Range (1, 9);
		}
		//----------------------------------------- End ---------------------------
		
		
		//------------------------------------------------ random 2nd pop collider -------------------------------
		int Random2=0;
		
		// The redraw loop keeps Random2 different from Random1, using the same pools as the first
		// draw.
		if(GameManager.Instance.SelectionNumber==1)
		{
			Random2 = Random.Range (1, 3);
			while(Random1==Random2)
			{
				Random2 = Random.Range (1, 3);
			}
		}
		else if(GameManager.Instance.SelectionNumber==2)
		{
			Random2 = Random.Range (1, 4);
			while(Random1==Random2)
			{
				Random2 = Random.Range (1, 4);
			}
		}
		else if(GameManager.Instance.SelectionNumber==3)
		{
			Random2 = Random.Range (1, 4);
			while(Random1==Random2)
			{
				Random2 = Random.Range (1, 4);
			}
		}
		else if(GameManager.Instance.SelectionNumber==4)
		{
			Random2 = Random.Range (1, 5);
			while(Random1==Random2)
			{
				Random2 = Random.Range (1, 5);
			}
		}
		else if(GameManager.Instance.SelectionNumber==5)
		{
			Random2 = Random.Range (1, 5);
			while(Random1==Random2)
			{
				Random2 = Random.Range (1, 5);
			}
		}
		else if(GameManager.Instance.SelectionNumber==6 || GameManager.Instance.SelectionNumber==7)
		{
			Random2 = Random.Range (1, 8);
			while(Random1==Random2)
			{
				Random2 = Random.Range (1, 8);
			}
		}
		else if(GameManager.Instance.SelectionNumber==8 || GameManager.Instance.SelectionNumber==9)
		{
			Random2 = Random.Range (1, 9);
			while(Random1==Random2)
			{
				Random2 = Random.Range (1, 9);
			}
		}
		else if(GameManager.Instance.SelectionNumber==10)
		{
			Random2 = Random.Range (1, 9);
			while(Random1==Random2)
			{
				Random2 = Random.Range (1, 9);
			}
		}
		//----------------------------------------- End ---------------------------
		
		//--------------------------------------------------- random 3rd po colliider ------------------
		
		int Random3=0;
		
		// Each redraw loop keeps Random3 different from both earlier draws. For example, with
		// SelectionNumber 4 (pool 1–4), Random1 = 2 and Random2 = 4, it draws until it gets 1 or
		// 3. The SelectionNumber 1 branch draws only once, and CharacterMove11 calls this method
		// only for SelectionNumber 5 to 10.
		if(GameManager.Instance.SelectionNumber==1)
		{
			Random3 = Random.Range (1, 3);
		}
		else if(GameManager.Instance.SelectionNumber==2)
		{
			Random3 = Random.Range (1, 4);
			while(Random3==Random1 || Random3==Random2)
			{
				Random3 = Random.Range (1, 4);
			}
		}
		else if(GameManager.Instance.SelectionNumber==3)
		{
			Random3 = Random.Range (1, 4);
			while(Random3==Random1 || Random3==Random2)
			{
				Random3 = Random.Range (1, 4);
			}
		}
		else if(GameManager.Instance.SelectionNumber==4)
		{
			Random3 = Random.Range (1, 5);
			while(Random3==Random1 || Random3==Random2)
			{
				Random3 = Random.Range (1, 5);
			}
		}
		else if(GameManager.Instance.SelectionNumber==5)
		{
			Random3 = Random.Range (1, 5);
			while(Random3==Random1 || Random3==Random2)
			{
				Random3 = Random.Range (1, 5);
			}
		}
		else if(GameManager.Instance.SelectionNumber==6 || GameManager.Instance.SelectionNumber==7)
		{
			Random3 = Random.Range (1, 8);
			while(Random3==Random1 || Random3==Random2)
			{
				Random3 = Random.Range (1, 8);
			}
		}
		else if(GameManager.Instance.SelectionNumber==8 || GameManager.Instance.SelectionNumber==9)
		{
			Random3 = Random.Range (1, 9);
			while(Random3==Random1 || Random3==Random2)
			{
				Random3 = Random.Range (1, 9);
			}
		}
		else if(GameManager.Instance.SelectionNumber==10)
		{
			Random3 = Random.Range (1, 9);
			while(Random3==Random1 || Random3==Random2)
			{
				Random3 = Random.Range (1, 9);
			}
		}
		
		//************************* Selecrtion 1 one pop coliider ************************
		
		Temp=Instantiate(GameObject.Find("PopItem"+Random1),new Vector3(0.0f,0.0f,0.0f),Quaternion.identity);
		Temp.name="CharacterItem1";
		
		
		if(Random1==1)
			Temp.tag="roti1";
		else if(Random1==2)
		{
			Temp.tag="kabab2";
			if (PlayerPrefs.GetInt ("ArrowKbab1") == 0) {
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random1==3)
		{
			Temp.tag="coffee1";
			if (PlayerPrefs.GetInt ("ArrowCoffee1") == 0) {
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random1==4)
			Temp.tag="burger1";
		else if(Random1==5)
		{
			Temp.tag="colddrink";
			if (PlayerPrefs.GetInt ("ArrowColddrink1") == 0) {
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random1==6)
		{
			Temp.tag="pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza1") == 0) {
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random1==7)
		{
			Temp.tag="fish1";
			if (PlayerPrefs.GetInt ("ArrowFish1") == 0) {
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random1==8)
		{
			Temp.tag="veg1";
			if (PlayerPrefs.GetInt ("ArrowVeg1") == 0) {
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		
		
		
		
		Temp.AddComponent<BoxCollider> ();
		Temp.GetComponent<BoxCollider>().isTrigger = true;
		Temp.AddComponent<Rigidbody> ();
		
		
		Temp.GetComponent<Rigidbody> ().useGravity = false;
		Temp.GetComponent<Rigidbody> ().isKinematic = true;
		
		Temp.AddComponent<PopCollider1> ();
		
		
		Temp.transform.DOScale(new Vector3(0.33f,0.34f,1.0f),0.0f).OnComplete (() => {
		});
		
		
		Debug.Log (" Instantiate is  = " + Temp.name);
		
		GameObject.Find (""+Temp.name).transform.parent=gameObject.transform.GetChild(5).transform;
		
		// The three items are spread across child 5, at x = -0.25, 0 and +0.25.
		GameObject.Find (""+Temp.name).transform.localPosition = new Vector3(-0.25f,0.0f,0.0f);
		
		
		
		Temp2=Instantiate(GameObject.Find("PopItem"+Random2),new Vector3(0.0f,0.0f,0.0f),Quaternion.identity);
		Temp2.name="CharacterItem11";
		
		
		if(Random2==1)
			Temp2.tag="roti1";
		else if(Random2==2)
		{
			Temp2.tag="kabab2";
			if (PlayerPrefs.GetInt ("ArrowKbab1") == 0) {
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random2==3)
		{
			Temp2.tag="coffee1";
			if (PlayerPrefs.GetInt ("ArrowCoffee1") == 0) {
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;			
			}
		}
		else if(Random2==4)
			Temp2.tag="burger1";
		else if(Random2==5)
		{
			Temp2.tag="colddrink";
			if (PlayerPrefs.GetInt ("ArrowColddrink1") == 0) {
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random2==6)
		{
			Temp2.tag="pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza1") == 0) {
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
			
		}
		else if(Random2==7)
		{
			Temp2.tag="fish1";
			if (PlayerPrefs.GetInt ("ArrowFish1") == 0) {
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random2==8)
		{
			Temp2.tag="veg1";
			if (PlayerPrefs.GetInt ("ArrowVeg1") == 0) {
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		
		
		
		
		
		Temp2.AddComponent<BoxCollider> ();
		Temp2.GetComponent<BoxCollider>().isTrigger = true;
		Temp2.AddComponent<Rigidbody> ();
		
		
		Temp2.GetComponent<Rigidbody> ().useGravity = false;
		Temp2.GetComponent<Rigidbody> ().isKinematic = true;
		
		Temp2.AddComponent<PopCollider1> ();
		
		
		Temp2.transform.DOScale(new Vector3(0.33f,0.34f,1.0f),0.0f).OnComplete (() => {
		});
		
		
		Debug.Log (" Instantiate is  = " + Temp2.name);
		
		GameObject.Find (""+Temp2.name).transform.parent=gameObject.transform.GetChild(5).transform;
		
		GameObject.Find (""+Temp2.name).transform.localPosition = new Vector3(0.0f,0.0f,0.0f);
		
		
		
		// The third clone is named CharacterItem111 so that its Find lookup below matches it and
		// not one of the first two clones.
		Temp3=Instantiate(GameObject.Find("PopItem"+Random3),new Vector3(0.0f,0.0f,0.0f),Quaternion.identity);
		Temp3.name="CharacterItem111";
		
		
		if(Random3==1)
			Temp3.tag="roti1";
		else if(Random3==2)
		{
			Temp3.tag="kabab2";
			if (PlayerPrefs.GetInt ("ArrowKbab1") == 0) {
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random3==3)
		{
			Temp3.tag="coffee1";
			if (PlayerPrefs.GetInt ("ArrowCoffee1") == 0) {
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random3==4)
			Temp3.tag="burger1";
		else if(Random3==5)
		{
			Temp3.tag="colddrink";
			if (PlayerPrefs.GetInt ("ArrowColddrink1") == 0) {
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random3==6)
		{
			Temp3.tag="pizza1";
			if (PlayerPrefs.GetInt ("ArrowPizza1") == 0) {
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled = true;
			}
			
		}
		else if(Random3==7)
		{
			Temp3.tag="fish1";
			if (PlayerPrefs.GetInt ("ArrowFish1") == 0) {
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled = true;
			}
		}
		else if(Random3==8)
		{
			Temp3.tag="veg1";
			if (PlayerPrefs.GetInt ("ArrowVeg1") == 0) {
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled = true;
			}
		}
		
		
		
		
		Temp3.AddComponent<BoxCollider> ();
		Temp3.GetComponent<BoxCollider>().isTrigger = true;
		Temp3.AddComponent<Rigidbody> ();
		
		
		Temp3.GetComponent<Rigidbody> ().useGravity = false;
		Temp3.GetComponent<Rigidbody> ().isKinematic = true;
		
		Temp3.AddComponent<PopCollider1> ();
		
		
		Temp3.transform.DOScale(new Vector3(0.33f,0.34f,1.0f),0.0f).OnComplete (() => {
		});
		
		
		Debug.Log (" Instantiate is  = " + Temp3.name);
		
		GameObject.Find (""+Temp3.name).transform.parent=gameObject.transform.GetChild(5).transform;
		
		GameObject.Find (""+Temp3.name).transform.localPosition = new Vector3(0.25f,0.0f,0.0f);
		
		// Three items are set to a scale of 0.28, smaller than the 0.35 used for two.
		// CharacterMoveOut1 later tweens them to 0.33 × 0.34 as well.
		Temp.transform.localScale = new Vector3(0.28f,0.28f,1.0f);
		Temp2.transform.localScale = new Vector3(0.28f,0.28f,1.0f);
		Temp3.transform.localScale = new Vector3(0.28f,0.28f,1.0f);
		
		
		
	}


	//===========================================================  After_Pop_Collide ----------------------------------
	
	public void After_Pop_Collide()
	{
		// Returns unless a customer is waiting. This makes any second call in the same visit, or a
		// call after a timeout, do nothing.
		if (!isOk1)
		{
			return;
		}
		// Clearing isOk1 stops the timer in Update. Setting OrderDone to false tells
		// CharacterMoveOut1 that this visit was served, not timed out.
		isOk1=false;
		OrderDone = false;
		GameManager.Instance.SuccessCharacter++;
		GameManager.Instance.CounterBandy++;
		// Child 7 is made visible and clickable through its collider and tk2dButton, then detached
		// so it stays in place when Character1 jumps away. Once it is detached, GetChild(7) on
		// Character1 points at whatever child came after it.
		GameObject.Find ("Character1").transform.GetChild (7).GetComponent<SpriteRenderer> ().color = new Color(1.0f,1.0f,1.0f,1.0f);
		GameObject.Find ("Character1").transform.GetChild (7).GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Character1").transform.GetChild (7).GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("Character1").transform.GetChild (7).transform.parent = null;
		// The exit starts on a short delay rather than being called directly.
		Invoke ("CharacterMoveOut1",0.01f);
	}
	
	
	
	
	
	//==================================== / sorting order of characters -------------------------------------

	public void SortOrderUp()
	{
		// Adds 5 to the sortingOrder of children 0 to 5, so the waiting customer draws above its
		// previous layer; for example, 10 becomes 15. Each of these six children must have a
		// SpriteRenderer.
		GameObject.Find ("Character1").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character1").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character1").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character1").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character1").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character1").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character1").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character1").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character1").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character1").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder + 5;
		GameObject.Find ("Character1").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character1").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder + 5;
	}



	//==================================== / sorting order of characters -------------------------------------
	
	public void SortOrderDown()
	{
		// Subtracts 5 from the same six children, reversing SortOrderUp; for example, 15 returns
		// to 10.
		GameObject.Find ("Character1").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character1").transform.GetChild (0).GetComponent<SpriteRenderer> ().sortingOrder-5;
		GameObject.Find ("Character1").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character1").transform.GetChild (1).GetComponent<SpriteRenderer> ().sortingOrder-5;
		GameObject.Find ("Character1").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character1").transform.GetChild (2).GetComponent<SpriteRenderer> ().sortingOrder-5;
		GameObject.Find ("Character1").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character1").transform.GetChild (3).GetComponent<SpriteRenderer> ().sortingOrder-5;
		GameObject.Find ("Character1").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character1").transform.GetChild (4).GetComponent<SpriteRenderer> ().sortingOrder-5;
		GameObject.Find ("Character1").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Character1").transform.GetChild (5).GetComponent<SpriteRenderer> ().sortingOrder-5;
	}

	
	
	


	void Update()
	{
		// The timer only runs while a customer is waiting with items shown.
		if (isOk1) {
			// A clip width of 1 or less means time is still left. Any width above 1 ends the visit
			// through the else branch below.
			if (GameObject.Find ("timer1").GetComponent<tk2dClippedSprite> ().ClipRect.width <=1.0f) {

				// Just past half the timer, the face moves from child 2 to child 3 and a sound
				// plays. Clearing isSad makes this happen once per visit.
				if(GameObject.Find ("timer1").GetComponent<tk2dClippedSprite> ().ClipRect.width >0.5f && isSad)
				{
					isSad=false;
					gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,1.0f);
					GameObject.Find("MaleHmm").GetComponent<AudioSource>().Play();
					Debug.Log(" Character 1 in  Sad  Mood ");
				}
				// Near the end, at a width above 0.95, the face moves from child 3 to child 4 and
				// a sound plays. Clearing isAngry makes this happen once per visit.
				if(GameObject.Find ("timer1").GetComponent<tk2dClippedSprite> ().ClipRect.width >0.95f && isAngry)
				{
					isAngry=false;
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,0.0f);
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1.0f,1.0f,1.0f,1.0f);
					GameObject.Find("Breath").GetComponent<AudioSource>().Play();
					Debug.Log(" Character 1 in  Angry  Mood ");
				}

				// The width grows per second according to the item count: 0.06 for one item, 0.04
				// for two and 0.034 for three. Starting from 0, two items cross 0.5 at 12.5 s,
				// 0.95 at 23.75 s and 1 at 25 s. One item leaves after about 16.7 s and three
				// after about 29.4 s.
				if(GameManager.Instance.ItemInPopUp1==1)
				{
					GameObject.Find ("timer1").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0.0f, 0.0f, 
					                                                                                   GameObject.Find ("timer1").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.06f * Time.deltaTime, 
					                                                                                   1.0f);
				}
				else if(GameManager.Instance.ItemInPopUp1==2)
				{
					GameObject.Find ("timer1").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0.0f, 0.0f, 
					                                                                                   GameObject.Find ("timer1").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.04f * Time.deltaTime, 
					                                                                                   1.0f);
				}
				else if(GameManager.Instance.ItemInPopUp1==3)
				{
					GameObject.Find ("timer1").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0.0f, 0.0f, 
					                                                                                   GameObject.Find ("timer1").GetComponent<tk2dClippedSprite> ().ClipRect.width + 0.034f * Time.deltaTime, 
					                                                                                   1.0f);
				}
				
			} else {
				// isOk1 is cleared before the Invoke so the next frame does not schedule
				// CharacterMoveOut1 a second time.
				isOk1=false;
				Invoke ("CharacterMoveOut1",0.01f);
			}
			
					
		}
	}
	
	
}
