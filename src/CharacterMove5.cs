/*
 * Runs one customer's visit loop: the character jumps in, a pop-up opens with one to three
 * randomly chosen items, and a timer bar fills until the order is served or time runs out.
 * CharacterMove11 handles the arrival and fills the pop-up through PopItemsShow, PopItemsShow2 or
 * PopItemsShow3, based on GameManager.Instance.SelectionNumber. Update advances the timer and
 * changes the mood sprites while isOk5 is set. The visit ends either in After_Pop_Collide on
 * success or when the timer passes full width; both paths reach CharacterMoveOut1, which hides the
 * pop-up, jumps the character off and, on failure only, schedules the next arrival. The item
 * clones in Temp, Temp2 and Temp3 are created on the first visit and reused on later ones.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
public class CharacterMove5 : MonoBehaviour{

	/// <summary>
	/// Gate shared by Update and After_Pop_Collide: true only between the pop-up finishing its
	/// opening and the visit ending, so the timer runs and a serve counts only during that window.
	/// </summary>
	bool isOk5;

	/// <summary>
	/// One-shot latches for the mood changes in Update; each fires once per visit and is re-armed
	/// only on the failure path in CharacterMoveOut1.
	/// </summary>
	bool isSad;
	bool isAngry;
	/// <summary>
	/// True until a PopItemsShow method first builds items; after that CharacterMove11 re-enables
	/// the existing clones instead of spawning new ones.
	/// </summary>
	bool round;
	/// <summary>
	/// Stays true unless After_Pop_Collide clears it; CharacterMoveOut1 reads it to decide whether
	/// to count a failure and schedule a return.
	/// </summary>
	bool OrderDone;

	/// <summary>
	/// Of these six slots only position5 is read here, as the arrival target of the jump in
	/// CharacterMove11.
	/// </summary>
	public Vector3 position1 = new Vector3(-2.33f,0f,0f);
	public Vector3 position2 = new Vector3(-1.33f,0f,0f);
	public Vector3 position3 = new Vector3(-0.33f,0f,0f);
	public Vector3 position4 = new Vector3(0.33f,0f,0f);
	public Vector3 position5 = new Vector3(1.33f,0f,0f);
	public Vector3 position6 = new Vector3(2.33f,0f,0f);
	
	public Vector3[] PositionArray;
	
	
	/// <summary>
	/// The item clones spawned into the pop-up. A null slot means that item was never made, and
	/// every use checks for that before touching the collider.
	/// </summary>
	public GameObject Temp;
	public GameObject Temp2;
	public GameObject Temp3;
	
	
	/// <summary>
	/// Sets up the first visit. The mood latches and round start armed, and OrderDone starts true
	/// so an unserved first visit counts as a failure.
	/// </summary>
	void Start(){
		isOk5=false;
		
		isSad=true;
		isAngry=true;
		round=true;
		OrderDone=true;
		// The first arrival starts 60 seconds after Start, through Unity's delayed call by method
		// name.
		Invoke("CharacterMove11",60f);
	}
	
	/// <summary>
	/// Arrival sequence. It chains two tweens through OnComplete callbacks, so the pop-up only
	/// opens after the jump ends, and the items, isOk5 and the sort-order raise happen only after
	/// the pop-up is fully scaled.
	/// </summary>
	public void CharacterMove11(){
		
		// Jumps Character5 to position5 with jump power 0.125, five hops and a 6-second duration.
		GameObject.Find("Character5").transform.DOJump(position5,.125f,5,6f,false).OnComplete(delegate {
			
			// Scales PopUp5 to full size over half a second. The rest of the visit setup waits for
			// this tween to finish.
			GameObject.Find("PopUp5").transform.DOScale(new Vector3(1f,1f,1f),.5f).OnComplete(delegate {
				
				// First visit: choose how many items to show. SelectionNumber sets both the count
				// range here and, inside the PopItemsShow methods, the pool of item ids.
				if(round){
					
					// ItemInPopUp5 stores the chosen count so that Update can select the timer
					// speed for it.
					if((GameManager.Instance.SelectionNumber==1)){
						// The int overload of Random.Range excludes its upper bound, so Range(1,2)
						// yields 1 and this level always gets a single item.
						int Random = UnityEngine.Random.Range(1,2);
						GameManager.Instance.ItemInPopUp5=Random;
						if(Random==1){
							PopItemsShow();
						}else if(Random==2){
							PopItemsShow2();
						}
					}else if((GameManager.Instance.SelectionNumber>=2)&&(GameManager.Instance.SelectionNumber<=4)){
						// Range(1,3) gives 1 or 2, so levels 2 to 4 show one or two items.
						int Random = UnityEngine.Random.Range(1,3);
						GameManager.Instance.ItemInPopUp5=Random;
						if(Random==1){
							PopItemsShow();
						}else if(Random==2){
							PopItemsShow2();
						}
						
					}else if((GameManager.Instance.SelectionNumber>=5)&&(GameManager.Instance.SelectionNumber<=6)){
						// Range(1,4) gives 1, 2 or 3 items for levels 5 and 6.
						int Random = UnityEngine.Random.Range(1,4);
						GameManager.Instance.ItemInPopUp5=Random;
						if(Random==1){
							PopItemsShow();
						}else if(Random==2){
							PopItemsShow2();
						}else if(Random==3){
							PopItemsShow3();
						}
					}else if((GameManager.Instance.SelectionNumber>=7)&&(GameManager.Instance.SelectionNumber<=8)){
						
						// Range(2,4) gives 2 or 3, so levels 7 and 8 never show a single item.
						int Random = UnityEngine.Random.Range(2,4);
						GameManager.Instance.ItemInPopUp5=Random;
						if(Random==2){
							PopItemsShow2();
						}else if(Random==3){
							PopItemsShow3();
						}
					}else if((GameManager.Instance.SelectionNumber>=9)&&(GameManager.Instance.SelectionNumber<=10)){
						GameManager.Instance.ItemInPopUp5=3;
						PopItemsShow3();
					}
			
				}else{
					// Later visits reuse the clones from the first visit. CharacterMoveOut1 turned
					// their colliders off, so they are turned back on here.
					if(Temp){
						Temp.GetComponent<BoxCollider>().enabled=true;
					}
					if(Temp2){
						Temp2.GetComponent<BoxCollider>().enabled=true;
					}
					if(Temp3){
						Temp3.GetComponent<BoxCollider>().enabled=true;
					}
				}
				
				// Set only after the items exist, so Update's timer and After_Pop_Collide stay
				// inactive while the character is still arriving.
				isOk5=true;
				// Raises the character's sprites by 5 for the visit. CharacterMoveOut1 lowers them
				// by the same amount, so each arrival must be matched by exactly one departure to
				// keep the orders balanced.
				SortOrderUp();
			});
		});
	}
	
	/// <summary>
	/// Departure sequence, reached from both the success path and the timeout path. It clears hint
	/// arrows, closes the pop-up, disables the items, jumps the character off, and resets it for a
	/// return only if the order was not served.
	/// </summary>
	public void CharacterMoveOut1(){
		
		// Zeroed on every departure, so the next visit starts from 0.
		GameManager.Instance.ItemCollideCount5=0;
		
		// PlayerPrefs.GetInt returns 0 for a missing key, so each hint arrow is stopped and made
		// fully transparent unless its key holds a nonzero value. The same keys gate the arrow
		// animations started in the PopItemsShow methods.
		if(PlayerPrefs.GetInt("ArrowKbab1")==0){
			GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled=false;
			GameObject.Find("ArrowKbab1").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
		}
		if(PlayerPrefs.GetInt("ArrowCoffee1")==0){
			GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled=false;
			GameObject.Find("ArrowCoffee1").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
		}
			
		if(PlayerPrefs.GetInt("ArrowFish1")==0){
			GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled=false;
			GameObject.Find("ArrowFish1").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
		}
		if(PlayerPrefs.GetInt("ArrowVeg1")==0){
			GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled=false;
			GameObject.Find("ArrowVeg1").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
		}

		if(PlayerPrefs.GetInt("ArrowPizza1")==0){
			GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled=false;
			GameObject.Find("ArrowPizza1").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
		}
		if(PlayerPrefs.GetInt("ArrowColddrink1")==0){
			GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled=false;
			GameObject.Find("ArrowColddrink1").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
		}
		if(PlayerPrefs.GetInt("ArrowKbabS2")==0){
			GameObject.Find("ArrowKbabS2").GetComponent<Animator>().enabled=false;
			GameObject.Find("ArrowKbabS2").GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
		}
		// Undoes the +5 from SortOrderUp before the character leaves.
		SortOrderDown();
		// Closes the pop-up with a zero-duration tween. The nested callback holds the rest of the
		// departure.
		GameObject.Find("PopUp5").transform.DOScale(new Vector3(0f,0f,0f),0f).OnComplete(delegate {
			
			// Disables each existing clone's collider so it cannot be served while hidden, and
			// sets its scale back to 0.33 by 0.34. The clone stays alive for reuse.
			if(Temp){
				Temp.GetComponent<BoxCollider>().enabled=false;
				Temp.transform.DOScale(new Vector3(.33f,.34f,1f),0f).OnComplete(delegate {});
			}
			if(Temp2){
				Temp2.GetComponent<BoxCollider>().enabled=false;
				Temp2.transform.DOScale(new Vector3(.33f,.34f,1f),0f).OnComplete(delegate {});
			}
			if(Temp3){
				Temp3.GetComponent<BoxCollider>().enabled=false;
				Temp3.transform.DOScale(new Vector3(.33f,.34f,1f),0f).OnComplete(delegate {});
			}
			
				
			// Jumps the character to x=6 with eight hops over 5 seconds. Once it lands, it is
			// moved to local x=-6, ready for the next jump in.
			GameObject.Find("Character5").transform.DOJump(new Vector3(6f,0f,0f),.125f,8,5f,false).OnComplete(delegate {
				
				GameObject.Find("Character5").transform.localPosition=new Vector3(-6f,0f,0f);
				// Resets the timer bar to zero width, so Update starts the next visit from an
				// empty bar.
				GameObject.Find("timer5").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, 0, 1);
				// Failure path only: counts the failed customer, restores the normal face (child 2
				// shown, children 3 and 4 hidden), re-arms both mood latches and schedules the
				// next arrival.
				if(OrderDone==true){
					GameManager.Instance.FailCharacter++;
					GameManager.Instance.CounterBandy++;
					
					gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
					isAngry = true;
					isSad = true;
					
					// The next arrival comes 75 seconds after landing off-screen. After a served
					// order, no arrival is scheduled here.
					Invoke("CharacterMove11",75f);
				}
			});
		});
	}
	
	
	
	
	
	
	/// <summary>
	/// Builds one pop-up item. It picks an id from a pool set by SelectionNumber, clones the scene
	/// object PopItem plus that id, tags it by id, makes it a kinematic trigger, and parents it at
	/// the centre of this object's sixth child.
	/// </summary>
	public void PopItemsShow(){
		// Cleared here so that later arrivals reuse this clone instead of spawning another.
		round=false;
		int Random=0;
		// Item-id pools by level, with the upper bound exclusive: level 1 uses ids 1 and 2, levels
		// 2 and 3 use 1 to 3, levels 4 and 5 use 1 to 4, levels 6 and 7 use 1 to 7, and levels 8
		// to 10 use 1 to 8.
		if(GameManager.Instance.SelectionNumber==1){
			Random = UnityEngine.Random.Range(1,3);
		}else if(GameManager.Instance.SelectionNumber==2){
			Random = UnityEngine.Random.Range(1,4);
		}else if(GameManager.Instance.SelectionNumber==3){
			Random = UnityEngine.Random.Range(1,4);
		}else if(GameManager.Instance.SelectionNumber==4){
			Random = UnityEngine.Random.Range(1,5);
		
		
		}else if(GameManager.Instance.SelectionNumber==5){
			Random = UnityEngine.Random.Range(1,5);
		}else if((GameManager.Instance.SelectionNumber==6)||(GameManager.Instance.SelectionNumber==7)){
			Random = UnityEngine.Random.Range(1,8);
		}else if((GameManager.Instance.SelectionNumber==8)||(GameManager.Instance.SelectionNumber==9)){
			Random = UnityEngine.Random.Range(1,9);
		}else if((GameManager.Instance.SelectionNumber==10)){
			Random = UnityEngine.Random.Range(1,9);
		}
		
		
		
		
		
		// Clones an existing scene object found by name, so an object named PopItem followed by
		// the id must be present when this runs.
		Temp = Instantiate(GameObject.Find("PopItem"+Random),new Vector3(0f,0f,0f),Quaternion.identity);
		Temp.name="CharacterItem5";
		
		// Each id from 1 to 8 gets its own tag. Ids 1 and 4 start no hint arrow; the others start
		// their arrow's animation unless its PlayerPrefs key is nonzero.
		if(Random==1){
			Temp.tag="roti1";
		}else if(Random==2){
			Temp.tag="kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0){
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled=true;
			}
			
		
		
		}else if(Random==3){
			Temp.tag="coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0){
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled=true;
			}
			
		}else if(Random==4){
			Temp.tag="burger1";
			
			
		
		}else if(Random==5){
			Temp.tag="colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0){
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random==6){
			Temp.tag="pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0){
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random==7){
			Temp.tag="fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0){
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random==8){
			Temp.tag="veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0){
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled=true;
			}
		}				
			
		// A trigger collider with a kinematic, gravity-free Rigidbody lets the clone produce
		// trigger events without being moved by physics. PopCollider5 is attached last, after the
		// collider and body exist.
		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger=true;
		Temp.AddComponent<Rigidbody>();
		Temp.GetComponent<Rigidbody>().useGravity=false;
		Temp.GetComponent<Rigidbody>().isKinematic=true;
		Temp.AddComponent<PopCollider5>();
		// A zero-duration scale tween to 0.33 by 0.34; the empty callback does nothing.
		Temp.transform.DOScale(new Vector3(.33f,.34f,1f),0f).OnComplete(delegate {});
		


		Debug.Log(" Instantiate is  = "+Temp.name);
		// Looks up the clone by the name it was just given. This reaches the new clone only while
		// no other active object has that name. It is then parented under child 5 and centred.
		GameObject.Find(Temp.name).transform.parent=gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(0f,0f,0f);
	}
	
	/// <summary>
	/// Builds two distinct items. Id pools match PopItemsShow; the second id is redrawn until it
	/// differs from the first, and the two are placed at x=-0.2 and x=0.2.
	/// </summary>
	public void PopItemsShow2(){
		round=false;
		int Random=0;
		if(GameManager.Instance.SelectionNumber==1){
			Random = UnityEngine.Random.Range(1,3);
		}else if(GameManager.Instance.SelectionNumber==2){
			Random = UnityEngine.Random.Range(1,4);
		}else if(GameManager.Instance.SelectionNumber==3){
			Random = UnityEngine.Random.Range(1,4);
		}else if(GameManager.Instance.SelectionNumber==4){
			Random = UnityEngine.Random.Range(1,5);
		
		
		}else if(GameManager.Instance.SelectionNumber==5){
			Random = UnityEngine.Random.Range(1,5);
		}else if((GameManager.Instance.SelectionNumber==6)||(GameManager.Instance.SelectionNumber==7)){
			Random = UnityEngine.Random.Range(1,8);
		}else if((GameManager.Instance.SelectionNumber==8)||(GameManager.Instance.SelectionNumber==9)){
			Random = UnityEngine.Random.Range(1,9);
		}else if((GameManager.Instance.SelectionNumber==10)){
			Random = UnityEngine.Random.Range(1,9);
		}
		
		
		
		
		// Example: at level 1 the pool is {1, 2}, so if the first id is 2, the loop keeps drawing
		// until it gets 1. Every pool here has at least two ids, so a different value is always
		// possible.
		int Random2=0;
		if(GameManager.Instance.SelectionNumber==1){
			Random2 = UnityEngine.Random.Range(1,3);
			while (Random==Random2){
				Random2 = UnityEngine.Random.Range(1,3);;
			}
		}else if(GameManager.Instance.SelectionNumber==2){
			Random2 = UnityEngine.Random.Range(1,4);
			while (Random==Random2){
				Random2 = UnityEngine.Random.Range(1,4);;
			}
		}else if(GameManager.Instance.SelectionNumber==3){
			Random2 = UnityEngine.Random.Range(1,4);
			while (Random==Random2){
				Random2 = UnityEngine.Random.Range(1,4);;
			}
		}else if(GameManager.Instance.SelectionNumber==4){
			Random2 = UnityEngine.Random.Range(1,5);
			while (Random==Random2){
				Random2 = UnityEngine.Random.Range(1,5);;
			}
		
		}else if(GameManager.Instance.SelectionNumber==5){
			Random2 = UnityEngine.Random.Range(1,5);
			while (Random==Random2){
				Random2 = UnityEngine.Random.Range(1,5);;
			}
		}else if((GameManager.Instance.SelectionNumber==6)||(GameManager.Instance.SelectionNumber==7)){
			Random2 = UnityEngine.Random.Range(1,8);
			while (Random==Random2){
				Random2 = UnityEngine.Random.Range(1,8);;
			}
		}else if((GameManager.Instance.SelectionNumber==8)||(GameManager.Instance.SelectionNumber==9)){
			Random2 = UnityEngine.Random.Range(1,9);
			while (Random==Random2){
				Random2 = UnityEngine.Random.Range(1,9);;
			}
		}else if((GameManager.Instance.SelectionNumber==10)){
			Random2 = UnityEngine.Random.Range(1,9);
			while (Random==Random2){
				Random2 = UnityEngine.Random.Range(1,9);;
			}
		}
		
		
		
		// The first item keeps the name CharacterItem5 and the Temp slot, and the second uses
		// CharacterItem55 and Temp2, so CharacterMove11 and CharacterMoveOut1 can reach each one.
		Temp = Instantiate(GameObject.Find("PopItem"+Random),new Vector3(0f,0f,0f),Quaternion.identity);
		Temp.name="CharacterItem5";
		
		if(Random==1){
			Temp.tag="roti1";
		}else if(Random==2){
			Temp.tag="kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0){
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random==3){
			Temp.tag="coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0){
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random==4){
			Temp.tag="burger1";
			
			
		
		}else if(Random==5){
			Temp.tag="colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0){
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random==6){
			Temp.tag="pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0){
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random==7){
			Temp.tag="fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0){
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random==8){
			Temp.tag="veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0){
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled=true;
			}
		}				
			
		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger=true;
		Temp.AddComponent<Rigidbody>();
		Temp.GetComponent<Rigidbody>().useGravity=false;
		Temp.GetComponent<Rigidbody>().isKinematic=true;
		Temp.AddComponent<PopCollider5>();
		Temp.transform.DOScale(new Vector3(.33f,.34f,1f),0f).OnComplete(delegate {});
		

		Debug.Log(" Instantiate is  = "+Temp.name);
		GameObject.Find(Temp.name).transform.parent=gameObject.transform.GetChild(5).transform;
		// Offset left of centre to make room for the second item on the right.
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(-0.2f,0f,0f);
		




		Temp2 = Instantiate(GameObject.Find("PopItem"+Random2),new Vector3(0f,0f,0f),Quaternion.identity);
		Temp2.name="CharacterItem55";
		
		if(Random2==1){
			Temp2.tag="roti1";
		}else if(Random2==2){
			Temp2.tag="kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0){
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random2==3){
			Temp2.tag="coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0){
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled=true;
			}
			
		}else if(Random2==4){
			Temp2.tag="burger1";
			
			
		
		}else if(Random2==5){
			Temp2.tag="colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0){
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random2==6){
			Temp2.tag="pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0){
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random2==7){
			Temp2.tag="fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0){
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random2==8){
			Temp2.tag="veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0){
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled=true;
			}
		}				
			
		Temp2.AddComponent<BoxCollider>();
		Temp2.GetComponent<BoxCollider>().isTrigger=true;
		Temp2.AddComponent<Rigidbody>();
		Temp2.GetComponent<Rigidbody>().useGravity=false;
		Temp2.GetComponent<Rigidbody>().isKinematic=true;
		Temp2.AddComponent<PopCollider5>();
		Temp2.transform.DOScale(new Vector3(.33f,.34f,1f),0f).OnComplete(delegate {});
		


		Debug.Log(" Instantiate is  = "+Temp2.name);
		GameObject.Find(Temp2.name).transform.parent=gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0.2f,0f,0f);
		
		// Both items are set to 0.35 after placement.
		Temp.transform.localScale = new Vector3(.35f,.35f,1f);
		Temp2.transform.localScale = new Vector3(.35f,.35f,1f);
	
	}
	/// <summary>
	/// Builds three items. The first two ids are drawn as in PopItemsShow2, and the third is
	/// redrawn until it differs from both. They are placed at x=-0.25, 0 and 0.25 and all set to
	/// 0.28.
	/// </summary>
	public void PopItemsShow3(){
		round=false;
		int Random=0;
		if(GameManager.Instance.SelectionNumber==1){
			Random = UnityEngine.Random.Range(1,3);
		}else if(GameManager.Instance.SelectionNumber==2){
			Random = UnityEngine.Random.Range(1,4);
		}else if(GameManager.Instance.SelectionNumber==3){
			Random = UnityEngine.Random.Range(1,4);
		}else if(GameManager.Instance.SelectionNumber==4){
			Random = UnityEngine.Random.Range(1,5);
		
		
		}else if(GameManager.Instance.SelectionNumber==5){
			Random = UnityEngine.Random.Range(1,5);
		}else if((GameManager.Instance.SelectionNumber==6)||(GameManager.Instance.SelectionNumber==7)){
			Random = UnityEngine.Random.Range(1,8);
		}else if((GameManager.Instance.SelectionNumber==8)||(GameManager.Instance.SelectionNumber==9)){
			Random = UnityEngine.Random.Range(1,9);
		}else if((GameManager.Instance.SelectionNumber==10)){
			Random = UnityEngine.Random.Range(1,9);
		}
		
		
		
		int Random2=0;
		if(GameManager.Instance.SelectionNumber==1){
			Random2 = UnityEngine.Random.Range(1,3);
			while (Random==Random2){
				Random2 = UnityEngine.Random.Range(1,3);;
			}
		}else if(GameManager.Instance.SelectionNumber==2){
			Random2 = UnityEngine.Random.Range(1,4);
			while (Random==Random2){
				Random2 = UnityEngine.Random.Range(1,4);;
			}
		}else if(GameManager.Instance.SelectionNumber==3){
			Random2 = UnityEngine.Random.Range(1,4);
			while (Random==Random2){
				Random2 = UnityEngine.Random.Range(1,4);;
			}
		}else if(GameManager.Instance.SelectionNumber==4){
			Random2 = UnityEngine.Random.Range(1,5);
			while (Random==Random2){
				Random2 = UnityEngine.Random.Range(1,5);
			}
			
		}else if(GameManager.Instance.SelectionNumber==5){
			Random2 = UnityEngine.Random.Range(1,5);
			while (Random==Random2){
				Random2 = UnityEngine.Random.Range(1,5);;
			}
		}else if((GameManager.Instance.SelectionNumber==6)||(GameManager.Instance.SelectionNumber==7)){
			Random2 = UnityEngine.Random.Range(1,8);
			while (Random==Random2){
				Random2 = UnityEngine.Random.Range(1,8);;
			}
		}else if((GameManager.Instance.SelectionNumber==8)||(GameManager.Instance.SelectionNumber==9)){
			Random2 = UnityEngine.Random.Range(1,9);
			while (Random==Random2){
				Random2 = UnityEngine.Random.Range(1,9);;
			}
		}else if((GameManager.Instance.SelectionNumber==10)){
			Random2 = UnityEngine.Random.Range(1,9);
			while (Random==Random2){
				Random2 = UnityEngine.Random.Range(1,9);;
			}
		}
		
		
		// At level 1 the third id is drawn from {1, 2} without a distinct check. For levels 2 and
		// 3 the pool has exactly three ids, so the loop ends on the single remaining one, for
		// example 3 when the first two are 1 and 2.
		int Random3=0;
		if(GameManager.Instance.SelectionNumber==1){
			Random3 = UnityEngine.Random.Range(1,3);
			
		}else if(GameManager.Instance.SelectionNumber==2){
			Random3 = UnityEngine.Random.Range(1,4);
			// Loops until the third id differs from both earlier ids.
			while (Random3==Random || Random3==Random2){
				Random3 = UnityEngine.Random.Range(1,4);
			}
		}else if(GameManager.Instance.SelectionNumber==3){
			Random3 = UnityEngine.Random.Range(1,4);
			while (Random3==Random || Random3==Random2){
				Random3 = UnityEngine.Random.Range(1,4);
			}
		}else if(GameManager.Instance.SelectionNumber==4){
			Random3 = UnityEngine.Random.Range(1,5);
			while (Random3==Random || Random3==Random2){
				Random3 = UnityEngine.Random.Range(1,5);
			}
		}else if(GameManager.Instance.SelectionNumber==5){
			Random3 = UnityEngine.Random.Range(1,5);
			while (Random3==Random || Random3==Random2){
				Random3 = UnityEngine.Random.Range(1,5);
			}
		}else if((GameManager.Instance.SelectionNumber==6)||(GameManager.Instance.SelectionNumber==7)){
			Random3 = UnityEngine.Random.Range(1,8);
			while (Random3==Random || Random3==Random2){
				Random3 = UnityEngine.Random.Range(1,8);;
			}
		}else if((GameManager.Instance.SelectionNumber==8)||(GameManager.Instance.SelectionNumber==9)){
			Random3 = UnityEngine.Random.Range(1,9);
			while (Random3==Random || Random3==Random2){
				Random3 = UnityEngine.Random.Range(1,9);;
			}
		}else if((GameManager.Instance.SelectionNumber==10)){
			Random3 = UnityEngine.Random.Range(1,9);
			while (Random3==Random || Random3==Random2){
				Random3 = UnityEngine.Random.Range(1,9);;
			}
		}
		
		
		
		
		Temp = Instantiate(GameObject.Find("PopItem"+Random),new Vector3(0f,0f,0f),Quaternion.identity);
		Temp.name="CharacterItem5";
		
		if(Random==1){
			Temp.tag="roti1";
		}else if(Random==2){
			Temp.tag="kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0){
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random==3){
			Temp.tag="coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0){
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random==4){
			Temp.tag="burger1";
			
			
		
		}else if(Random==5){
			Temp.tag="colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0){
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random==6){
			Temp.tag="pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0){
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random==7){
			Temp.tag="fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0){
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random==8){
			Temp.tag="veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0){
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled=true;
			}
		}				
			
		Temp.AddComponent<BoxCollider>();
		Temp.GetComponent<BoxCollider>().isTrigger=true;
		Temp.AddComponent<Rigidbody>();
		Temp.GetComponent<Rigidbody>().useGravity=false;
		Temp.GetComponent<Rigidbody>().isKinematic=true;
		Temp.AddComponent<PopCollider5>();
		Temp.transform.DOScale(new Vector3(.33f,.34f,1f),0f).OnComplete(delegate {});



		Debug.Log(" Instantiate is  = "+Temp.name);
		GameObject.Find(Temp.name).transform.parent=gameObject.transform.GetChild(5).transform;
		// The leftmost of three slots. Temp2 takes the centre and Temp3 the right.
		GameObject.Find(Temp.name).transform.localPosition = new Vector3(-.25f,0f,0f);
		




		Temp2 = Instantiate(GameObject.Find("PopItem"+Random2),new Vector3(0f,0f,0f),Quaternion.identity);
		Temp2.name="CharacterItem55";
		
		if(Random2==1){
			Temp2.tag="roti1";
		}else if(Random2==2){
			Temp2.tag="kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0){
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random2==3){
			Temp2.tag="coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0){
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random2==4){
			Temp2.tag="burger1";
			
			
		
		}else if(Random2==5){
			Temp2.tag="colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0){
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random2==6){
			Temp2.tag="pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0){
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random2==7){
			Temp2.tag="fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0){
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random2==8){
			Temp2.tag="veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0){
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled=true;
			}
		}				
			
		Temp2.AddComponent<BoxCollider>();
		Temp2.GetComponent<BoxCollider>().isTrigger=true;
		Temp2.AddComponent<Rigidbody>();
		Temp2.GetComponent<Rigidbody>().useGravity=false;
		Temp2.GetComponent<Rigidbody>().isKinematic=true;
		Temp2.AddComponent<PopCollider5>();
		Temp2.transform.DOScale(new Vector3(.33f,.34f,1f),0f).OnComplete(delegate {});



		Debug.Log(" Instantiate is  = "+Temp2.name);
		GameObject.Find(Temp2.name).transform.parent=gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp2.name).transform.localPosition = new Vector3(0f,0f,0f);

		
		Temp3 = Instantiate(GameObject.Find("PopItem"+Random3),new Vector3(0f,0f,0f),Quaternion.identity);
		Temp3.name="CharacterItem555";
		
		if(Random3==1){
			Temp3.tag="roti1";
		}else if(Random3==2){
			Temp3.tag="kabab2";
			if(PlayerPrefs.GetInt("ArrowKbab1")==0){
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().Play("ArrowKbab1");
				GameObject.Find("ArrowKbab1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random3==3){
			Temp3.tag="coffee1";
			if(PlayerPrefs.GetInt("ArrowCoffee1")==0){
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().Play("ArrowCoffee1");
				GameObject.Find("ArrowCoffee1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random3==4){
			Temp3.tag="burger1";
			
			
		
		}else if(Random3==5){
			Temp3.tag="colddrink";
			if(PlayerPrefs.GetInt("ArrowColddrink1")==0){
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().Play("ArrowColddrink1");
				GameObject.Find("ArrowColddrink1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random3==6){
			Temp3.tag="pizza1";
			if(PlayerPrefs.GetInt("ArrowPizza1")==0){
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().Play("ArrowPizza1");
				GameObject.Find("ArrowPizza1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random3==7){
			Temp3.tag="fish1";
			if(PlayerPrefs.GetInt("ArrowFish1")==0){
				GameObject.Find("ArrowFish1").GetComponent<Animator>().Play("ArrowFish1");
				GameObject.Find("ArrowFish1").GetComponent<Animator>().enabled=true;
			}
		}else if(Random3==8){
			Temp3.tag="veg1";
			if(PlayerPrefs.GetInt("ArrowVeg1")==0){
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().Play("ArrowVeg1");
				GameObject.Find("ArrowVeg1").GetComponent<Animator>().enabled=true;
			}
		}				
			
		Temp3.AddComponent<BoxCollider>();
		Temp3.GetComponent<BoxCollider>().isTrigger=true;
		Temp3.AddComponent<Rigidbody>();
		Temp3.GetComponent<Rigidbody>().useGravity=false;
		Temp3.GetComponent<Rigidbody>().isKinematic=true;
		Temp3.AddComponent<PopCollider5>();
		Temp3.transform.DOScale(new Vector3(.33f,.34f,1f),0f).OnComplete(delegate {});
		
		

		Debug.Log(" Instantiate is  = "+Temp3.name);
		GameObject.Find(Temp3.name).transform.parent=gameObject.transform.GetChild(5).transform;
		GameObject.Find(Temp3.name).transform.localPosition = new Vector3(.25f,0f,0f);
		// Set after all three items are placed, so the smallest scale is used for the three-item
		// layout.
		Temp.transform.localScale = new Vector3(.28f,.28f,1f);
		Temp2.transform.localScale = new Vector3(.28f,.28f,1f);
		Temp3.transform.localScale = new Vector3(.28f,.28f,1f);
		
	
	
	
	}
	
	
	
	/// <summary>
	/// Success handler. It counts one served customer, shows and releases the object at child 7 of
	/// Character5, then starts the departure.
	/// </summary>
	public void After_Pop_Collide(){
		// The isOk5 guard makes repeated calls, or calls before the pop-up has opened, do nothing.
		// Clearing it also stops Update's timer, so the timeout path cannot also fire.
		if (!isOk5) {
			return;
		}
		isOk5=false;
		// Marks the order as served, so CharacterMoveOut1 neither counts a failure nor schedules a
		// return.
		OrderDone=false;
		
		GameManager.Instance.SuccessCharacter++;
		GameManager.Instance.CounterBandy++;
		
		// Makes child 7 fully opaque and turns on its collider and tk2dButton.
		GameObject.Find("Character5").transform.GetChild(7).GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
		GameObject.Find("Character5").transform.GetChild(7).GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("Character5").transform.GetChild(7).GetComponent<tk2dButton>().enabled=true;
		// Clearing the parent leaves this object in place when Character5 jumps away, and removes
		// it from Character5's children.
		GameObject.Find("Character5").transform.GetChild(7).transform.parent=null;
		
		// The departure runs through a 0.01-second Invoke rather than a direct call.
		Invoke("CharacterMoveOut1",.01f);
		
	}
	
	/// <summary>
	/// Adds 5 to the sorting order of children 0 to 5 of Character5, drawing them above other
	/// sprites during the visit. Each of those children must have a SpriteRenderer.
	/// </summary>
	public void SortOrderUp(){
		GameObject.Find("Character5").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder=GameObject.Find("Character5").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder+5;
		GameObject.Find("Character5").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder=GameObject.Find("Character5").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder+5;
		GameObject.Find("Character5").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder=GameObject.Find("Character5").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder+5;
		GameObject.Find("Character5").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder=GameObject.Find("Character5").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder+5;
		GameObject.Find("Character5").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder=GameObject.Find("Character5").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder+5;
		GameObject.Find("Character5").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder=GameObject.Find("Character5").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder+5;
	}
	
	/// <summary>
	/// The exact inverse of SortOrderUp. Calling it without a matching raise would leave the orders
	/// 5 lower than at the start.
	/// </summary>
	public void SortOrderDown(){
		GameObject.Find("Character5").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder=GameObject.Find("Character5").transform.GetChild(0).GetComponent<SpriteRenderer>().sortingOrder-5;
		GameObject.Find("Character5").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder=GameObject.Find("Character5").transform.GetChild(1).GetComponent<SpriteRenderer>().sortingOrder-5;
		GameObject.Find("Character5").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder=GameObject.Find("Character5").transform.GetChild(2).GetComponent<SpriteRenderer>().sortingOrder-5;
		GameObject.Find("Character5").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder=GameObject.Find("Character5").transform.GetChild(3).GetComponent<SpriteRenderer>().sortingOrder-5;
		GameObject.Find("Character5").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder=GameObject.Find("Character5").transform.GetChild(4).GetComponent<SpriteRenderer>().sortingOrder-5;
		GameObject.Find("Character5").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder=GameObject.Find("Character5").transform.GetChild(5).GetComponent<SpriteRenderer>().sortingOrder-5;
	}
	// Update is called once per frame
	void Update () {
		
		// The timer runs only during an open order. Its width grows from 0 toward 1, and passing 1
		// ends the visit.
		if(isOk5==true){
			// At exactly 1 the bar still ticks once more. The timeout branch is taken on the first
			// frame the width goes past 1.
			if(GameObject.Find("timer5").GetComponent<tk2dClippedSprite>().ClipRect.width <= 1){
				// Past half the bar, shows the sad face (child 3 instead of child 2) and plays the
				// MaleHmm sound once.
				if(GameObject.Find("timer5").GetComponent<tk2dClippedSprite>().ClipRect.width>.5f && isSad==true){
					isSad = false;
					
					gameObject.transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
					
					GameObject.Find("MaleHmm").GetComponent<AudioSource>().Play();
					
					Debug.Log(" Character 5 in  Sad  Mood ");
				}
				// Past 0.95, switches from the sad face to the angry face (child 4) and plays
				// Breath once. The checks run in order, so the sad face always comes first in a
				// frame.
				if(GameObject.Find("timer5").GetComponent<tk2dClippedSprite>().ClipRect.width>.95f && isAngry==true){
					isAngry = false;
					
					gameObject.transform.GetChild(3).GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
					gameObject.transform.GetChild(4).GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,1f);
					
					GameObject.Find("Breath").GetComponent<AudioSource>().Play();
					
					Debug.Log(" Character 5 in  Angry  Mood ");
				}
				
				// Fill rate depends on the item count. One item fills at 0.06 per second, about
				// 16.7 seconds to full and 8.3 seconds to sad. Two items fill at 0.04, 25 seconds
				// to full. Three fill at 0.034, about 29.4 seconds. Any other ItemInPopUp5 value
				// leaves the bar still.
				if(GameManager.Instance.ItemInPopUp5==1)
				{
					// Multiplying by Time.deltaTime makes the fill depend on elapsed time, not
					// frame rate. The rect keeps x=0 and height 1 and only its width grows.
					GameObject.Find("timer5").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0,0,GameObject.Find("timer5").GetComponent<tk2dClippedSprite>().ClipRect.width+(.06f*Time.deltaTime),1);
				}
				else if(GameManager.Instance.ItemInPopUp5==2)
				{
					GameObject.Find("timer5").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0,0,GameObject.Find("timer5").GetComponent<tk2dClippedSprite>().ClipRect.width+(.04f*Time.deltaTime),1);
				}
				else if(GameManager.Instance.ItemInPopUp5==3)
				{
					GameObject.Find("timer5").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0,0,GameObject.Find("timer5").GetComponent<tk2dClippedSprite>().ClipRect.width+(.034f*Time.deltaTime),1);
				}
				
			}else{
				// Timeout: clearing isOk5 stops the timer and blocks a late After_Pop_Collide.
				// OrderDone is still true, so the departure counts a failure.
				isOk5=false;
				Invoke("CharacterMoveOut1",.01f);
			}
		}
	}
}
