/*
 * Drives one timed cooking level. Start resets the shared GameManager state, sets the countdown
 * from SelectionNumber and applies the unlocks saved in PlayerPrefs; CloseBtn2 then closes the
 * how-to panel and starts the one-second SecondPlus chain. Button handlers clone burgers, coffee
 * and cold drinks, and the bake and burn methods move food items through timed stages by adding
 * patti_Drag1 and patti_Drag2 components, tinting sprites and tagging burnt items "waste". Each
 * frame Update checks the clock and CoinCounter and, guarded by mb, ends the level through Step20
 * (180 coins reached) or ReloadScene (time out). The shop pauses the clock through StopCoroutine1
 * and Time.timeScale, and UpgradeButton spends coins to unlock slots and items that are saved as
 * PlayerPrefs flags.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System;
using DG.Tweening;
using System.Collections.Generic;

public class Burger4 : MonoBehaviour {

	/// <summary>
	/// Holds the newest clone made by BurgerButton, CoffeeButton or CoffeeButton1. It is
	/// overwritten on every click and is only used to rename and retag the new clone and to strip
	/// its button.
	/// </summary>
	GameObject Temp=null;
	GameObject Temp2=null;
	/// <summary>
	/// CloseBtn2 activates one of these five objects, chosen by a pair of SelectionNumber values,
	/// and deactivates the other four.
	/// </summary>
	public GameObject Set1;
	public GameObject Set2;
	public GameObject Set3;
	public GameObject Set4;
	public GameObject Set5;


	//minute and second coins 
	public tk2dTextMesh CoinText;
	/// <summary>
	/// Countdown displays. SecondPlus writes raw values into them, and Update rewrites the objects
	/// named "minute" and "second" in two-digit form every frame.
	/// </summary>
	public tk2dTextMesh minute;
	public tk2dTextMesh second;
	/// <summary>
	/// Remaining minutes and seconds. Start sets them from SelectionNumber and SecondPlus counts
	/// them down. A negative m is the time-out signal that Update watches for.
	/// </summary>
	int m;
	int s;
	/// <summary>
	/// Generation number for the countdown. Each SecondPlus run captures it on entry and carries on
	/// only if it is unchanged, so incrementing it (as CloseShop does) retires any chain that is
	/// already waiting.
	/// </summary>
	int tickId;
	/// <summary>
	/// One-shot guard for ending the level. Update acts on time-out or on the 180-coin win only
	/// while this is true, and clears it so that Step20 or ReloadScene is scheduled only once.
	/// </summary>
	public bool mb=true;

	/// <summary>
	/// Shared burn token. Each burn coroutine stores its own slot code here (1 to 3 for patties, -1
	/// to -3 for kababs) right before it calls the matching Black method, and that method acts only
	/// when the code matches.
	/// </summary>
	int unix;

	public GameObject LevelPopUp;
	public tk2dTextMesh EarningText;
	public tk2dTextMesh SuccessText;
	public tk2dTextMesh FailedText;
	public tk2dTextMesh CounterBandy;

	public GameObject ShopPopUp;
	/// <summary>
	/// Shop selection flags. UpgradeButton tests them in the order plate, stove, burger, fish, veg,
	/// pizza, cold drink, coffee. Start clears all of them, so nothing is selected until a category
	/// button is pressed.
	/// </summary>
	public bool PannelPlate;
	public bool PannelStove;
	public bool PannelCoffee;
	public bool BurgerUnlock;
	public bool PizzaUnlock;
	public bool CoffeeUnlock;
	public bool ColddrinkUnlock;
	public bool FishUnlock;
	public bool VegUnlock;

	/// <summary>
	/// Customer objects. CharacterStop destroys their Character4MoveN components and deactivates
	/// all six when the level ends.
	/// </summary>
	public GameObject Character1;
	public GameObject Character2;
	public GameObject Character3;
	public GameObject Character4;
	public GameObject Character5;
	public GameObject Character6;

	public GameObject Diamond;
	public GameObject Coin;

	/// <summary>
	/// Price tags shown by the category buttons. The veg item uses CoinPrice rather than a tag of
	/// its own.
	/// </summary>
	public GameObject CoinPrice;
	public GameObject PizzaCoin;
	public GameObject BrugerCoin;
	public GameObject CoffeCoin;
	public GameObject PlateCoin;
	public GameObject FishCoin;
	public GameObject ColddrinkCoin;
	public GameObject StoveCoin;

	public GameObject LevelFail;
	public GameObject LevelCom;

	public int TCoins;

	/// <summary>
	/// Pause flag for the countdown. While it is true, a waiting SecondPlus run finishes without
	/// scheduling the next tick, so the chain stays stopped until CloseShop or NextButton starts a
	/// new one.
	/// </summary>
	public bool StopCoroutine1;

	bool kabab;


	/// <summary>
	/// Resets the per-level GameManager flags, hides the plate markers, picks the countdown length
	/// from SelectionNumber and restores every unlock and tutorial-arrow state saved in
	/// PlayerPrefs. The countdown does not start here; CloseBtn2 starts it when the how-to panel is
	/// closed.
	/// </summary>
	void Start () {
		// Asks Mediation for an interstitial at level start; SubSelection is the place that may
		// show one.
		Mediation.Instance.RequestInterstitial ();
		Debug.Log("name is" + GameObject.Find ("Burger11").GetComponent<SpriteRenderer> ().sprite.name );
		TCoins = 0;
		GameManager.Instance.CounterBandy = 0;

		// Time.timeScale is global and survives scene loads. Step20 and the three-star failure
		// freeze it through ForPause, so a reload through Reply would otherwise start with time
		// stopped.
		Time.timeScale = 1f;
		// Clears the countdown pause flag, which OpenBuy or ShopPopUpShow may have left set.
		StopCoroutine1 = false;

		Debug.Log ("2nd scene");

		GameManager.Instance.Burger = true;
		GameManager.Instance.StoveCollider1 = true;
		kabab = true;
		GameManager.Instance.PattiPicked = false;
		GameManager.Instance.KababDrag = false;
		GameManager.Instance.RotiPicked = false;
		GameManager.Instance.PizzaPicked = false;
		GameManager.Instance.KababPicked1 = false;
		GameManager.Instance.KababPicked12 = false;
		GameManager.Instance.KababPicked13 = false;

		GameManager.Instance.PattiPicked1 = false;
		GameManager.Instance.PattiPicked12 = false;
		GameManager.Instance.PattiPicked13 = false;

		GameManager.Instance.CoffeButton = true;
		// CoinCounter counts only the coins earned in this level (30 per CoinButton call). It
		// drives the win check and the star rating, while TotalCoins in PlayerPrefs is the saved
		// balance.
		GameManager.Instance.CoinCounter = 0;
		GameManager.Instance.SuccessCharacter = 0;
		GameManager.Instance.FailCharacter = 0;

		// The PlateNew flags start true, and BurgerButton serves only a slot whose flag is false.
		GameManager.Instance.PlateNew1 = true;
		GameManager.Instance.PlateNew2 = true;
		GameManager.Instance.PlateNew3 = true;


		// Allows one burger per plate slot; BurgerButton clears the flag of the slot it fills.
		GameManager.Instance.BurgerClick1 = true;
		GameManager.Instance.BurgerClick2 = true;
		GameManager.Instance.BurgerClick3 = true;

		// The burger and roti markers on the three plates start fully transparent. BurgerButton
		// reads the alpha of the roti markers and makes a burger marker opaque when it fills that
		// slot.
		GameObject.Find ("Burger11").GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("Burger22").GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("Burger33").GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 1f, 0f);

		GameObject.Find ("roti11").GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("roti22").GetComponent<SpriteRenderer>().color =new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("roti33").GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 1f, 0f);

		GameManager.Instance.ItemCollideCount1 = 0;
		GameManager.Instance.ItemCollideCount2 = 0;
		GameManager.Instance.ItemCollideCount3 = 0;
		GameManager.Instance.ItemCollideCount4 = 0;
		GameManager.Instance.ItemCollideCount5 = 0;
		GameManager.Instance.ItemCollideCount6 = 0;

		// Timer length per level: level 1 gives 1:30 and each later level adds 15 seconds, up to
		// 3:45 for level 10. The matching KnowHow panel grows to full size over 0.5 s. Any other
		// SelectionNumber leaves m and s at their default of 0 and opens no panel.
		if (GameManager.Instance.SelectionNumber == 1) {
			m = 1;
			s = 30;
			GameObject.Find ("KnowHow1").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
			});
		} else if (GameManager.Instance.SelectionNumber == 2) {
			m = 1;
			s = 45;
			GameObject.Find ("KnowHow2").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
			});
		} else if (GameManager.Instance.SelectionNumber == 3) {
			m = 2;
			s = 0;
			GameObject.Find ("KnowHow3").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
			});
		} else if (GameManager.Instance.SelectionNumber == 4) {
			m = 2;
			s = 15;
			GameObject.Find ("KnowHow4").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
			});
		} else if (GameManager.Instance.SelectionNumber == 5) {
			m = 2;
			s = 30;
			GameObject.Find ("KnowHow5").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
			});
		} else if (GameManager.Instance.SelectionNumber == 6) {
			m = 2;
			s = 45;
			GameObject.Find ("KnowHow6").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
			});
		} else if (GameManager.Instance.SelectionNumber == 7) {
			m = 3;
			s = 0;
			GameObject.Find ("KnowHow7").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
			});
		} else if (GameManager.Instance.SelectionNumber == 8) {
			m = 3;
			s = 15;
			GameObject.Find ("KnowHow8").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
			});
		} else if (GameManager.Instance.SelectionNumber == 9) {
			m = 3;
			s = 30;
			GameObject.Find ("KnowHow9").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
			});
		} else if (GameManager.Instance.SelectionNumber == 10) {
			m = 3;
			s = 45;
			GameObject.Find ("KnowHow10").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
			});



		}


		// Arms the one-shot end-of-level check in Update.
		mb = true;

		// These are raw values. From the next frame Update writes two-digit text to the objects
		// named minute and second, so 1 and 30 become "01" and "30".
		minute.text=m.ToString();
		second.text=s.ToString();

		PannelPlate = false;
		PannelStove = false;
		PannelCoffee = false;
		BurgerUnlock = false;
		PizzaUnlock = false;
		CoffeeUnlock = false;
		ColddrinkUnlock = false;
		FishUnlock = false;
		VegUnlock = false;


		GameObject.Find ("StoveParticle1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StoveParticle2").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("StoveParticle3").GetComponent<ParticleSystem> ().Play ();





		// Tutorial arrows: a saved flag of 1 means the hint has already been seen. Destroy removes
		// the Animator only at the end of the frame, so the GetComponent on the next line still
		// finds it and disables it at once.
		if (PlayerPrefs.GetInt ("ArrowBlack4") == 1) {

			Destroy (GameObject.Find ("ArrowBlack4").GetComponent<Animator> ());
			GameObject.Find ("ArrowBlack4").GetComponent<Animator> ().enabled=false;

		}

		if (PlayerPrefs.GetInt ("ArrowPlate4") == 1) {

			Destroy (GameObject.Find ("ArrowPlate4").GetComponent<Animator> ());
			GameObject.Find ("ArrowPlate4").GetComponent<Animator> ().enabled=false;
		}

		// This hint is hidden by making the sprite on "ArrowRoti" transparent, not by removing an
		// Animator.
		if (PlayerPrefs.GetInt ("ArrowRoti4") == 1) {

			GameObject.Find ("ArrowRoti").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		}


		if (PlayerPrefs.GetInt ("ArrowKbab4") == 1) {

			Destroy (GameObject.Find ("ArrowKbab4").GetComponent<Animator> ());
			GameObject.Find ("ArrowKbab4").GetComponent<Animator> ().enabled=false;
		}

		if (PlayerPrefs.GetInt ("ArrowCoffee4") == 1) {

			Destroy (GameObject.Find ("ArrowCoffee4").GetComponent<Animator> ());
			GameObject.Find ("ArrowCoffee4").GetComponent<Animator> ().enabled = false;
		}

		if (PlayerPrefs.GetInt ("ArrowPizza4") == 1) {

			Destroy (GameObject.Find ("ArrowPizza4").GetComponent<Animator> ());
			GameObject.Find ("ArrowPizza4").GetComponent<Animator> ().enabled = false;
		}

		if (PlayerPrefs.GetInt ("ArrowFish4") == 1) {

			Destroy (GameObject.Find ("ArrowFish4").GetComponent<Animator> ());
			GameObject.Find ("ArrowFish4").GetComponent<Animator> ().enabled = false;
		}

		if (PlayerPrefs.GetInt ("ArrowVeg4") == 1) {

			Destroy (GameObject.Find ("ArrowVeg4").GetComponent<Animator> ());
			GameObject.Find ("ArrowVeg4").GetComponent<Animator> ().enabled = false;
		}

		if (PlayerPrefs.GetInt ("ArrowKababP44") == 1) {

			Destroy (GameObject.Find ("ArrowKababP44").GetComponent<Animator> ());
			GameObject.Find ("ArrowKababP44").GetComponent<Animator> ().enabled = false;
		}

		if (PlayerPrefs.GetInt ("ArrowVegP44") == 1) {

			Destroy (GameObject.Find ("ArrowVegP44").GetComponent<Animator> ());
			GameObject.Find ("ArrowVegP44").GetComponent<Animator> ().enabled = false;
		}

		if (PlayerPrefs.GetInt ("ArrowFishP44") == 1) {

			Destroy (GameObject.Find ("ArrowFishP44").GetComponent<Animator> ());
			GameObject.Find ("ArrowFishP44").GetComponent<Animator> ().enabled = false;
		}

		if (PlayerPrefs.GetInt ("ArrowKbabS44") == 1) {

			Destroy (GameObject.Find ("ArrowKbabS44").GetComponent<Animator> ());
			GameObject.Find ("ArrowKbabS44").GetComponent<Animator> ().enabled = false;
		}

		if (PlayerPrefs.GetInt ("ArrowFishS44") == 1) {

			Destroy (GameObject.Find ("ArrowFishS44").GetComponent<Animator> ());
				GameObject.Find ("ArrowFishS44").GetComponent<Animator> ().enabled = false;
		}

		if (PlayerPrefs.GetInt ("ArrowVegS44") == 1) {

			Destroy (GameObject.Find ("ArrowVegS44").GetComponent<Animator> ());
			GameObject.Find ("ArrowVegS44").GetComponent<Animator> ().enabled = false;
		}

		if (PlayerPrefs.GetInt ("ArrowPizzaS44") == 1) {

			Destroy (GameObject.Find ("ArrowPizzaS44").GetComponent<Animator> ());
			GameObject.Find ("ArrowPizzaS44").GetComponent<Animator> ().enabled = false;
		}

		if (PlayerPrefs.GetInt ("ArrowColddrink4") == 1) {
			Destroy (GameObject.Find ("ArrowColddrink4").GetComponent<Animator> ());
			GameObject.Find ("ArrowColddrink4").GetComponent<Animator> ().enabled = false;
		}



		// Locked items (flag 0) show an opaque lock sprite. Unlocked items (flag 1) hide the lock,
		// disable its button and, through a deferred Invoke, become draggable.
		if (PlayerPrefs.GetInt ("kbaab4") == 0) {

			GameObject.Find ("lock8").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);

		}
		if (PlayerPrefs.GetInt ("kbaab4") == 1) {

			GameObject.Find ("lock8").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("lock8").GetComponent<tk2dButton> ().enabled = false;
			// Invoke runs Add_Drag_KababVeg on a later frame instead of inside Start.
			Invoke ("Add_Drag_KababVeg", 0.01f);

		}




		if (PlayerPrefs.GetInt ("Fish4") == 0) {

			GameObject.Find ("lock9").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);

		}
		if (PlayerPrefs.GetInt ("Fish4") == 1) {

			GameObject.Find ("lock9").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("lock9").GetComponent<tk2dButton> ().enabled = false;
			Invoke ("Add_Drag_KababFish", 0.01f);

		}

		// While Burger4 is 0, both the tk2dButton and the collider of the burger button are off,
		// so BurgerButton cannot be clicked until the shop unlocks it.
		if (PlayerPrefs.GetInt ("Burger4") == 0) {

			GameObject.Find ("Burger").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("Burger").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("lock5").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);

		}
		if (PlayerPrefs.GetInt ("Burger4") == 1) {

			GameObject.Find ("Burger").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("Burger").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("lock5").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("lock5").GetComponent<tk2dButton> ().enabled = false;

		}



		if (PlayerPrefs.GetInt ("pizza4") == 0) {

			GameObject.Find ("lock6").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);

		}
		if (PlayerPrefs.GetInt ("pizza4") == 1) {
			GameObject.Find ("lock6").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("lock6").GetComponent<tk2dButton> ().enabled = false;
			Invoke ("Add_Drag_Pizza", 0.01f);

		}


		// While coffee4 is 0, the machine's button and collider are off and the lock7 button is
		// enabled; flag 1 reverses all three and hides lock7.
		if (PlayerPrefs.GetInt ("coffee4") == 0) {

			GameObject.Find ("CoffeeOn").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("CoffeeOn").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("lock7").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("lock7").GetComponent<tk2dButton> ().enabled = true;

		}
		if (PlayerPrefs.GetInt ("coffee4") == 1) {

			GameObject.Find ("CoffeeOn").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("CoffeeOn").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("lock7").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("lock7").GetComponent<tk2dButton> ().enabled = false;

		}




		// The cold drink machine sprite and its children 0 and 2 are made opaque in both states.
		// The saved flag only decides whether CoffeeOn2 takes clicks, whether lock10 is hidden and
		// whether CoffeeButton1 will pour, through CoffeButton2.
		if (PlayerPrefs.GetInt ("Coffee4Lock1") == 0) {

			GameObject.Find ("colddrinkM").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("colddrinkM").transform.GetChild (0).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("colddrinkM").transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("CoffeeOn2").GetComponent<BoxCollider> ().enabled = false;
			 GameManager.Instance.CoffeButton2 = false;

		}
		if (PlayerPrefs.GetInt ("Coffee4Lock1") == 1) {


			GameObject.Find ("colddrinkM").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("colddrinkM").transform.GetChild (0).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("colddrinkM").transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("CoffeeOn2").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("lock10").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("lock10").GetComponent<tk2dButton> ().enabled = false;
			GameManager.Instance.CoffeButton2 = true;

		}




		// A bought extra plate hides its lock, enables the plate's collider and turns off the
		// lock's button. PlateNew2 was already set true above.
		if (PlayerPrefs.GetInt ("Plate4Lock2") == 1) {
		

			GameManager.Instance.PlateNew2 = true;
			GameObject.Find ("lock3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("PlateCollider2").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("lock3").GetComponent<tk2dButton> ().enabled = false;

		}
		if (PlayerPrefs.GetInt ("Plate4Lock3") == 1) {
			GameManager.Instance.PlateNew3 = true;
			GameObject.Find ("lock4").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("PlateCollider3").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("lock4").GetComponent<tk2dButton> ().enabled = false;


		}


		// A bought stove has its sprite made opaque, its collider enabled and its flame particle
		// replayed. Its lock is hidden with the lock's button off, and StoveCollider2 is set in
		// GameManager.
		if (PlayerPrefs.GetInt ("Stove4Lock2") == 1) {


			GameObject.Find ("stove2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("stove2").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("StoveParticle2").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("lock1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("lock1").GetComponent<tk2dButton> ().enabled = false;
			GameManager.Instance.StoveCollider2 = true;
			GameObject.Find ("lock1").GetComponent<tk2dButton> ().enabled = false;

		}
		// The same steps for the third stove, using lock2 and StoveCollider3.
		if (PlayerPrefs.GetInt ("Stove4Lock3") == 1) {

			GameObject.Find ("stove3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("stove3").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("StoveParticle3").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("lock2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("lock2").GetComponent<tk2dButton> ().enabled = false;

			GameManager.Instance.StoveCollider3 = true;

		}




	}




	/// <summary>
	/// Closes the how-to panel and starts play. The countdown, the kabab drag and the roti drag
	/// each start through Invoke on a later frame, and the plate hint arrow plays if it has not
	/// been seen. Levels come in pairs: 1–2 show Set2, 3–4 Set3, 5–6 Set4, 7–8 Set5 and 9–10 Set1.
	/// The KnowHow panel shrinks to zero over 0.5 s.
	/// </summary>
	private void CloseBtn2()
	{


		Invoke("SecondsStart",0.01f);
		Invoke("Add_Drag_Kabab",0.01f);
		Invoke("Add_Drag_Roti",0.01f);
		if (PlayerPrefs.GetInt ("ArrowPlate4") == 0) {
			GameObject.Find ("ArrowPlate4").GetComponent<Animator> ().enabled=true;
			GameObject.Find ("ArrowPlate4").GetComponent<Animator> ().Play("ArrowPlate4");
		}
		if (GameManager.Instance.SelectionNumber == 1) {
			GameObject.Find ("KnowHow1").transform.DOScale (new Vector3 (0f, 0f, 0f), 0.5f).OnComplete (() => {
			});
			Set2.SetActive (true);
			Set1.SetActive (false);
			Set3.SetActive (false);
			Set4.SetActive (false);
			Set5.SetActive (false);


		} else if (GameManager.Instance.SelectionNumber == 2) {
			GameObject.Find ("KnowHow2").transform.DOScale (new Vector3 (0f, 0f, 0f), 0.5f).OnComplete (() => {
			});
			Set2.SetActive (true);
			Set1.SetActive (false);
			Set3.SetActive (false);
			Set4.SetActive (false);
			Set5.SetActive (false);
		} else if (GameManager.Instance.SelectionNumber == 3) {
			GameObject.Find ("KnowHow3").transform.DOScale (new Vector3 (0f, 0f, 0f), 0.5f).OnComplete (() => {
			});
			Set2.SetActive (false);
			Set1.SetActive (false);
			Set3.SetActive (true);
			Set4.SetActive (false);
			Set5.SetActive (false);
		} else if (GameManager.Instance.SelectionNumber == 4) {
			GameObject.Find ("KnowHow4").transform.DOScale (new Vector3 (0f, 0f, 0f), 0.5f).OnComplete (() => {
			});
			Set2.SetActive (false);
			Set1.SetActive (false);
			Set3.SetActive (true);
			Set4.SetActive (false);
			Set5.SetActive (false);
		} else if (GameManager.Instance.SelectionNumber == 5) {
			GameObject.Find ("KnowHow5").transform.DOScale (new Vector3 (0f, 0f, 0f), 0.5f).OnComplete (() => {
			});
			Set2.SetActive (false);
			Set1.SetActive (false);
			Set3.SetActive (false);
			Set4.SetActive (true);
			Set5.SetActive (false);
		} else if (GameManager.Instance.SelectionNumber == 6) {
			GameObject.Find ("KnowHow6").transform.DOScale (new Vector3 (0f, 0f, 0f), 0.5f).OnComplete (() => {
			});
			Set2.SetActive (false);
			Set1.SetActive (false);
			Set3.SetActive (false);
			Set4.SetActive (true);
			Set5.SetActive (false);
		} else if (GameManager.Instance.SelectionNumber == 7) {
			GameObject.Find ("KnowHow7").transform.DOScale (new Vector3 (0f, 0f, 0f), 0.5f).OnComplete (() => {
			});
			Set2.SetActive (false);
			Set1.SetActive (false);
			Set3.SetActive (false);
			Set4.SetActive (false);
			Set5.SetActive (true);
		} else if (GameManager.Instance.SelectionNumber == 8) {
			GameObject.Find ("KnowHow8").transform.DOScale (new Vector3 (0f, 0f, 0f), 0.5f).OnComplete (() => {
			});
			Set2.SetActive (false);
			Set1.SetActive (false);
			Set3.SetActive (false);
			Set4.SetActive (false);
			Set5.SetActive (true);
		} else if (GameManager.Instance.SelectionNumber == 9) {
			GameObject.Find ("KnowHow9").transform.DOScale (new Vector3 (0f, 0f, 0f), 0.5f).OnComplete (() => {
			});
			Set2.SetActive (false);
			Set1.SetActive (true);
			Set3.SetActive (false);
			Set4.SetActive (false);
			Set5.SetActive (false);
		} else if (GameManager.Instance.SelectionNumber == 10) {
			GameObject.Find ("KnowHow10").transform.DOScale (new Vector3 (0f, 0f, 0f), 0.5f).OnComplete (() => {
			});
			Set2.SetActive (false);
			Set1.SetActive (true);
			Set3.SetActive (false);
			Set4.SetActive (false);
			Set5.SetActive (false);

		}

	}

	/// <summary>
	/// Leaves the level for a selection scene. The "ads" flag flips between 0 and 1 on each call,
	/// so an interstitial is shown on every second call. Because GetInt returns 0 for a missing
	/// key, the first call shows one.
	/// </summary>
	private void SubSelection()
	{

		if (PlayerPrefs.GetInt ("ads") == 0) {
			Mediation.Instance.ShowInterstitial ();
			PlayerPrefs.SetInt ("ads", 1);
		} else if (PlayerPrefs.GetInt ("ads") == 1) {

			PlayerPrefs.SetInt ("ads", 0);

		}



		// Levels 1 to 9 return to "R4Selection" and level 10 returns to "SelectionJ"; any other
		// SelectionNumber loads nothing.
		if (GameManager.Instance.SelectionNumber == 1) {
			Application.LoadLevel("R4Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 2) {
			Application.LoadLevel("R4Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 3) {
			Application.LoadLevel("R4Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 4) {
			Application.LoadLevel("R4Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 5) {
			Application.LoadLevel("R4Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 6) {
			Application.LoadLevel("R4Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 7) {
			Application.LoadLevel("R4Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 8) {
			Application.LoadLevel("R4Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 9) {
			Application.LoadLevel("R4Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 10) {
			Application.LoadLevel("SelectionJ");
			Debug.Log ("done");
		}


	}
	/// <summary>
	/// Pauses for the buy panel. StopCoroutine1 stops the countdown at its next tick. Time scale is
	/// set to 0 only after the 0.3 s grow tween completes, so the tween can finish first; with time
	/// frozen, a tween on scaled time would not advance.
	/// </summary>
	private void OpenBuy()
	{
		
		StopCoroutine1 = true;

		GameObject.Find ("Buy").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.3f).OnComplete (() => {
			ForPause();
		});

	}
	/// <summary>
	/// Freezes scaled time: Time.deltaTime becomes 0 and WaitForSeconds stops elapsing, so any
	/// pending SecondPlus tick waits as well.
	/// </summary>
	void ForPause()
	{
		Time.timeScale = 0f;
	}
	/// <summary>
	/// Resumes after the buy panel. Time scale returns to 1 before the shrink tween so the tween
	/// can run. Incrementing tickId retires the chain that OpenBuy stopped, or any chain still
	/// waiting, so the new SecondPlus is the only one that ticks.
	/// </summary>
	private void CloseShop()
	{
		Time.timeScale = 1f;
		StopCoroutine1=false;
		tickId++;
		StartCoroutine(SecondPlus());
		GameObject.Find ("Buy").transform.DOScale (new Vector3 (0f, 0f, 0f), 0.3f).OnComplete (() => {
		});
	}



	private void Home()
	{
		Application.LoadLevel("SelectionJ");
	}
	/// <summary>
	/// Goes from the level-end popup into the shop: hides LevelPopUp and opens the shop, which also
	/// pauses the countdown flag.
	/// </summary>
	void Shoping()
	{
		LevelPopUp.SetActive(false);
		ShopPopUpShow();


	}

	/// <summary>
	/// Closes the shop. It restores time, restarts the countdown with the current tickId and
	/// reapplies every unlock whose PlayerPrefs flag is now 1, so items bought in the shop become
	/// usable without a reload.
	/// </summary>
	void NextButton()
	{
		Time.timeScale = 1f;
		StopCoroutine1=false;
		StartCoroutine(SecondPlus());



		if (PlayerPrefs.GetInt ("Fish4") == 1) {

			GameObject.Find ("lock9").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("lock9").GetComponent<tk2dButton> ().enabled = false;
			Invoke ("Add_Drag_KababFish", 0.01f);

		}

		if (PlayerPrefs.GetInt ("kbaab4") == 1) {
			GameObject.Find ("lock8").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("lock8").GetComponent<tk2dButton> ().enabled = false;
			Invoke ("Add_Drag_KababVeg", 0.01f);

		}




		// Only the unlocked state is reapplied here; locked items keep whatever Start set.
		if (PlayerPrefs.GetInt ("Coffee4Lock1") == 1) {
			GameObject.Find ("colddrinkM").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("colddrinkM").transform.GetChild (0).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("colddrinkM").transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("lock10").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("CoffeeOn2").GetComponent<BoxCollider> ().enabled = true;
			GameManager.Instance.CoffeButton2 = true;

		}




		if (PlayerPrefs.GetInt ("Plate4Lock2") == 1) {
		

			GameManager.Instance.PlateNew2 = true;
			GameObject.Find ("lock3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("PlateCollider2").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("lock3").GetComponent<tk2dButton> ().enabled = false;

		}
		if (PlayerPrefs.GetInt ("Plate4Lock3") == 1) {
			GameManager.Instance.PlateNew3 = true;
			GameObject.Find ("lock4").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("PlateCollider3").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("lock4").GetComponent<tk2dButton> ().enabled = false;


		}


		if (PlayerPrefs.GetInt ("Stove4Lock2") == 1) {


			GameObject.Find ("stove2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("stove2").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("StoveParticle2").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("lock1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("lock1").GetComponent<tk2dButton> ().enabled = false;

		}
		if (PlayerPrefs.GetInt ("Stove4Lock3") == 1) {

			GameObject.Find ("stove3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("stove3").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("StoveParticle3").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("lock2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("lock2").GetComponent<tk2dButton> ().enabled = false;

		}



		if (PlayerPrefs.GetInt ("pizza4") == 1) {
			
			GameObject.Find ("lock6").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("lock6").GetComponent<tk2dButton> ().enabled = false;
			Invoke ("Add_Drag_Pizza", 0.01f);

		}




		if (PlayerPrefs.GetInt ("Burger4") == 1) {

			GameObject.Find ("Burger").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("Burger").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("lock5").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("lock5").GetComponent<tk2dButton> ().enabled = false;

		}

		if (PlayerPrefs.GetInt ("coffee4") == 1) {

			GameObject.Find ("CoffeeOn").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("CoffeeOn").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("lock7").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("lock7").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);

		}

		// Invoke runs on scaled time, which is back at 1, so the shop object is deactivated 1.5 s
		// later.
		Invoke ("ShopComplete", 1.5f);
	}

	void ShopComplete()
	{
		ShopPopUp.SetActive(false);
	}



	void Reply()
	{
		// Reloads "scene4", so Start runs again with a fresh countdown and restores time scale.
		Application.LoadLevel("scene4");

	}


	private void CloseBtn()
	{
		// Shrinks the "error" popup that UpgradeButton grows when it refuses a purchase.
		GameObject.Find ("error").transform.DOScale (new Vector3 (0f, 0f, 0f), 0.5f).OnComplete (() => {
		});
	}


	/// <summary>
	/// Serves a burger to the first plate slot, tried in order 1, 2, 3, whose BurgerClick flag is
	/// still true, whose PlateNew flag is false and whose roti marker is not fully opaque. The
	/// scene's "Burger" object is cloned at that slot's position and named Burger1 to Burger3, and
	/// the clone's tk2dButton is removed so the copy does not act as the button. If no slot
	/// qualifies, only the sound plays.
	/// </summary>
	public void BurgerButton()
	{
		// Cleared first; AddDragPatti sets it true again after the Invoke delay.
		GameManager.Instance.KababDrag = false;
		GameObject.Find ("BurgerSound").GetComponent<AudioSource> ().Play ();
		if (GameManager.Instance.BurgerClick1 == true && GameManager.Instance.PlateNew1 == false && GameObject.Find ("roti11").GetComponent<SpriteRenderer> ().color.a < 1f) {

			//INSTANTIATING BURGER
			Temp = Instantiate (GameObject.Find ("Burger"), new Vector3 (-1.84f , -1.83f, 0), Quaternion.identity);
			Temp.name = "Burger1";
			Debug.Log (" Instantiate Burger is = " + Temp.name);
			GameObject.Find ("Burger11").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			Destroy (Temp.GetComponent<tk2dButton> ());
			GameManager.Instance.BurgerClick1 = false;
			// AddDragPatti runs on a later frame through Invoke.
			Invoke("AddDragPatti",0.01f);
		}

		else if (GameManager.Instance.BurgerClick2 == true && GameManager.Instance.PlateNew2 == false && GameObject.Find ("roti22").GetComponent<SpriteRenderer> ().color.a < 1f) {
			Temp = Instantiate (GameObject.Find ("Burger"), new Vector3 (-2.95f , -1.85f, 0), Quaternion.identity);
			Temp.name = "Burger2";
			Debug.Log (" Instantiate Burger is = " + Temp.name);
			GameObject.Find ("Burger22").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			Destroy (Temp.GetComponent<tk2dButton> ());
			GameManager.Instance.BurgerClick2 = false;
			Invoke("AddDragPatti",0.01f);
		}

		else if (GameManager.Instance.BurgerClick3 == true && GameManager.Instance.PlateNew3 == false && GameObject.Find ("roti33").GetComponent<SpriteRenderer> ().color.a < 1f) {

			Temp = Instantiate (GameObject.Find ("Burger"), new Vector3 (-4.05f , -1.87f, 0), Quaternion.identity);
			Temp.name = "Burger3";
			Debug.Log (" Instantiate Burger is = " + Temp.name);
			GameObject.Find ("Burger33").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			Destroy (Temp.GetComponent<tk2dButton> ());
			GameManager.Instance.BurgerClick3 = false;
			Invoke("AddDragPatti",0.01f);
		}

	}
		

	public void CoffeeButton()
	{
		// Pours one cup at a time. CoffeButton gates the pour and is cleared here. A clone of
		// "Coffee" named and tagged "coffee1" is placed at the machine, the pour particle and
		// sound play, and 4 s later AddDragCoffee makes the cup draggable.
		if (GameManager.Instance.CoffeButton) {
			Temp = Instantiate (GameObject.Find ("Coffee"), new Vector3 (4.36f , 0.33f, 0), Quaternion.identity);
			Temp.name = "coffee1";
			Temp.tag = "coffee1";
			Debug.Log (" Instantiate Coffee is = " + Temp.name);

			Destroy (Temp.GetComponent<tk2dButton> ());
			GameObject.Find ("CoffeeParticle1").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("CoffeePouring").GetComponent<AudioSource> ().Play ();
			Invoke ("AddDragCoffee", 4f);
			GameManager.Instance.CoffeButton = false;
		}

	}

	public void CoffeeButton1()
	{

		// The same sequence for the cold drink machine, gated by CoffeButton2. It produces
		// "colddrink1", tagged "colddrink", and finishes through AddDragCoffee2 after 4 s.
		if (GameManager.Instance.CoffeButton2) {
			Temp = Instantiate (GameObject.Find ("colddrink"), new Vector3 (1.31f , -0.72f, 0), Quaternion.identity);
			Temp.name = "colddrink1";
			Temp.tag = "colddrink";
			Debug.Log (" Instantiate Colddrink is = " + Temp.name);
			Destroy (Temp.GetComponent<tk2dButton> ());
			GameObject.Find ("CoffeeParticle2").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("CoffeePouring").GetComponent<AudioSource> ().Play ();
			Invoke ("AddDragCoffee2", 4f);
			GameManager.Instance.CoffeButton2 = false;
		}


	}




	/// <summary>
	/// Ends the coffee pour. It stops the particle and the sound, makes child 1 of "coffee1" opaque
	/// to show the filled cup, then adds patti_Drag1 and enables the collider so the cup can be
	/// dragged.
	/// </summary>
	public void AddDragCoffee()
	{

		GameObject.Find ("CoffeeParticle1").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("coffee1").transform.GetChild (1).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
		GameObject.Find ("CoffeeParticle1").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("CoffeePouring").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("coffee1").AddComponent<patti_Drag1> ();
		GameObject.Find ("coffee1").GetComponent<BoxCollider> ().enabled = true;
	}




	/// <summary>
	/// Ends the cold drink pour in the same way, using child 0 of "colddrink1".
	/// </summary>
	public void AddDragCoffee2()
	{

		GameObject.Find ("CoffeeParticle2").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("CoffeePouring").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("colddrink1").transform.GetChild (0).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
		GameObject.Find ("colddrink1").AddComponent<patti_Drag1> ();
		GameObject.Find ("colddrink1").GetComponent<BoxCollider> ().enabled = true;
	}



	/// <summary>
	/// Makes the object named "patti" draggable and sets the PattiDrag and KababDrag flags. The
	/// component is added only when absent, so repeated burger clicks, each of which invokes this
	/// method, do not stack patti_Drag1 components.
	/// </summary>
	public void AddDragPatti()
	{
		GameManager.Instance.PattiDrag = true;
		GameManager.Instance.KababDrag = true;
		if (GameObject.Find ("patti").GetComponent<patti_Drag1> ()) {


			Debug.Log (" Patti py Drag Already lga hua hai ");

		} else {

			GameObject.Find ("patti").AddComponent<patti_Drag1> ();
			GameObject.Find ("patti").GetComponent<BoxCollider> ().enabled = true;
			Debug.Log (" Patti py Single Drag added ");
		}
	}

	/// <summary>
	/// Starts the timeline for patty slot 1: Patti_Baked1 marks it cooked after 4 s, and
	/// PattiBothering burns it 4 s after that unless it no longer exists, so it is cooked at 4 s
	/// and burnt at 8 s.
	/// </summary>
	public void After_Patti_Drag1()
	{

		Invoke ("Patti_Baked1", 4f);

	}

	/// <summary>
	/// Cooked stage. Tints "patti1" to 40% grey, adds patti_Drag2 so it can be picked up again,
	/// enables its collider, starts the burn timer and plays the oven sound.
	/// </summary>
	public void Patti_Baked1()
	{
		GameObject.Find ("patti1").GetComponent<SpriteRenderer> ().color = new Color (0.4f, 0.4f, 0.4f, 1f);
		GameObject.Find ("patti1").AddComponent<patti_Drag2> ();
		GameObject.Find ("patti1").GetComponent<BoxCollider> ().enabled = true;
		StartCoroutine (PattiBothering ());

		GameObject.Find ("OvenSound").GetComponent<AudioSource> ().Play ();

	}

	/// <summary>
	/// After 4 s it stamps unix with slot code 1 and calls Patti_Black1. Because the stamp happens
	/// right before the call, the check there passes on this path.
	/// </summary>
	IEnumerator PattiBothering()
	{
		yield return new WaitForSeconds (4f);
		unix = 1;
		Patti_Black1 ();
	}

	/// <summary>
	/// Burnt stage. If "patti1" still exists it is tinted almost black (5% grey), retagged "waste"
	/// and the second oven sound plays. If it is gone, only a log line results.
	/// </summary>
	public void Patti_Black1()
	{
		if (unix == 1) {
			if (GameObject.Find ("patti1")) {
				Debug.Log (" Patti 1 exist ");

				GameObject.Find ("patti1").GetComponent<SpriteRenderer> ().color = new Color (0.05f, 0.05f, 0.05f, 1f);
				GameObject.Find ("patti1").tag = "waste";
				GameObject.Find ("OvenSound2").GetComponent<AudioSource> ().Play ();
			}

			else {
				Debug.Log (" Patti 1 does NOT  exist ");
			}
		}

	}



	/// <summary>
	/// Slot 2 timeline for "patti12", with the same 4 s bake and 4 s burn.
	/// </summary>
	public void After_Patti_Drag2()
	{

		Invoke ("Patti_Baked2", 4f);

	}

	/// <summary>
	/// Cooked stage for "patti12", with the same steps as Patti_Baked1 and the burn timer
	/// PattiBothering2.
	/// </summary>
	public void Patti_Baked2()
	{
		GameObject.Find ("patti12").GetComponent<SpriteRenderer> ().color = new Color (0.4f, 0.4f, 0.4f, 1f);
		GameObject.Find ("patti12").AddComponent<patti_Drag2> ();
		GameObject.Find ("patti12").GetComponent<BoxCollider> ().enabled = true;
		StartCoroutine (PattiBothering2 ());

		GameObject.Find ("OvenSound").GetComponent<AudioSource> ().Play ();

	}

	/// <summary>
	/// Stamps slot code 2 after 4 s, then burns.
	/// </summary>
	IEnumerator PattiBothering2()
	{
		yield return new WaitForSeconds (4f);
		unix = 2;
		Patti_Black2 ();
	}

	/// <summary>
	/// The same as Patti_Black1 for "patti12", and it also plays the "smoke4" particle.
	/// </summary>
	public void Patti_Black2()
	{
		if (unix == 2) {

			if ( GameObject.Find ("patti12")) {
				Debug.Log (" Patti 2 exist ");

				GameObject.Find ("patti12").GetComponent<SpriteRenderer> ().color = new Color (0.05f, 0.05f, 0.05f, 1f);
				GameObject.Find ("patti12").tag = "waste";
				GameObject.Find ("smoke4").GetComponent<ParticleSystem> ().Play ();
				GameObject.Find ("OvenSound2").GetComponent<AudioSource> ().Play ();
			}

			else {
				Debug.Log (" Patti 2 does NOT  exist ");
			}
		}

	}

	/// <summary>
	/// Slot 3 timeline for "patti13".
	/// </summary>
	public void After_Patti_Drag3()
	{

		Invoke ("Patti_Baked3", 4f);

	}

	/// <summary>
	/// Cooked stage for "patti13"; the burn timer is PattiBothering3.
	/// </summary>
	public void Patti_Baked3()
	{
		GameObject.Find ("patti13").GetComponent<SpriteRenderer> ().color = new Color (0.4f, 0.4f, 0.4f, 1f);
		GameObject.Find ("patti13").AddComponent<patti_Drag2> ();
		GameObject.Find ("patti13").GetComponent<BoxCollider> ().enabled = true;
		StartCoroutine (PattiBothering3 ());
		GameObject.Find ("OvenSound").GetComponent<AudioSource> ().Play ();

	}

	/// <summary>
	/// Stamps slot code 3 after 4 s, then burns.
	/// </summary>
	IEnumerator PattiBothering3()
	{
		yield return new WaitForSeconds (4f);
		unix = 3;
		Patti_Black3 ();
	}

	/// <summary>
	/// Burnt stage for "patti13", with the smoke particle and the second oven sound.
	/// </summary>
	public void Patti_Black3()
	{
		if (unix == 3) {
			if ( GameObject.Find ("patti13")) {
				Debug.Log (" Patti 3 exist ");

				GameObject.Find ("patti13").GetComponent<SpriteRenderer> ().color = new Color (0.05f, 0.05f, 0.05f, 1f);
				GameObject.Find ("patti13").tag = "waste";
				GameObject.Find ("smoke4").GetComponent<ParticleSystem> ().Play ();
				GameObject.Find ("OvenSound2").GetComponent<AudioSource> ().Play ();
			}

			else {
				Debug.Log (" Patti 3 does NOT  exist ");
			}
		}

	}




	/// <summary>
	/// Makes "kabab" draggable and sets the PattiDrag and KababDrag flags. It is invoked from
	/// CloseBtn2 and, unlike the fish and veg versions, adds patti_Drag1 without checking for an
	/// existing one.
	/// </summary>
	public void Add_Drag_Kabab()
	{
		
		GameManager.Instance.PattiDrag = true;
		GameManager.Instance.KababDrag = true;
		GameObject.Find ("kabab").AddComponent<patti_Drag1> ();
		
		GameObject.Find ("kabab").GetComponent<BoxCollider> ().enabled = true;

	}

	/// <summary>
	/// Adds patti_Drag1 only when absent, because it can be invoked from Start, NextButton and
	/// UpgradeButton during one level.
	/// </summary>
	public void Add_Drag_KababFish()
	{

		GameManager.Instance.PattiDrag = true;
		GameManager.Instance.KababDrag = true;
		if (GameObject.Find ("kababFish").GetComponent<patti_Drag1> () == null) {
			GameObject.Find ("kababFish").AddComponent<patti_Drag1> ();
		}

		GameObject.Find ("kababFish").GetComponent<BoxCollider> ().enabled = true;

	}

	/// <summary>
	/// The same as the fish version for "kababVeg".
	/// </summary>
	public void Add_Drag_KababVeg()
	{

		GameManager.Instance.PattiDrag = true;
		GameManager.Instance.KababDrag = true;
		if (GameObject.Find ("kababVeg").GetComponent<patti_Drag1> () == null) {
			GameObject.Find ("kababVeg").AddComponent<patti_Drag1> ();
		}

		GameObject.Find ("kababVeg").GetComponent<BoxCollider> ().enabled = true;

	}

	/// <summary>
	/// Schedules Kabab_Baked1 after 4 s; Kabab_Black1 follows 4 s after that.
	/// </summary>
	public void After_Kabab_Drag1()
	{
	
		Invoke ("Kabab_Baked1",4f);

	}

	/// <summary>
	/// Cooked stage for "kabab1". The cooked sprite is chosen by the current sprite's name and
	/// loaded from Resources under Restaurent1: fish1s becomes fish2s, kabaab1s becomes kabaab2s,
	/// and any other sprite becomes kebab-1. Then come the oven sound, patti_Drag2, the collider
	/// and the burn timer, as for patties.
	/// </summary>
	public void Kabab_Baked1()
	{
		if (GameObject.Find ("kabab1").GetComponent<SpriteRenderer> ().sprite.name == "fish1s") {
			GameObject.Find ("kabab1").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Restaurent1/fish2s");
		} else if(GameObject.Find ("kabab1").GetComponent<SpriteRenderer> ().sprite.name == "kabaab1s") {
			GameObject.Find ("kabab1").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Restaurent1/kabaab2s");
		}
		else 
		{
			Debug.Log ("Arha hy yshsn bhi");
			GameObject.Find ("kabab1").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Restaurent1/kebab-1");
		}


		GameObject.Find ("OvenSound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("kabab1").AddComponent<patti_Drag2> ();
		GameObject.Find ("kabab1").GetComponent<BoxCollider> ().enabled = true;
		StartCoroutine (KbabBothering());
	}



	/// <summary>
	/// Waits 4 s, then stamps -1 and burns. Negative codes keep the kabab slots apart from the
	/// patty slots in the shared unix field.
	/// </summary>
	IEnumerator KbabBothering()
	{
		yield return new WaitForSeconds (4f);
		unix = -1;
		Kabab_Black1 ();
	}

	/// <summary>
	/// Burnt stage for "kabab1": tinted to 50% grey rather than near black and tagged "waste", and
	/// the black-item hint arrow plays if its flag is 0. The cooked sprite name then shows which
	/// variant burnt, and that variant's P44 hint arrow is hidden if its flag is 0.
	/// </summary>
	public void Kabab_Black1()
	{
		if (unix == -1) {
			if ( GameObject.Find ("kabab1")) {
				Debug.Log (" kabab 1 exist ");

				GameObject.Find ("kabab1").GetComponent<SpriteRenderer> ().color = new Color (0.5f, 0.5f, 0.5f, 1f);
				GameObject.Find ("kabab1").tag = "waste";




				if (PlayerPrefs.GetInt ("ArrowBlack4") == 0) {
					GameObject.Find ("ArrowBlack4").GetComponent<Animator> ().Play("ArrowBlack4");
					GameObject.Find ("ArrowBlack4").GetComponent<Animator> ().enabled=true;

				}
				if (GameObject.Find ("kabab1").GetComponent<SpriteRenderer> ().sprite.name == "fish2s") {
					if (PlayerPrefs.GetInt ("ArrowFishP44") == 0) {
						GameObject.Find ("ArrowFishP44").GetComponent<Animator> ().enabled=false;
						GameObject.Find ("ArrowFishP44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);

					}
				} else if (GameObject.Find ("kabab1").GetComponent<SpriteRenderer> ().sprite.name == "kabaab2s") {
					if (PlayerPrefs.GetInt ("ArrowVegP44") == 0) {
						GameObject.Find ("ArrowVegP44").GetComponent<Animator> ().enabled=false;
							GameObject.Find ("ArrowVegP44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);

					}
				} else {

					if (PlayerPrefs.GetInt ("ArrowKababP44") == 0) {
						GameObject.Find ("ArrowKababP44").GetComponent<Animator> ().enabled=false;
						GameObject.Find ("ArrowKababP44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);

					}
				}
									
				GameObject.Find ("OvenSound2").GetComponent<AudioSource> ().Play ();
			}

			else {
				Debug.Log (" kabab 1 does NOT  exist ");
			}
		}

	}




	/// <summary>
	/// Slot 2 kabab timeline for "kabab12".
	/// </summary>
	public void After_Kabab_Drag2()
	{
		Invoke ("Kabab_Baked2",4f);
	}

	/// <summary>
	/// Cooked stage for "kabab12", using the same sprite mapping as Kabab_Baked1.
	/// </summary>
	public void Kabab_Baked2()
	{
		if (GameObject.Find ("kabab12").GetComponent<SpriteRenderer> ().sprite.name == "fish1s") {
			GameObject.Find ("kabab12").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Restaurent1/fish2s");
		} else if(GameObject.Find ("kabab12").GetComponent<SpriteRenderer> ().sprite.name == "kabaab1s") {
			GameObject.Find ("kabab12").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Restaurent1/kabaab2s");
		}
		else 
		{
			Debug.Log ("Arha hy yshsn bhi");
			GameObject.Find ("kabab12").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Restaurent1/kebab-1");
		}

		GameObject.Find ("kabab12").AddComponent<patti_Drag2> ();
		GameObject.Find ("kabab12").GetComponent<BoxCollider> ().enabled = true;
		StartCoroutine (KbabBothering2());

		GameObject.Find ("OvenSound").GetComponent<AudioSource> ().Play ();
	}







	/// <summary>
	/// Stamps -2 after 4 s, then burns.
	/// </summary>
	IEnumerator KbabBothering2()
	{
		yield return new WaitForSeconds (4f);
		unix = -2;
		Kabab_Black2	 ();
	}

	/// <summary>
	/// Burnt stage for "kabab12", following the same rules as Kabab_Black1.
	/// </summary>
	public void Kabab_Black2()
	{
		if (unix == -2) {
			if ( GameObject.Find ("kabab12")) {
				Debug.Log (" kabab 12 exist ");

				GameObject.Find ("kabab12").GetComponent<SpriteRenderer> ().color = new Color (0.5f, 0.5f, 0.5f, 1f);
				GameObject.Find ("kabab12").tag = "waste";
				if (PlayerPrefs.GetInt ("ArrowBlack4") == 0) {
					GameObject.Find ("ArrowBlack4").GetComponent<Animator> ().Play ("ArrowBlack4");
					GameObject.Find ("ArrowBlack4").GetComponent<Animator> ().enabled=true;
				}
				if (GameObject.Find ("kabab12").GetComponent<SpriteRenderer> ().sprite.name == "fish2s") {
					if (PlayerPrefs.GetInt ("ArrowFishP44") == 0) {
						GameObject.Find ("ArrowFishP44").GetComponent<Animator> ().enabled=false;
						GameObject.Find ("ArrowFishP44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);

					}
				} else if (GameObject.Find ("kabab12").GetComponent<SpriteRenderer> ().sprite.name == "kabaab2s") {
					if (PlayerPrefs.GetInt ("ArrowVegP44") == 0) {
						GameObject.Find ("ArrowVegP44").GetComponent<Animator> ().enabled=false;
						GameObject.Find ("ArrowVegP44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);

					}
				} else {

					if (PlayerPrefs.GetInt ("ArrowKababP44") == 0) {
						GameObject.Find ("ArrowKababP44").GetComponent<Animator> ().enabled=false;
						GameObject.Find ("ArrowKababP44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);


					}
				}
				GameObject.Find ("OvenSound2").GetComponent<AudioSource> ().Play ();
			}

			else {
				Debug.Log (" kabab 12 does NOT  exist ");
			}
		}

	}
		


	/// <summary>
	/// Slot 3 kabab timeline for "kabab13".
	/// </summary>
	public void After_Kabab_Drag3()
	{
		
		Invoke ("Kabab_Baked3",4f);
	}

	/// <summary>
	/// Cooked stage for "kabab13", using the same sprite mapping.
	/// </summary>
	public void Kabab_Baked3()
	{
		if (GameObject.Find ("kabab13").GetComponent<SpriteRenderer> ().sprite.name == "fish1s") {
			GameObject.Find ("kabab13").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Restaurent1/fish2s");
		} else if(GameObject.Find ("kabab13").GetComponent<SpriteRenderer> ().sprite.name == "kabaab1s") {
			GameObject.Find ("kabab13").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Restaurent1/kabaab2s");
		}
		else 
		{
			Debug.Log ("Arha hy yshsn bhi");
			GameObject.Find ("kabab13").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Restaurent1/kebab-1");
		}

		GameObject.Find ("kabab13").AddComponent<patti_Drag2> ();
		GameObject.Find ("kabab13").GetComponent<BoxCollider> ().enabled = true;
		StartCoroutine (KbabBothering3());
		GameObject.Find ("OvenSound").GetComponent<AudioSource> ().Play ();

	}

	/// <summary>
	/// Stamps -3 after 4 s, then burns.
	/// </summary>
	IEnumerator KbabBothering3()
	{
		yield return new WaitForSeconds (4f);
		unix = -3;
		Kabab_Black3 ();
	}

	/// <summary>
	/// Burnt stage for "kabab13", following the same rules as Kabab_Black1.
	/// </summary>
	public void Kabab_Black3()
	{
		if (unix == -3) {
			if ( GameObject.Find ("kabab13")) {
				Debug.Log (" kabab 13 exist ");

				GameObject.Find ("kabab13").GetComponent<SpriteRenderer> ().color = new Color (0.5f, 0.5f, 0.5f, 1f);
				GameObject.Find ("kabab13").tag = "waste";
				if (PlayerPrefs.GetInt ("ArrowBlack4") == 0) {
					GameObject.Find ("ArrowBlack4").GetComponent<Animator> ().Play ("ArrowBlack4");
					GameObject.Find ("ArrowBlack4").GetComponent<Animator> ().enabled=true;
				}
				if (GameObject.Find ("kabab13").GetComponent<SpriteRenderer> ().sprite.name == "fish2s") {
					if (PlayerPrefs.GetInt ("ArrowFishP44") == 0) {
						GameObject.Find ("ArrowFishP44").GetComponent<Animator> ().enabled=false;
						GameObject.Find ("ArrowFishP44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);

					}
				} else if (GameObject.Find ("kabab13").GetComponent<SpriteRenderer> ().sprite.name == "kabaab2s") {
					if (PlayerPrefs.GetInt ("ArrowVegP44") == 0) {
						GameObject.Find ("ArrowVegP44").GetComponent<Animator> ().enabled=false;
						GameObject.Find ("ArrowVegP44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);

					}
				} else {

					if (PlayerPrefs.GetInt ("ArrowKababP44") == 0) {
						GameObject.Find ("ArrowKababP44").GetComponent<Animator> ().enabled=false;
						GameObject.Find ("ArrowKababP44").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					}
				}
				GameObject.Find ("OvenSound2").GetComponent<AudioSource> ().Play ();
			}

			else {
				Debug.Log (" kabab 13 does NOT  exist ");
			}
		}

	}


	/// <summary>
	/// Makes "roti" draggable and sets RotiDrag; it is invoked from CloseBtn2. Roti has no burn
	/// timer; Roti_Black1 darkens it only when called.
	/// </summary>
	public void Add_Drag_Roti()
	{
		
		GameManager.Instance.RotiDrag = true;
		GameObject.Find ("roti").AddComponent<patti_Drag1> ();
		GameObject.Find ("roti").GetComponent<BoxCollider> ().enabled = true;

	}

	/// <summary>
	/// Roti is ready after 0.1 s instead of 4 s.
	/// </summary>
	public void After_Roti_Drag1()
	{

		Invoke ("Roti_Baked1",0.1f);

	}

	/// <summary>
	/// Adds patti_Drag2 to "roti1" and enables its collider, with no tint or sound.
	/// </summary>
	public void Roti_Baked1()
	{

		GameObject.Find ("roti1").AddComponent<patti_Drag2> ();
		GameObject.Find ("roti1").GetComponent<BoxCollider> ().enabled = true;


	}

	/// <summary>
	/// Darkens "roti1" and tags it "waste" only if it exists and RotiPicked is false.
	/// </summary>
	public void Roti_Black1()
	{
		if (GameObject.Find ("roti1")) {
			Debug.Log (" roti 1 exist ");
			if (GameManager.Instance.RotiPicked == false) {
				GameObject.Find ("roti1").GetComponent<SpriteRenderer> ().color = new Color (0.05f, 0.05f, 0.05f, 1f);
				GameObject.Find ("roti1").tag = "waste";
			}
		} else {
			Debug.Log (" roti 1 does NOT  exist ");
		}

	}



	/// <summary>
	/// Targets the same "roti" object as Add_Drag_Roti.
	/// </summary>
	public void Add_Drag_Roti2()
	{
		GameManager.Instance.RotiDrag = true;
		GameObject.Find ("roti").AddComponent<patti_Drag1> ();
		GameObject.Find ("roti").GetComponent<BoxCollider> ().enabled = true;

	}

	public void After_Roti_Drag12()
	{

		Invoke ("Roti_Baked12",0.1f);

	}

	/// <summary>
	/// Adds patti_Drag2 to "roti2" and enables its collider.
	/// </summary>
	public void Roti_Baked12()
	{

		GameObject.Find ("roti2").AddComponent<patti_Drag2> ();
		GameObject.Find ("roti2").GetComponent<BoxCollider> ().enabled = true;


	}



	/// <summary>
	/// Targets "roti3", which Roti_Baked13 also uses.
	/// </summary>
	public void Add_Drag_Roti3()
	{
		
		GameManager.Instance.RotiDrag = true;
		GameObject.Find ("roti3").AddComponent<patti_Drag1> ();
		GameObject.Find ("roti3").GetComponent<BoxCollider> ().enabled = true;

	}

	public void After_Roti_Drag13()
	{

		Invoke ("Roti_Baked13",0.1f);

	}

	public void Roti_Baked13()
	{

		GameObject.Find ("roti3").AddComponent<patti_Drag2> ();
		GameObject.Find ("roti3").GetComponent<BoxCollider> ().enabled = true;


	}







	/// <summary>
	/// Adds patti_Drag1 only when absent, because Start, NextButton and UpgradeButton can each
	/// invoke this method.
	/// </summary>
	public void Add_Drag_Pizza()
	{
		
		GameManager.Instance.PizzaDrag = true;
		if (GameObject.Find ("pizza").GetComponent<patti_Drag1> () == null) {
			GameObject.Find ("pizza").AddComponent<patti_Drag1> ();
		}
		GameObject.Find ("pizza").GetComponent<BoxCollider> ().enabled = true;

	}

	/// <summary>
	/// The pizza bakes for 2 s.
	/// </summary>
	public void After_Pizza_Drag1()
	{

		Invoke ("Pizza_Baked1",2f);

	}

	/// <summary>
	/// Cooked stage for "pizza1": made fully opaque and given patti_Drag2, a collider and the oven
	/// sound. The oven art switches to the open door by hiding the light and closed-door sprites
	/// and showing the open-door sprite. The serve hint arrow plays if ArrowPizzaS44 is 0. No burn
	/// timer is started.
	/// </summary>
	public void Pizza_Baked1()
	{

		GameObject.Find ("pizza1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
		GameObject.Find ("pizza1").AddComponent<patti_Drag2> ();
		GameObject.Find ("pizza1").GetComponent<BoxCollider> ().enabled = true;

		GameObject.Find ("OvenSound").GetComponent<AudioSource> ().Play ();

		// Oven Door
		GameObject.Find ("oven-light").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
		GameObject.Find ("oven-open-door").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
		GameObject.Find ("oven-door").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);

		if(PlayerPrefs.GetInt ("ArrowPizzaS44") == 0) {

			GameObject.Find ("ArrowPizzaS44").GetComponent<Animator> ().enabled=true;
			GameObject.Find ("ArrowPizzaS44").GetComponent<Animator> ().Play ("ArrowPizzaS44");

		}

	}


	/// <summary>
	/// Darkens "pizza1" and tags it "waste" only if it exists and PizzaPicked is false.
	/// </summary>
	public void Pizza_Black1()
	{
		if (GameObject.Find ("pizza1")) {
			Debug.Log (" pizza 1 exist ");

			if (GameManager.Instance.PizzaPicked == false) {
				GameObject.Find ("pizza1").GetComponent<SpriteRenderer> ().color = new Color (0.05f, 0.05f, 0.05f, 1f);
				GameObject.Find ("pizza1").tag = "waste";
			}
		} else {
			Debug.Log (" pizza 1 does NOT  exist ");
		}

	}













	/// <summary>
	/// Collects the coin object named "coin"+num; for example num 2 uses "coin2" and the particle
	/// "CoinP2". The collider and button are turned off first so each coin is counted once. Adds 30
	/// both to CoinCounter for this level and to the saved TotalCoins.
	/// </summary>
	public void CoinButton(int num)
	{
		GameObject.Find("coin" + num).GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("coin" + num).GetComponent<tk2dButton>().enabled = false;
		GameObject.Find ("coin" + num).transform.DOScale (new Vector3 (0f, 0f, 0f), 0.5f).OnComplete (() => {
		});
		GameManager.Instance.CoinCounter = GameManager.Instance.CoinCounter + 30;
		GameObject.Find ("CoinP"+ num).GetComponent<ParticleSystem>().Play();

		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 30);
		Debug.Log ("PlayerPref coins wala = " + PlayerPrefs.GetInt ("TotalCoins"));
		// Update rewrites CoinText from TotalCoins every frame, so this level-only value shows
		// only until the next Update.
		GameObject.Find ("CoinText").GetComponent<tk2dTextMesh> ().text = GameManager.Instance.CoinCounter.ToString();
	}

	/// <summary>
	/// Time-out ending. Shows the fail view and the level popup, moves Diamond and Coin under it,
	/// fills the three counters and stops the customers. Stars are set only at 90 coins or more: at
	/// 30 per coin, 90 or 120 give one star, 150 two and 180 three. Each of those cases also calls
	/// UnlockLevel, and only the three-star case pauses time. Below 90 the stars are left as they
	/// are and no level unlocks.
	/// </summary>
	public void ReloadScene ()
	{
		Debug.Log (" Reload Scene .... Failure ");
		LevelFail.SetActive(true);
		LevelPopUp.SetActive(true);
		Diamond.transform.transform.parent=GameObject.Find("LevelPopUp").transform;
		Diamond.transform.transform.localPosition=new Vector2(2.58f,2.24f);
		Coin.transform.transform.parent=GameObject.Find("LevelPopUp").transform;
		Coin.transform.transform.localPosition=new Vector2(-4.44f,2.24f);
		EarningText.text = GameManager.Instance.CoinCounter.ToString();
		SuccessText.text = GameManager.Instance.SuccessCharacter.ToString();
		FailedText.text = GameManager.Instance.FailCharacter.ToString();
		CharacterStop();
		// Each bar's clip width grows by TotalCoins / 30, using integer division, times this
		// frame's deltaTime; for example 95 coins gives 3 × deltaTime. This happens once per
		// ending, not every frame.
		GameObject.Find("CoinBar2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("CoinBar2").GetComponent<tk2dClippedSprite>().ClipRect.width + (PlayerPrefs.GetInt ("TotalCoins") / 30) * Time.deltaTime, 1);
		GameObject.Find("DiamondBar").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("DiamondBar").GetComponent<tk2dClippedSprite>().ClipRect.width + (PlayerPrefs.GetInt ("TotalCoins") / 30) * Time.deltaTime, 1);

		if (GameManager.Instance.CoinCounter >= 90 && GameManager.Instance.CoinCounter <= 120) {

			GameObject.Find ("GoldStar1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("GoldStar2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("GoldStar3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			UnlockLevel ();
			Debug.Log ("1s");

		} else if (GameManager.Instance.CoinCounter > 120 && GameManager.Instance.CoinCounter <= 150) {

			GameObject.Find ("GoldStar1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("GoldStar2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("GoldStar3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			UnlockLevel ();
			Debug.Log ("2s");

		} else if (GameManager.Instance.CoinCounter > 150 && GameManager.Instance.CoinCounter <= 180) {

			GameObject.Find ("GoldStar1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("GoldStar2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("GoldStar3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			UnlockLevel ();
			Debug.Log ("3s");

			ForPause ();
		}

	}

	/// <summary>
	/// Win ending, reached from Update when CoinCounter is at least 180 before time runs out. The
	/// popup setup matches ReloadScene, but UnlockLevel is called for any coin count and time is
	/// always paused at the end.
	/// </summary>
	public void Step20 ()
	{
		Debug.Log (" Level Succeeded  ");
		LevelPopUp.SetActive(true);
		LevelCom.SetActive(true);
		Diamond.transform.transform.parent=GameObject.Find("LevelPopUp").transform;
		Diamond.transform.transform.localPosition=new Vector2(2.58f,2.24f);
		Coin.transform.transform.parent=GameObject.Find("LevelPopUp").transform;
		Coin.transform.transform.localPosition=new Vector2(-4.44f,2.24f);
		EarningText.text = GameManager.Instance.CoinCounter.ToString();
		SuccessText.text = GameManager.Instance.SuccessCharacter.ToString();
		FailedText.text = GameManager.Instance.FailCharacter.ToString();
		GameObject.Find("CoinBar2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("CoinBar2").GetComponent<tk2dClippedSprite>().ClipRect.width + (PlayerPrefs.GetInt ("TotalCoins") / 30) * Time.deltaTime, 1);
		GameObject.Find("DiamondBar").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("DiamondBar").GetComponent<tk2dClippedSprite>().ClipRect.width + (PlayerPrefs.GetInt ("TotalCoins") / 30) * Time.deltaTime, 1);

		CharacterStop();

		if (GameManager.Instance.CoinCounter >= 90 && GameManager.Instance.CoinCounter <= 120) {

			GameObject.Find ("GoldStar1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("GoldStar2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
			GameObject.Find ("GoldStar3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);

		} else if (GameManager.Instance.CoinCounter > 120 && GameManager.Instance.CoinCounter <= 150) {

			GameObject.Find ("GoldStar1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("GoldStar2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("GoldStar3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);

		} else if (GameManager.Instance.CoinCounter > 150 && GameManager.Instance.CoinCounter <= 180) {

			GameObject.Find ("GoldStar1").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("GoldStar2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("GoldStar3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
		}
		UnlockLevel ();


		ForPause ();

	}



	/// <summary>
	/// Invoked from CloseBtn2; starts one countdown chain with the current tickId.
	/// </summary>
	public void SecondsStart()
	{

	StartCoroutine(SecondPlus());

	}


	/// <summary>
	/// One tick of the countdown. Each run waits one scaled second, then continues only if the
	/// countdown is not paused and its captured id still equals tickId; otherwise it ends without a
	/// trace. Instead of looping, each tick starts the next run as a new coroutine.
	/// </summary>
	IEnumerator SecondPlus()
	{
		int id = tickId;




		yield return new WaitForSeconds (1f);
		if (StopCoroutine1 == false && id == tickId) {
			if (s > 0) {
				s--;
				second.text = s.ToString ();
				StartCoroutine (SecondPlus ());
			} else if (m >= 0) {

				// Borrow step: when s is 0 and m is 0 or more, s becomes 60 and m drops by one.
				// From 1:30, 30 ticks reach 1:00, the next tick gives m 0 and s 60, and at 0:00
				// the borrow sets m to -1, which Update turns into the time-out ending on the next
				// frame.
				s = 60;
				m--;
				minute.text = m.ToString ();
				StartCoroutine (SecondPlus ());

			} else {
				// Reached when s is 0 and m is already negative at a tick. Both are clamped to 0
				// and ReloadScene is scheduled.
				s = 0;
				second.text = s.ToString ();

				m = 0;
				minute.text = m.ToString ();

				// This also stops any pending bake or burn coroutine on this component, such as
				// PattiBothering; Invoke calls are not affected.
				StopAllCoroutines ();
				Invoke ("ReloadScene", 0.1f);


			}
			}

			}



	/// <summary>
	/// Ends all customer movement: destroys each character's Character4MoveN component, then hides
	/// all six characters.
	/// </summary>
	public void CharacterStop()
	{
		Destroy(Character1.GetComponent<Character4Move1>());
		Destroy(Character2.GetComponent<Character4Move2>());
		Destroy(Character3.GetComponent<Character4Move3>());
		Destroy(Character4.GetComponent<Character4Move4>());
		Destroy(Character5.GetComponent<Character4Move5>());
		Destroy(Character6.GetComponent<Character4Move6>());
		Character1.SetActive(false);
		Character2.SetActive(false);
		Character3.SetActive(false);
		Character4.SetActive(false);
		Character5.SetActive(false);
		Character6.SetActive(false);
	}

	/// <summary>
	/// Opens the shop, pauses the countdown at its next tick and makes the plate, stove and coffee
	/// panels clickable again after earlier purchases disabled them.
	/// </summary>
	public void ShopPopUpShow()
	{
		ShopPopUp.SetActive(true);
		StopCoroutine1 = true;
		GameObject.Find("PlatePannel").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find("PlatePannel").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find("StovePannel").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find("StovePannel").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find("CoffeePannel").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find("CoffeePannel").GetComponent<tk2dButton> ().enabled = true;
	}

	/// <summary>
	/// Each category button sets its own selection flag, clears the others and shows only its price tag.
	/// UpgradeButton reads these flags in a fixed order.
	/// </summary>
	public void PlateButton()
	{
		PannelPlate = true;
		PannelStove = false;
		PannelCoffee = false;
		BurgerUnlock = false;
		PizzaUnlock = false;
		ColddrinkUnlock = false;
		FishUnlock = false;
		VegUnlock = false;
		CoinPrice.SetActive(false);
		PizzaCoin.SetActive(false);
		BrugerCoin.SetActive(false);
		CoffeCoin.SetActive(false);
		PlateCoin.SetActive(true);
		FishCoin.SetActive(false);
		ColddrinkCoin.SetActive(false);
		StoveCoin.SetActive(false);

		// UpgradeButton becomes clickable only once a category has been chosen.
		GameObject.Find("UpgradeButton").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find("UpgradeButton").GetComponent<tk2dButton> ().enabled = true;
		// The "PannelPlate" object is the preview image for every category; each button loads a
		// different sprite from Resources/Restaurent1.
		GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/PannelPlate");
	}
	public void StoveButton()
	{
		PannelStove = true;
		PannelPlate = false;
		PannelCoffee = false;
		BurgerUnlock = false;
		PizzaUnlock = false;
		ColddrinkUnlock = false;
		FishUnlock = false;
		VegUnlock = false;
		CoinPrice.SetActive(false);
		PizzaCoin.SetActive(false);
		BrugerCoin.SetActive(false);
		CoffeCoin.SetActive(false);
		PlateCoin.SetActive(false);
		FishCoin.SetActive(false);
		ColddrinkCoin.SetActive(false);
		StoveCoin.SetActive(true);

		GameObject.Find("UpgradeButton").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find("UpgradeButton").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/PannelStove");
	}
	/// <summary>
	/// Selects the coffee machine in the shop. It is separate from GameManager.CoffeButton2, which
	/// gates cold drink pours.
	/// </summary>
	public void CoffeeButton2()
	{
		PannelCoffee = true;
		PannelPlate = false;
		PannelStove = false;
		BurgerUnlock = false;
		PizzaUnlock = false;
		ColddrinkUnlock = false;
		FishUnlock = false;
		VegUnlock = false;
		CoinPrice.SetActive(false);
		PizzaCoin.SetActive(false);
		BrugerCoin.SetActive(false);
		CoffeCoin.SetActive(true);
		PlateCoin.SetActive(false);
		FishCoin.SetActive(false);
		ColddrinkCoin.SetActive(false);
		StoveCoin.SetActive(false);
		GameObject.Find("UpgradeButton").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find("UpgradeButton").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/PannelCoffee");
	}


	public void BurgerUnlockButton()
	{
		PannelStove = false;
		PannelPlate = false;
		PannelCoffee = false;
		BurgerUnlock = true;
		PizzaUnlock = false;
		ColddrinkUnlock = false;
		FishUnlock = false;
		VegUnlock = false;
		CoinPrice.SetActive(false);
		PizzaCoin.SetActive(false);
		BrugerCoin.SetActive(true);
		CoffeCoin.SetActive(false);
		PlateCoin.SetActive(false);
		FishCoin.SetActive(false);
		ColddrinkCoin.SetActive(false);
		StoveCoin.SetActive(false);
		GameObject.Find("UpgradeButton").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find("UpgradeButton").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/burger1");
	}
	public void PizzaUnlockButton()
	{
		PannelStove = false;
		PannelPlate = false;
		PannelCoffee = false;
		BurgerUnlock = false;
		PizzaUnlock = true;
		ColddrinkUnlock = false;
		FishUnlock = false;
		VegUnlock = false;
		CoinPrice.SetActive(false);
		PizzaCoin.SetActive(true);
		BrugerCoin.SetActive(false);
		CoffeCoin.SetActive(false);
		PlateCoin.SetActive(false);
		FishCoin.SetActive(false);
		ColddrinkCoin.SetActive(false);
		StoveCoin.SetActive(false);
		GameObject.Find("UpgradeButton").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find("UpgradeButton").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/pizza1");
	}
	public void ColddrinkButton()
	{
		PannelStove = false;
		PannelPlate = false;
		PannelCoffee = false;
		BurgerUnlock = false;
		PizzaUnlock = false;
		ColddrinkUnlock = true;
		FishUnlock = false;
		VegUnlock = false;
		CoinPrice.SetActive(false);
		PizzaCoin.SetActive(false);
		BrugerCoin.SetActive(false);
		CoffeCoin.SetActive(false);
		PlateCoin.SetActive(false);
		FishCoin.SetActive(false);
		ColddrinkCoin.SetActive(true);
		StoveCoin.SetActive(false);
		GameObject.Find("UpgradeButton").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find("UpgradeButton").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/cold");
	}
	public void FishButton()
	{
		PannelStove = false;
		PannelPlate = false;
		PannelCoffee = false;
		BurgerUnlock = false;
		PizzaUnlock = false;
		ColddrinkUnlock = false;
		FishUnlock = true;
		VegUnlock = false;
		CoinPrice.SetActive(false);
		PizzaCoin.SetActive(false);
		BrugerCoin.SetActive(false);
		CoffeCoin.SetActive(false);
		PlateCoin.SetActive(false);
		FishCoin.SetActive(true);
		ColddrinkCoin.SetActive(false);
		StoveCoin.SetActive(false);
		GameObject.Find("UpgradeButton").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find("UpgradeButton").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish2s");
	}
	public void VegButton()
	{
		PannelStove = false;
		PannelPlate = false;
		PannelCoffee = false;
		BurgerUnlock = false;
		PizzaUnlock = false;
		ColddrinkUnlock = false;
		FishUnlock = false;
		VegUnlock = true;
		// The veg item uses CoinPrice as its price tag.
		CoinPrice.SetActive(true);
		PizzaCoin.SetActive(false);
		BrugerCoin.SetActive(false);
		CoffeCoin.SetActive(false);
		PlateCoin.SetActive(false);
		FishCoin.SetActive(false);
		ColddrinkCoin.SetActive(false);
		StoveCoin.SetActive(false);
		GameObject.Find("UpgradeButton").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find("UpgradeButton").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2");
	}

	/// <summary>
	/// Carries out the selected purchase. Each price must be strictly exceeded: plate 50, stove
	/// 120, fish 100, veg 90, pizza 120, cold drink 140 and coffee 130 are paid from the saved
	/// TotalCoins, while the burger costs 100 from this level's CoinCounter. An item whose saved
	/// flag is already 1 fails its branch test, so control falls to later branches and, with no
	/// other flag set, to the final else that shows the error popup.
	/// </summary>
	public void UpgradeButton()
	{
		if (PannelPlate) {
			// Plate upgrades are counted in GameManager.UpgradePlate and stop once it reaches 3.
			// For example, UpgradePlate 1 with 80 coins becomes 2, slot 2 unlocks and 50 is paid,
			// leaving 30. If the counter reaches a slot already saved as unlocked, it still
			// increments but nothing is charged.
			if (PlayerPrefs.GetInt ("TotalCoins") > 50 && GameManager.Instance.UpgradePlate < 3) {
				GameManager.Instance.UpgradePlate++;
				// The plate panel is disabled after any accepted press and is enabled again by
				// ShopPopUpShow.
				GameObject.Find ("PlatePannel").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("PlatePannel").GetComponent<tk2dButton> ().enabled = false;
				if (GameManager.Instance.UpgradePlate == 2 && PlayerPrefs.GetInt ("Plate4Lock2") == 0) {
					GameObject.Find ("lock3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					GameObject.Find ("PlateCollider2").GetComponent<BoxCollider> ().enabled = true;
					int Mybalance = PlayerPrefs.GetInt("TotalCoins") - 50;
					PlayerPrefs.SetInt("TotalCoins", Mybalance);
					if (PlayerPrefs.GetInt ("Plate4Lock2") == 0) {
						PlayerPrefs.SetInt ("Plate4Lock2", 1);
					}



				} else if (GameManager.Instance.UpgradePlate == 3 && PlayerPrefs.GetInt ("Plate4Lock3") == 0) {


					GameObject.Find ("lock4").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
					GameObject.Find ("PlateCollider3").GetComponent<BoxCollider> ().enabled = true;
					int Mybalance = PlayerPrefs.GetInt("TotalCoins") - 50;
					PlayerPrefs.SetInt("TotalCoins", Mybalance);
					if (PlayerPrefs.GetInt ("Plate4Lock3") == 0) {
						PlayerPrefs.SetInt ("Plate4Lock3", 1);
					}

				}


			} else {  
				Debug.Log (" You Have Not Enough Coins");
				GameObject.Find ("error").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
				});
			}

		}
		else if (PannelStove) {

			// Stove upgrades have no cap; counter values other than 2 and 3 change nothing else.
			if (PlayerPrefs.GetInt ("TotalCoins") > 120) {
				GameManager.Instance.UpgradeStove++;
				GameObject.Find ("StovePannel").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("StovePannel").GetComponent<tk2dButton> ().enabled = false;
				if (GameManager.Instance.UpgradeStove == 2 && PlayerPrefs.GetInt ("Stove4Lock2") == 0) {
					GameObject.Find ("stove2").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
					GameObject.Find ("stove2").GetComponent<BoxCollider> ().enabled = true;
					int Mybalance = PlayerPrefs.GetInt("TotalCoins") - 120;
					PlayerPrefs.SetInt("TotalCoins", Mybalance);
					if (PlayerPrefs.GetInt ("Stove4Lock2") == 0) {
						PlayerPrefs.SetInt ("Stove4Lock2", 1);
					}

				} else if (GameManager.Instance.UpgradeStove == 3 && PlayerPrefs.GetInt ("Stove4Lock3") == 0) {
					GameObject.Find ("stove3").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
					GameObject.Find ("stove3").GetComponent<BoxCollider> ().enabled = true;
					int Mybalance = PlayerPrefs.GetInt("TotalCoins") - 120;
					PlayerPrefs.SetInt("TotalCoins", Mybalance);
					if (PlayerPrefs.GetInt ("Stove4Lock3") == 0) {
						PlayerPrefs.SetInt ("Stove4Lock3", 1);
					}

				}

			}
			else {  Debug.Log (" You Have Not Enough Coins");
				GameObject.Find ("error").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
				});
			}
		}
		else if (BurgerUnlock && PlayerPrefs.GetInt ("Burger4") == 0) {
			// The burger is checked against and paid from CoinCounter, so coins earned in this
			// level pay for it and TotalCoins is left untouched.
			if (GameManager.Instance.CoinCounter > 100) {
				GameObject.Find ("Burger").GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find ("Burger").GetComponent<BoxCollider> ().enabled = true;
				GameManager.Instance.CoinCounter = GameManager.Instance.CoinCounter - 100;
				GameObject.Find ("lock5").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);

				if (PlayerPrefs.GetInt ("Burger4") == 0) {
					PlayerPrefs.SetInt ("Burger4", 1);
				}

			} else {
				Debug.Log (" You Have Not Enough Coins ");
				GameObject.Find ("error").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
				});
			}

		}
		else if (FishUnlock && PlayerPrefs.GetInt ("Fish4") == 0) {
			if (PlayerPrefs.GetInt ("TotalCoins") > 100) {
				GameObject.Find ("lock9").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
				int Mybalance = PlayerPrefs.GetInt("TotalCoins") - 100;
				PlayerPrefs.SetInt("TotalCoins", Mybalance);

				if (PlayerPrefs.GetInt ("Fish4") == 0) {
					PlayerPrefs.SetInt ("Fish4", 1);
					// Dragging for the newly unlocked fish item starts on a later frame.
					Invoke ("Add_Drag_KababFish",0.01f);
				}
			} else {
				Debug.Log (" You Have Not Enough Coins ");
				GameObject.Find ("error").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
				});
			}

		}
		else if (VegUnlock && PlayerPrefs.GetInt ("kbaab4") == 0) {
			if (PlayerPrefs.GetInt ("TotalCoins") > 90) {
				GameObject.Find ("lock8").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
				int Mybalance = PlayerPrefs.GetInt("TotalCoins") - 90;
				PlayerPrefs.SetInt("TotalCoins", Mybalance);

				if (PlayerPrefs.GetInt ("kbaab4") == 0) {
					PlayerPrefs.SetInt ("kbaab4", 1);
					Invoke ("Add_Drag_KababVeg",0.01f);
				}
			} else {
				Debug.Log (" You Have Not Enough Coins ");
				GameObject.Find ("error").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
				});
			}

		}
		else if (PizzaUnlock && PlayerPrefs.GetInt ("pizza4") == 0) {
			if (PlayerPrefs.GetInt ("TotalCoins") > 120) {
				GameObject.Find ("lock6").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
				int Mybalance = PlayerPrefs.GetInt("TotalCoins") - 120;
				PlayerPrefs.SetInt("TotalCoins", Mybalance);

				if (PlayerPrefs.GetInt ("pizza4") == 0) {
					PlayerPrefs.SetInt ("pizza4", 1);
					Invoke ("Add_Drag_Pizza",0.01f);
				}
			} else {
				Debug.Log (" You Have Not Enough Coins ");
				GameObject.Find ("error").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
				});
			}

		}
		else if (ColddrinkUnlock && PlayerPrefs.GetInt ("Coffee4Lock1") == 0) {
			if (PlayerPrefs.GetInt ("TotalCoins") > 140) {
				// Unlocking the cold drink machine also enables CoffeeOn2 and sets CoffeButton2,
				// so a pour can start at once.
				GameObject.Find("ColddrinkPannel").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find("ColddrinkPannel").GetComponent<tk2dButton> ().enabled = false;
				int Mybalance = PlayerPrefs.GetInt("TotalCoins") - 140;
				PlayerPrefs.SetInt("TotalCoins", Mybalance);
				GameObject.Find("CoffeeOn2").GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find("CoffeeOn2").GetComponent<BoxCollider> ().enabled = true;
				GameManager.Instance.CoffeButton2 = true;
				GameObject.Find ("colddrinkM").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
				GameObject.Find ("lock10").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
				GameObject.Find ("lock10").GetComponent<tk2dButton> ().enabled = false;
				GameObject.Find ("colddrinkM").transform.GetChild (0).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
				GameObject.Find ("colddrinkM").transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);

				if (PlayerPrefs.GetInt ("Coffee4Lock1") == 0) {
					PlayerPrefs.SetInt ("Coffee4Lock1", 1);
				}
			} else {
				Debug.Log (" You Have Not Enough Coins");
				GameObject.Find ("error").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
				});
			}

		}

		else if (PannelCoffee && PlayerPrefs.GetInt ("coffee4") == 0) {
			if (PlayerPrefs.GetInt ("TotalCoins") > 130) {
				GameObject.Find("CoffeePannel").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find("CoffeePannel").GetComponent<tk2dButton> ().enabled = false;
				int Mybalance = PlayerPrefs.GetInt("TotalCoins") - 130;
				PlayerPrefs.SetInt("TotalCoins", Mybalance);
				GameObject.Find("CoffeeOn").GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find("CoffeeOn").GetComponent<BoxCollider> ().enabled = true;
				GameManager.Instance.CoffeButton = true;
				GameObject.Find("lock7").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 0f);
				if (PlayerPrefs.GetInt ("coffee4") == 0) {
					PlayerPrefs.SetInt ("coffee4", 1);
				}
			} else {
				Debug.Log (" You Have Not Enough Coins");
				GameObject.Find ("error").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
				});
			}

		}
		else {Debug.Log (" You Have Already Upgraded the Coffee Machine ... is liye Haaza ... Baaz aa ");
			// Reached when nothing is selected or the selected item is already owned.
			GameObject.Find ("error").transform.DOScale (new Vector3 (1f, 1f, 1f), 0.5f).OnComplete (() => {
			});}

	}


	/// <summary>
	/// Saves the next level as unlocked. Level n from 1 to 9 sets Level4Lock(n+1), so 3 sets
	/// Level4Lock4, and level 10 sets SelectionLock2. Keys already at 1 are left as they are, and
	/// other SelectionNumber values do nothing.
	/// </summary>
	public void UnlockLevel()
	{
		if (GameManager.Instance.SelectionNumber == 1) {
			if (PlayerPrefs.GetInt ("Level4Lock2") == 0) {
				PlayerPrefs.SetInt ("Level4Lock2", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 2) {
			if (PlayerPrefs.GetInt ("Level4Lock3") == 0) {
				PlayerPrefs.SetInt ("Level4Lock3", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 3) {
			if (PlayerPrefs.GetInt ("Level4Lock4") == 0) {
				PlayerPrefs.SetInt ("Level4Lock4", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 4) {
			if (PlayerPrefs.GetInt ("Level4Lock5") == 0) {
				PlayerPrefs.SetInt ("Level4Lock5", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 5) {
			if (PlayerPrefs.GetInt ("Level4Lock6") == 0) {
				PlayerPrefs.SetInt ("Level4Lock6", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 6) {
			if (PlayerPrefs.GetInt ("Level4Lock7") == 0) {
				PlayerPrefs.SetInt ("Level4Lock7", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 7) {
			if (PlayerPrefs.GetInt ("Level4Lock8") == 0) {
				PlayerPrefs.SetInt ("Level4Lock8", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 8) {
			if (PlayerPrefs.GetInt ("Level4Lock9") == 0) {
				PlayerPrefs.SetInt ("Level4Lock9", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 9) {
			if (PlayerPrefs.GetInt ("Level4Lock10") == 0) {
				PlayerPrefs.SetInt ("Level4Lock10", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 10) {
			if (PlayerPrefs.GetInt ("SelectionLock2") == 0) {
				PlayerPrefs.SetInt ("SelectionLock2", 1);
			}
			Debug.Log ("done");

		}

	}


	/// <summary>
	/// Runs the end-of-level check and refreshes the HUD every frame, forcing landscape orientation
	/// each time.
	/// </summary>
	void Update () {
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		// Time-out: m below 0 means the countdown has borrowed past 0:00. mb is cleared first so
		// the ending runs only once; the clock is clamped to 00:00 and ReloadScene runs 0.1 s
		// later.
		if (m < 0 && mb) {

			mb = false;

				s = 0;
				second.text = s.ToString ();

				m = 0;
				minute.text = m.ToString ();

				StopAllCoroutines ();
				Invoke ("ReloadScene", 0.1f);
		}
		else if (m < 0 && mb && GameManager.Instance.CoinCounter < 180) {
			mb = false;

			s = 0;
			second.text = s.ToString ();

			m = 0;
			minute.text = m.ToString ();

			StopAllCoroutines ();
			Invoke ("ReloadScene", 0.1f);
		}

		else if (m >= 0 && mb && GameManager.Instance.CoinCounter >= 180) {
			mb =false;

			StopAllCoroutines ();
			Invoke ("Step20", 0.1f);
			Debug.Log ("for scene 2");
		}


		// Two-digit display, so m 2 and s 5 show "02" and "05". CoinText shows the saved
		// TotalCoins balance, replacing what CoinButton wrote.
		GameObject.Find ("minute").GetComponent<tk2dTextMesh> ().text = string.Format ("{0:00}", m);
		GameObject.Find ("second").GetComponent<tk2dTextMesh> ().text = string.Format ("{0:00}", s);
		GameObject.Find ("CounterBandy").GetComponent<tk2dTextMesh> ().text = string.Format ("{0:00}", GameManager.Instance.CounterBandy);
		GameObject.Find ("CoinText").GetComponent<tk2dTextMesh> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalCoins"));

	}





}
