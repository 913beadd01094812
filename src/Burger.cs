/*
 * Runs one timed cooking level and its in-level shop as a single MonoBehaviour. It finds scene
 * objects by name and keeps shared state in GameManager.Instance and PlayerPrefs. Start resets the
 * level flags, picks the countdown from SelectionNumber and applies saved unlocks; CloseBtn2 then
 * starts the once-a-second SecondPlus chain and opens the ingredient sources for dragging. Cooking
 * runs as timed steps (After_*_Drag, *_Baked, *_Bothering, *_Black) that turn each dropped item
 * cooked and then burnt; the After_*_Drag entry points are public and are not called from within
 * this class. Update watches the clock and coin count and opens the failure popup through
 * ReloadScene or the success popup through Step20, both of which pause via Time.timeScale. The
 * shop tab buttons each set one flag, UpgradeButton spends TotalCoins on the chosen unlock, and
 * OpenBuy, CloseShop, ShopPopUpShow and NextButton freeze and restart the countdown around it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using DG.Tweening;

public class Burger : MonoBehaviour
{
	/// <summary>
	/// Holds the copy most recently spawned by BurgerButton, CoffeeButton or CoffeeButton1. Each
	/// call overwrites it, and later steps find the copy again by its name rather than through this
	/// field.
	/// </summary>
	private GameObject Temp;
	private GameObject Temp2;

	/// <summary>
	/// Alternative level layouts. CloseBtn2 activates exactly one of the five for each level number
	/// 1–10 and deactivates the other four.
	/// </summary>
	public GameObject Set1;
	public GameObject Set2;
	public GameObject Set3;
	public GameObject Set4;
	public GameObject Set5;

	/// <summary>
	/// Shared by every burn timer. Each *Bothering coroutine writes its own code (1, 2, 3 for
	/// patties, -1, -2, -3 for kebabs) right before calling the matching *_Black method, which acts
	/// only when the code matches.
	/// </summary>
	private int unix;


	public tk2dTextMesh CoinText;

	public tk2dTextMesh minute;
	public tk2dTextMesh second;
	/// <summary>
	/// Countdown minutes and seconds. Start sets them from the level number, SecondPlus lowers
	/// them, and Update pads them to two digits for display; m reaching -1 means time is up.
	/// </summary>
	private int m ;
	private int s;
	/// <summary>
	/// One-shot latch for the end of the level. It is set true in Start and cleared by whichever
	/// Update check fires first, so the failure or success popup is scheduled only once.
	/// </summary>
	public bool mb;

	/// <summary>
	/// Shared result popup. ReloadScene shows it together with LevelFail, Step20 together with
	/// LevelCom, and both write the level totals into the three text meshes below.
	/// </summary>
	public GameObject LevelPopUp;
	public tk2dTextMesh EarningText;
	public tk2dTextMesh SuccessText;
	public tk2dTextMesh FailedText;

	public tk2dTextMesh CounterBandy;

	public GameObject ShopPopUp;

	/// <summary>
	/// Shop tab selection. Each tab button sets one of these nine flags and clears the rest, and
	/// UpgradeButton reads them to decide what to buy; Start clears all of them.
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
	/// Customers that CharacterStop freezes and hides when a result popup opens.
	/// </summary>
	public GameObject Character1;
	public GameObject Character2;
	public GameObject Character3;
	public GameObject Character4;
	public GameObject Character5;
	public GameObject Character6;

	/// <summary>
	/// Moved under the result popup and placed at fixed local positions by ReloadScene and Step20.
	/// </summary>
	public GameObject Diamond;
	public GameObject Coin;
	/// <summary>
	/// Price labels for the shop tabs, of which each tab shows only its own; CoinPrice is the one
	/// the VegButton tab shows.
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

	private bool kabab;
	public int TCoins;

	/// <summary>
	/// Pause flag for the countdown. A pending SecondPlus tick that finds it true ends the chain
	/// without scheduling another. OpenBuy and ShopPopUpShow set it; Start, CloseShop and
	/// NextButton clear it.
	/// </summary>
	public bool StopCoroutine1;
	/// <summary>
	/// Generation number of the countdown chain. Each SecondPlus call remembers the value it
	/// started with and stops if the value has changed, so raising it retires the chain that was
	/// running.
	/// </summary>
	private int tickId;

	string naming;

	/// <summary>
	/// Sets up a fresh level.
	/// </summary>
	void Start ()
	{
		
		// Requests an interstitial from Mediation; SubSelection is where one is shown, when the
		// player leaves the level.
		Mediation.Instance.RequestInterstitial ();
		Debug.Log ("name is"+GameObject.Find ("Burger11").GetComponent<SpriteRenderer>().sprite.name);
		// Time.timeScale survives scene loads, and the result popups leave it at 0 before Home or
		// SubSelection load a new scene, so it is restored to 1 here.
		TCoins = 0;
		GameManager.Instance.CounterBandy = 0;
		Time.timeScale = 1;
		StopCoroutine1 = false;

		Debug.Log ("2nd scene");
		// Clears picked and dragged flags and per-slot state held on GameManager, so values from
		// an earlier run do not carry into this one.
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
		GameManager.Instance.CoinCounter = 0;
		GameManager.Instance.SuccessCharacter = 0;
		GameManager.Instance.FailCharacter = 0;


		// All three plate and burger slots start marked as open. BurgerButton only builds in a
		// slot once its PlateNew flag has been cleared.
		GameManager.Instance.PlateNew1 = true;
		GameManager.Instance.PlateNew2 = true;
		GameManager.Instance.PlateNew3 = true;
		GameManager.Instance.BurgerClick1 = true;
		GameManager.Instance.BurgerClick2 = true;
		GameManager.Instance.BurgerClick3 = true;

		// Burger and bun overlays start fully transparent. BurgerButton later shows a burger
		// overlay, and it reads the bun overlay's alpha when choosing a slot.
		GameObject.Find ("Burger11").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Burger22").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("Burger33").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		GameObject.Find ("roti11").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("roti22").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("roti33").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);

		GameManager.Instance.ItemCollideCount1 = 0;
		GameManager.Instance.ItemCollideCount2 = 0;
		GameManager.Instance.ItemCollideCount3 = 0;

		GameManager.Instance.ItemCollideCount4 = 0;
		GameManager.Instance.ItemCollideCount5 = 0;
		GameManager.Instance.ItemCollideCount6 = 0;

		// The level number sets both the countdown and the how-to panel. Level 1 gets 1:30 and
		// each later level adds 15 seconds, up to 3:45 for level 10. A number outside 1–10 leaves
		// m and s at 0 and shows no panel.
		if (GameManager.Instance.SelectionNumber == 1) {
			m = 1;
			s = 30;
			// Grows the level's how-to panel to full size over half a second; the completion
			// callback does nothing.
			GameObject.Find ("KnowHow1").transform.DOScale (new Vector3 (1, 1, 1), 0.5f).OnComplete (
				delegate {
				return;
			});
		}  else if (GameManager.Instance.SelectionNumber == 2) {
			m = 1;
			s = 45;
			GameObject.Find ("KnowHow2").transform.DOScale (new Vector3 (1, 1, 1), 0.5f).OnComplete (
				delegate {
					return;
				});
		}  else if (GameManager.Instance.SelectionNumber == 3) {
			m = 2;
			s = 0;
			GameObject.Find ("KnowHow3").transform.DOScale (new Vector3 (1, 1, 1), 0.5f).OnComplete (
				delegate {
					return;
				});
		} else if (GameManager.Instance.SelectionNumber == 4) {
			m = 2;
			s = 15;
			GameObject.Find ("KnowHow4").transform.DOScale (new Vector3 (1, 1, 1), 0.5f).OnComplete (
				delegate {
					return;
				});
		} else if (GameManager.Instance.SelectionNumber == 5) {
			m = 2;
			s = 30;
			GameObject.Find ("KnowHow5").transform.DOScale (new Vector3 (1, 1, 1), 0.5f).OnComplete (
				delegate {
					return;
				});
		} else if (GameManager.Instance.SelectionNumber == 6) {
			m = 2;
			s = 45;
			GameObject.Find ("KnowHow6").transform.DOScale (new Vector3 (1, 1, 1), 0.5f).OnComplete (
				delegate {
					return;
				});
		} else if (GameManager.Instance.SelectionNumber == 7) {
			m = 3;
			s = 0;
			GameObject.Find ("KnowHow7").transform.DOScale (new Vector3 (1, 1, 1), 0.5f).OnComplete (
				delegate {
					return;
				});
		} else if (GameManager.Instance.SelectionNumber == 8) {
			m = 3;
			s = 15;
			GameObject.Find ("KnowHow8").transform.DOScale (new Vector3 (1, 1, 1), 0.5f).OnComplete (
				delegate {
					return;
				});
		} else if (GameManager.Instance.SelectionNumber == 9) {
			m = 3;
			s = 30;
			GameObject.Find ("KnowHow9").transform.DOScale (new Vector3 (1, 1, 1), 0.5f).OnComplete (
				delegate {
					return;
				});
		} else if (GameManager.Instance.SelectionNumber == 10) {
			m = 3;
			s = 45;
			GameObject.Find ("KnowHow10").transform.DOScale (new Vector3 (1, 1, 1), 0.5f).OnComplete (
				delegate {
					return;
				});
		} 

		// Arms the end-of-level latch and shows the starting time. The countdown itself does not
		// start until CloseBtn2 closes the how-to panel.
		mb = true;
		minute.text = m.ToString ();
		second.text = s.ToString ();




		// With no shop tab selected, UpgradeButton falls through to its final branch and shows the
		// error popup until a tab is chosen.
		PannelPlate = false;
		PannelStove = false;
		PannelCoffee = false;
		BurgerUnlock = false;
		PizzaUnlock = false;
		CoffeeUnlock = false;
		ColddrinkUnlock = false;
		FishUnlock = false;
		VegUnlock = false;


		// The first stove's flame always runs; stoves 2 and 3 start theirs only when bought.
		GameObject.Find ("StoveParticle1").GetComponent<ParticleSystem> ().Play ();

		// When the saved flag for a hint is 1, its arrow animation is removed. Destroy only takes
		// effect at the end of the frame, so the next line still finds the Animator and disables
		// it at once.
		if (PlayerPrefs.GetInt ("ArrowPattiDrop") == 1) {
			Destroy (GameObject.Find ("ArrowPattiDrop").GetComponent<Animator> ());
			GameObject.Find ("ArrowPattiDrop").GetComponent<Animator> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("ArrowPlate1") == 1) {
			Destroy (GameObject.Find ("ArrowPlate1").GetComponent<Animator> ());
			GameObject.Find ("ArrowPlate1").GetComponent<Animator> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("ArrowRoti1") == 1) {
			// This hint and ArrowBurger1 are hidden by zero alpha instead of by removing an
			// Animator.
			GameObject.Find ("ArrowRoti").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		}
		if (PlayerPrefs.GetInt ("ArrowKbab1") == 1) {
			Destroy (GameObject.Find ("ArrowKbab1").GetComponent<Animator> ());
			GameObject.Find ("ArrowKbab1").GetComponent<Animator> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("ArrowCoffee1") == 1) {
			Destroy (GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ());
			GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("ArrowPizza1") == 1) {
			Destroy (GameObject.Find ("ArrowPizza1").GetComponent<Animator> ());
			GameObject.Find ("ArrowPizza1").GetComponent<Animator> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("ArrowFish1") == 1) {
			Destroy (GameObject.Find ("ArrowFish1").GetComponent<Animator> ());
			GameObject.Find ("ArrowFish1").GetComponent<Animator> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("ArrowVeg1") == 1) {
			Destroy (GameObject.Find ("ArrowVeg1").GetComponent<Animator> ());
			GameObject.Find ("ArrowVeg1").GetComponent<Animator> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("ArrowColddrink1") == 1) {
			Destroy (GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ());
			GameObject.Find ("ArrowColddrink1").GetComponent<Animator> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("ArrowPizzaS2") == 1) {
			Destroy (GameObject.Find ("ArrowPizzaS2").GetComponent<Animator> ());
			GameObject.Find ("ArrowPizzaS2").GetComponent<Animator> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("ArrowKababP2") == 1) {
			Destroy (GameObject.Find ("ArrowKababP2").GetComponent<Animator> ());
			GameObject.Find ("ArrowKababP2").GetComponent<Animator> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("ArrowKbabS2") == 1) {
			Destroy (GameObject.Find ("ArrowKbabS2").GetComponent<Animator> ());
			GameObject.Find ("ArrowKbabS2").GetComponent<Animator> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("ArrowRotiS2") == 1) {
			Destroy (GameObject.Find ("ArrowRotiS2").GetComponent<Animator> ());
			GameObject.Find ("ArrowRotiS2").GetComponent<Animator> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("ArrowFishP2") == 1) {
			Destroy (GameObject.Find ("ArrowFishP2").GetComponent<Animator> ());
			GameObject.Find ("ArrowFishP2").GetComponent<Animator> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("ArrowVegP2") == 1) {
			Destroy (GameObject.Find ("ArrowVegP2").GetComponent<Animator> ());
			GameObject.Find ("ArrowVegP2").GetComponent<Animator> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("ArrowFishS2") == 1) {
			Destroy (GameObject.Find ("ArrowFishS2").GetComponent<Animator> ());
			GameObject.Find ("ArrowFishS2").GetComponent<Animator> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("ArrowVegS2") == 1) {
			Destroy (GameObject.Find ("ArrowVegS2").GetComponent<Animator> ());
			GameObject.Find ("ArrowVegS2").GetComponent<Animator> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("ArrowBurger11") == 1) {
			GameObject.Find ("ArrowBurger1").GetComponent<SpriteRenderer>().color = new Color (1, 1,1,0);
		}
			
		// Each saved unlock flag (0 locked, 1 bought) toggles its lock sprite and the item's
		// button and collider. PlayerPrefs.GetInt returns 0 for a missing key, so a new save
		// starts with everything locked.
		if (PlayerPrefs.GetInt ("Burger1") == 0) {
			GameObject.Find ("Burger").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("Burger").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("lock5").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		}
		if (PlayerPrefs.GetInt ("Burger1") == 1) {
			GameObject.Find ("Burger").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("Burger").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("lock5").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock5").GetComponent<tk2dButton> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("coffee1") == 0) {
			GameObject.Find ("CoffeeOn").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("CoffeeOn").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("lock7").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		}
		if (PlayerPrefs.GetInt ("coffee1") == 1) {
			GameObject.Find ("CoffeeOn").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("CoffeeOn").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("lock7").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock7").GetComponent<tk2dButton> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("pizza1") == 0) {
			GameObject.Find ("lock6").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		}
		if (PlayerPrefs.GetInt ("pizza1") == 1) {
			GameObject.Find ("lock6").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock6").GetComponent<tk2dButton> ().enabled = false;
			// The pizza, veg and fish sources become draggable through a short Invoke, so the drag
			// component is added on a later frame rather than inside Start.
			Invoke ("Add_Drag_Pizza", .01f);
		}
		if (PlayerPrefs.GetInt ("kbaab1") == 0) {
			GameObject.Find ("lock8").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		}
		if (PlayerPrefs.GetInt ("kbaab1") == 1) {
			GameObject.Find ("lock8").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock8").GetComponent<tk2dButton> ().enabled = false;
			Invoke ("Add_Drag_KababVeg", .01f);
		}
		if (PlayerPrefs.GetInt ("Fish1") == 0) {
			GameObject.Find ("lock9").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		}
		if (PlayerPrefs.GetInt ("Fish1") == 1) {
			GameObject.Find ("lock9").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock9").GetComponent<tk2dButton> ().enabled = false;
			Invoke ("Add_Drag_KababFish", .01f);
		}
		// The cold drink machine's sprite and two of its children are shown at full alpha whether
		// or not it is bought. Only its collider, the lock and GameManager.CoffeButton2 depend on
		// the saved flag.
		if (PlayerPrefs.GetInt ("CoffeeLock1") == 0) {
			GameObject.Find ("colddrinkM").GetComponent<SpriteRenderer>().color = new Color (1, 1, 1, 1);
			GameObject.Find ("colddrinkM").transform.GetChild (0).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("colddrinkM").transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("CoffeeOn2").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("lock10").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameManager.Instance.CoffeButton2 = false;
		}
		if (PlayerPrefs.GetInt ("CoffeeLock1") == 1) {
			GameObject.Find ("colddrinkM").GetComponent<SpriteRenderer>().color = new Color (1, 1, 1, 1);
			GameObject.Find ("colddrinkM").transform.GetChild (0).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("colddrinkM").transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("CoffeeOn2").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("lock10").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock10").GetComponent<tk2dButton> ().enabled = false;
			GameManager.Instance.CoffeButton2 = true;
		}
		// Plate and stove upgrades are applied only when bought; while still locked, the scene's
		// own setup is left as it is.
		if (PlayerPrefs.GetInt ("PlateLock2") == 1) {
			GameManager.Instance.PlateNew2 = true;
			GameObject.Find ("PlateCollider2").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("lock3").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock3").GetComponent<tk2dButton> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("PlateLock3") == 1) {
			GameManager.Instance.PlateNew3 = true;
			GameObject.Find ("PlateCollider3").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("lock4").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock4").GetComponent<tk2dButton> ().enabled = false;
		}
		// A bought stove also gets its flame particle started and its GameManager.StoveCollider
		// flag set.
		if (PlayerPrefs.GetInt ("StoveLock2") == 1) {
			GameObject.Find ("stove22").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("stove2").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("StoveParticle2").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("lock1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock1").GetComponent<tk2dButton> ().enabled = false;
			GameManager.Instance.StoveCollider2 = true;

		}
		if (PlayerPrefs.GetInt ("StoveLock3") == 1) {
			GameObject.Find ("stove33").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("stove3").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("StoveParticle3").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("lock2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock2").GetComponent<tk2dButton> ().enabled = false;
			GameManager.Instance.StoveCollider3 = true;
		}
	
	}

	/// <summary>
	/// Opens the hard-coded store listing through Application.OpenURL; No closes the RateUs panel
	/// instead.
	/// </summary>
	private void Yes()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.cookinggame");
	}
	private void No()
	{
		GameObject.Find ("RateUs").transform.DOScale (new Vector3 (0, 0, 0), 0.3f).OnComplete (
			delegate {
			return;
		});
	}
	/// <summary>
	/// Slides the object named Move1 to y 2.18 over one second and swaps which shop tabs respond:
	/// coffee, cold drink, fish and veg on; burger, pizza, plate and stove off. Move2 does the
	/// exact reverse, so the two work as a pair of page buttons.
	/// </summary>
	private void Move1()
	{
		GameObject.Find ("Move1").transform.DOMove (new Vector3 (0, 2.18f, 0), 1f).OnComplete (
			delegate {
			return;
		});
		GameObject.Find ("BurgerPannel").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("PizzaPannel").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("PlatePannel").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("StovePannel").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("CoffeePannel").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("ColddrinkPannel").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("FishPanel").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("VegPanel").GetComponent<tk2dButton> ().enabled = true;
	}
	private void Move2()
	{
		GameObject.Find ("Move1").transform.DOMove (new Vector3 (0, 0.02f, 0), 1f).OnComplete (
			delegate {
				return;
			});
		GameObject.Find ("BurgerPannel").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("PizzaPannel").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("PlatePannel").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("StovePannel").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("CoffeePannel").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("ColddrinkPannel").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("FishPanel").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("VegPanel").GetComponent<tk2dButton> ().enabled = false;
	}

	/// <summary>
	/// Freezes the countdown first and pauses the game only after the Buy panel has finished
	/// growing. DOTween tweens run on scaled time by default, so setting timeScale to 0 first would
	/// stop the panel mid-animation.
	/// </summary>
	private void OpenBuy()
	{
		StopCoroutine1 = true;
		GameObject.Find("Buy").transform.DOScale(new Vector3(1,1,1),0.3f).OnComplete(
			delegate{
				ForPause ();
				return;
			});
	}
	/// <summary>
	/// A timeScale of 0 halts every Invoke, WaitForSeconds and scaled tween in this class, so the
	/// cooking timers and the countdown hold still while paused.
	/// </summary>
	void ForPause()
	{
		Time.timeScale = 0;
	}

	/// <summary>
	/// Unpauses the game and starts a new countdown chain; the tick the old chain was waiting for
	/// ends it.
	/// </summary>
	private void CloseShop()
	{
		// Time comes back first so that the closing tween and the new chain's WaitForSeconds can
		// advance.
		Time.timeScale = 1;
		StopCoroutine1 = false;
		// Example: the chain started with tickId 0 is still waiting. This makes tickId 1, so when
		// that wait ends its id check fails, and only the new chain keeps counting, one tick per
		// second.
		tickId++;
		StartCoroutine (SecondPlus ());
		GameObject.Find("Buy").transform.DOScale(new Vector3(0,0,0),0.3f).OnComplete(
			delegate{
				return;
			});
	}
	/// <summary>
	/// Closes the how-to panel and starts play. The countdown and the kebab and bun sources all
	/// begin 0.01 s later, the plate hint plays unless its saved flag is set, and the level's
	/// layout set is switched on.
	/// </summary>
	private void CloseBtn2()
	{
		// Invoke defers these calls by a hundredth of a second of scaled time, so they run on a
		// later frame, after this handler returns.
		Invoke ("SecondsStart", 0.01f);
		Invoke ("Add_Drag_Kabab", 0.01f);
		Invoke("Add_Drag_Roti", 0.01f);
		if (PlayerPrefs.GetInt ("ArrowPlate1") == 0) {
			GameObject.Find ("ArrowPlate1").GetComponent<Animator> ().Play("ArrowPlate1");
			GameObject.Find ("ArrowPlate1").GetComponent<Animator> ().enabled = true;
		}
		// Each branch shrinks the panel that Start grew for the same level number. Levels 1–2 use
		// Set2, 3–4 Set3, 5–6 Set4, 7–8 Set5 and 9–10 Set1, and a number outside 1–10 leaves the
		// panel and the sets untouched.
		if(GameManager.Instance.SelectionNumber == 1)
		{
			GameObject.Find ("KnowHow1").transform.DOScale (new Vector3 (0, 0, 0), 0.5f).OnComplete (
				delegate(){
					return;
				});
			Set2.SetActive (true);
			Set1.SetActive (false);
			Set3.SetActive (false);
			Set4.SetActive (false);
			Set5.SetActive (false);
		}  else if(GameManager.Instance.SelectionNumber == 2){
			GameObject.Find ("KnowHow2").transform.DOScale (new Vector3 (0, 0, 0), 0.5f).OnComplete (
				delegate(){
					return;
				});
			Set2.SetActive (true);
			Set1.SetActive (false);
			Set3.SetActive (false);
			Set4.SetActive (false);
			Set5.SetActive (false);
		}else if(GameManager.Instance.SelectionNumber == 3){
			GameObject.Find ("KnowHow3").transform.DOScale (new Vector3 (0, 0, 0), 0.5f).OnComplete (
				delegate(){
					return;
				});
			Set2.SetActive (false);
			Set1.SetActive (false);
			Set3.SetActive (true);
			Set4.SetActive (false);
			Set5.SetActive (false);
		}else if(GameManager.Instance.SelectionNumber == 4){
			GameObject.Find ("KnowHow4").transform.DOScale (new Vector3 (0, 0, 0), 0.5f).OnComplete (
				delegate(){
					return;
				});
			Set2.SetActive (false);
			Set1.SetActive (false);
			Set3.SetActive (true);
			Set4.SetActive (false);
			Set5.SetActive (false);
		}else if(GameManager.Instance.SelectionNumber == 5){
			GameObject.Find ("KnowHow5").transform.DOScale (new Vector3 (0, 0, 0), 0.5f).OnComplete (
				delegate(){
					return;
				});
			Set2.SetActive (false);
			Set1.SetActive (false);
			Set3.SetActive (false);
			Set4.SetActive (true);
			Set5.SetActive (false);
		}else if(GameManager.Instance.SelectionNumber == 6){
			GameObject.Find ("KnowHow6").transform.DOScale (new Vector3 (0, 0, 0), 0.5f).OnComplete (
				delegate(){
					return;
				});
			Set2.SetActive (false);
			Set1.SetActive (false);
			Set3.SetActive (false);
			Set4.SetActive (true);
			Set5.SetActive (false);
		}else if(GameManager.Instance.SelectionNumber == 7 ){
			GameObject.Find ("KnowHow7").transform.DOScale (new Vector3 (0, 0, 0), 0.5f).OnComplete (
				delegate(){
					return;
				});
			Set2.SetActive (false);
			Set1.SetActive (false);
			Set3.SetActive (false);
			Set4.SetActive (false);
			Set5.SetActive (true);
		}else if(GameManager.Instance.SelectionNumber == 8 ){
			GameObject.Find ("KnowHow8").transform.DOScale (new Vector3 (0, 0, 0), 0.5f).OnComplete (
				delegate(){
					return;
				});
			Set2.SetActive (false);
			Set1.SetActive (false);
			Set3.SetActive (false);
			Set4.SetActive (false);
			Set5.SetActive (true);
		}
		else if(GameManager.Instance.SelectionNumber == 9 ){
			GameObject.Find ("KnowHow9").transform.DOScale (new Vector3 (0, 0, 0), 0.5f).OnComplete (
				delegate(){
					return;
				});
			Set2.SetActive (false);
			Set1.SetActive (true);
			Set3.SetActive (false);
			Set4.SetActive (false);
			Set5.SetActive (false);
		}
		else if(GameManager.Instance.SelectionNumber == 10 ){
			GameObject.Find ("KnowHow10").transform.DOScale (new Vector3 (0, 0, 0), 0.5f).OnComplete (
				delegate(){
					return;
				});
			Set2.SetActive (false);
			Set1.SetActive (true);
			Set3.SetActive (false);
			Set4.SetActive (false);
			Set5.SetActive (false);
		}
	}
	/// <summary>
	/// Shows an ad on every other call using the saved "ads" flag. When the flag reads 0, an
	/// interstitial is shown and the flag becomes 1; when it reads 1, it goes back to 0 with no ad.
	/// Example: three calls in a row give ad, no ad, ad.
	/// </summary>
	private void SubSelection()
	{
		if (PlayerPrefs.GetInt ("ads") == 0) {
			Mediation.Instance.ShowInterstitial ();

			PlayerPrefs.SetInt ("ads", 1);
		} else if (PlayerPrefs.GetInt ("ads") == 1) {
			PlayerPrefs.SetInt ("ads", 0);
		}
		// Levels 1–9 all return to R1Selection; level 10 goes to SelectionJ and saves Level2Lock
		// as 1. LoadLevel returns to this method, so the pref write after it still runs.
		if(GameManager.Instance.SelectionNumber == 1)
		{
			Application.LoadLevel ("R1Selection");
		}else if(GameManager.Instance.SelectionNumber == 2){
			Application.LoadLevel ("R1Selection");
		}else if(GameManager.Instance.SelectionNumber == 3){
			Application.LoadLevel ("R1Selection");
		}else if(GameManager.Instance.SelectionNumber == 4){
			Application.LoadLevel ("R1Selection");
		}else if(GameManager.Instance.SelectionNumber == 5){
			Application.LoadLevel ("R1Selection");
		}else if(GameManager.Instance.SelectionNumber == 6){
			Application.LoadLevel ("R1Selection");
		}else if(GameManager.Instance.SelectionNumber == 7){
			Application.LoadLevel ("R1Selection");
		}else if(GameManager.Instance.SelectionNumber == 8){
			Application.LoadLevel ("R1Selection");
		}else if(GameManager.Instance.SelectionNumber == 9){
			Application.LoadLevel ("R1Selection");
		}
		else if(GameManager.Instance.SelectionNumber == 10){
			Application.LoadLevel ("SelectionJ");
			Debug.Log ("done");
			if (PlayerPrefs.GetInt ("Level2Lock") == 0) {
				PlayerPrefs.SetInt ("Level2Lock", 1);
			}

		}
	}
	private void Home()
	{
		Application.LoadLevel ("SelectionJ");
	}
	/// <summary>
	/// Replaces the result popup with the shop; ShopPopUpShow also freezes the countdown.
	/// </summary>
	private void Shoping()
	{
		LevelPopUp.SetActive (false);
		ShopPopUpShow ();
	}
	/// <summary>
	/// Leaves the shop. It restores time, starts a new countdown chain and reapplies every unlock
	/// saved in PlayerPrefs, so purchases made in the shop show up in the level, then hides the
	/// shop 1.5 s later. Unlike CloseShop, it leaves tickId unchanged.
	/// </summary>
	private void NextButton()
	{
		Time.timeScale = 1;
		StopCoroutine1 = false;
		StartCoroutine (SecondPlus ());
		if (PlayerPrefs.GetInt ("kbaab1") == 1) {
			GameObject.Find ("lock8").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock8").GetComponent<tk2dButton> ().enabled = false;
			Invoke ("Add_Drag_KababVeg", .01f);
		}
		if (PlayerPrefs.GetInt ("Fish1") == 1) {
			GameObject.Find ("lock9").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock9").GetComponent<tk2dButton> ().enabled = false;
			Invoke ("Add_Drag_KababFish", .01f);
		}
		if (PlayerPrefs.GetInt ("CoffeeLock1") == 1) {
			GameObject.Find ("colddrinkM").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("colddrinkM").transform.GetChild (0).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("colddrinkM").transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("CoffeeOn2").GetComponent<BoxCollider> ().enabled = true;

			GameManager.Instance.CoffeButton2 = true;
		}
		if (PlayerPrefs.GetInt ("PlateLock2") == 1) {
			GameManager.Instance.PlateNew2 = true;
			GameObject.Find ("lock3").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock3").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("PlateCollider2").GetComponent<BoxCollider> ().enabled = true;
		}
		if (PlayerPrefs.GetInt ("PlateLock3") == 1) {
			GameManager.Instance.PlateNew3 = true;
			GameObject.Find ("lock4").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock4").GetComponent<tk2dButton> ().enabled = false;
			GameObject.Find ("PlateCollider3").GetComponent<BoxCollider> ().enabled = true;
		}
		if (PlayerPrefs.GetInt ("StoveLock2") == 1) {
			GameObject.Find ("stove22").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("stove2").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("StoveParticle2").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("lock1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock1").GetComponent<tk2dButton> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("StoveLock3") == 1) {
			GameObject.Find ("stove33").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("stove3").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("StoveParticle3").GetComponent<ParticleSystem> ().Play ();
			GameObject.Find ("lock2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock2").GetComponent<tk2dButton> ().enabled = false;
		}
		if (PlayerPrefs.GetInt ("pizza1") == 1) {
			GameObject.Find ("lock6").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock6").GetComponent<tk2dButton> ().enabled = false;
			Invoke ("Add_Drag_Pizza", .01f);
		}
		if (PlayerPrefs.GetInt ("Burger1") == 1) {
			GameObject.Find ("Burger").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("Burger").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("lock5").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock5").GetComponent<tk2dButton> ().enabled = false;

		}
		if (PlayerPrefs.GetInt ("coffee1") == 1) {
			GameObject.Find ("CoffeeOn").GetComponent<tk2dButton> ().enabled = true;
			GameObject.Find ("CoffeeOn").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("lock7").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("lock7").GetComponent<tk2dButton> ().enabled = false;
		}
		// Invoke counts scaled time, which was set back to 1 at the top of this method, so the
		// shop closes 1.5 s later.
		Invoke ("ShopComplete", 1.5f);
	}

	private void ShopComplete()
	{
		ShopPopUp.SetActive (false);
	}

	private void Reply()
	{
		Application.LoadLevel ("scene1");
	}

	/// <summary>
	/// Shrinks the error popup that UpgradeButton opens.
	/// </summary>
	private void CloseBtn()
	{
		GameObject.Find("error").transform.DOScale(new Vector3(0,0,0),0.5f).OnComplete(
			delegate{
				return;
			});
	}

	/// <summary>
	/// Lets the game run for one second and then pauses it again. UpgradeButton's plate branch
	/// starts it once the error popup has grown. WaitForSeconds counts scaled time, which stays at
	/// 1 during the wait.
	/// </summary>
	IEnumerator ForResume()
	{
		Time.timeScale = 1;
		yield return new WaitForSeconds (1);
		Time.timeScale = 0;
	}

	/// <summary>
	/// Builds a burger in the first slot, checked from 1 to 3, whose BurgerClick flag is still set,
	/// whose PlateNew flag is cleared and whose bun overlay is not fully opaque. A copy of the
	/// Burger button is spawned at that slot's fixed position and stripped of its tk2dButton so the
	/// copy cannot spawn more. The patty source then becomes draggable 0.01 s later. If no slot
	/// qualifies, only the sound, the drag reset and the hint run.
	/// </summary>
	public void BurgerButton()
	{
		// Kebab dragging is switched off here; AddDragPatti switches it back on when a burger is
		// started.
		GameManager.Instance.KababDrag = false;
		GameObject.Find ("BurgerSound").GetComponent<AudioSource> ().Play ();
		if (PlayerPrefs.GetInt ("ArrowBurger11") == 0) {
			GameObject.Find ("ArrowPatti1").GetComponent<SpriteRenderer> ().color = new Color (1,1,1,1);
		}
		if(GameManager.Instance.BurgerClick1 && !GameManager.Instance.PlateNew1 && GameObject.Find ("roti11").GetComponent<SpriteRenderer> ().color.a < 1){
			Temp = Instantiate (GameObject.Find ("Burger"), new Vector3 (1.09f, -1.59f, 0), Quaternion.identity);
			Temp.name = "Burger1";
			Debug.Log (" Instantiate Burger is = " + Temp.name);
			Destroy (Temp.GetComponent<tk2dButton> ());
			GameManager.Instance.BurgerClick1 = false;
			GameObject.Find ("Burger11").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			Invoke ("AddDragPatti", .01f);
		}else if(GameManager.Instance.BurgerClick2 && !GameManager.Instance.PlateNew2 && GameObject.Find ("roti22").GetComponent<SpriteRenderer> ().color.a < 1){
			Temp = Instantiate (GameObject.Find ("Burger"), new Vector3 (0, -1.59f, 0), Quaternion.identity);
			Temp.name = "Burger2";

			Debug.Log (" Instantiate Burger is = " + Temp.name);
			Destroy (Temp.GetComponent<tk2dButton> ());
			GameManager.Instance.BurgerClick2 = false;
			GameObject.Find ("Burger22").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			Invoke ("AddDragPatti", .01f);
		}else if(GameManager.Instance.BurgerClick3 && !GameManager.Instance.PlateNew3 && GameObject.Find ("roti33").GetComponent<SpriteRenderer> ().color.a < 1){
			Temp = Instantiate (GameObject.Find ("Burger"), new Vector3 (-1.12f, -1.59f, 0), Quaternion.identity);
			Temp.name = "Burger3";

			Debug.Log (" Instantiate Burger is = " + Temp.name);
			GameObject.Find ("Burger33").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			Destroy (Temp.GetComponent<tk2dButton> ());
			GameManager.Instance.BurgerClick3 = false;

			Invoke ("AddDragPatti", .01f);
		}

	}

	/// <summary>
	/// Pours one coffee at a time. GameManager.CoffeButton is cleared at once, so further taps do
	/// nothing until the flag is true again; UpgradeButton's coffee branch is the place in this
	/// class that sets it. The cup is a renamed and retagged copy of the Coffee object, found later
	/// by the name coffee1, and it becomes draggable after the 4 s pour.
	/// </summary>
	public void CoffeeButton()
	{
		if (GameManager.Instance.CoffeButton) {
			Temp = Instantiate (GameObject.Find ("Coffee"), new Vector3 (3.95f, -0.83f, 0), Quaternion.identity);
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
	/// <summary>
	/// Cold drink counterpart of CoffeeButton, gated by GameManager.CoffeButton2. Start, NextButton
	/// and UpgradeButton set that flag when the machine is bought.
	/// </summary>
	public void CoffeeButton1()
	{
		if (GameManager.Instance.CoffeButton2) {
			Temp = Instantiate (GameObject.Find ("colddrink"), new Vector3 (2.587f, -0.697f, 0), Quaternion.identity);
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
	/// Ends the pour: it stops the particles and sound, shows the cup's second child, and gives the
	/// cup a drag component and a live collider. The coffee hint plays unless its saved flag is
	/// set. The method depends on the cup still being named coffee1.
	/// </summary>
	public void AddDragCoffee()
	{
		GameObject.Find ("CoffeeParticle1").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("coffee1").transform.GetChild (1).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("CoffeePouring").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("coffee1").AddComponent<patti_Drag1> ();
		GameObject.Find ("coffee1").GetComponent<BoxCollider> ().enabled = true;
		if (PlayerPrefs.GetInt ("ArrowCoffee1") == 0) {
			GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().Play ("ArrowCoffee1");
			GameObject.Find ("ArrowCoffee1").GetComponent<Animator> ().enabled = true;
		}
	}
	/// <summary>
	/// Cold drink counterpart of AddDragCoffee. Here the first child is shown, and no hint is
	/// played.
	/// </summary>
	public void AddDragCoffee2()
	{
		GameObject.Find ("CoffeeParticle2").GetComponent<ParticleSystem> ().Stop ();
		GameObject.Find ("CoffeePouring").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("colddrink1").transform.GetChild (0).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("colddrink1").AddComponent<patti_Drag1> ();
		GameObject.Find ("colddrink1").GetComponent<BoxCollider> ().enabled = true;
	}
	/// <summary>
	/// This runs 0.01 s after each burger is started, so it can run several times; the null check
	/// keeps the patty source at a single patti_Drag1.
	/// </summary>
	public void AddDragPatti()
	{
		GameManager.Instance.PattiDrag = true;
		GameManager.Instance.KababDrag = true;
		if (GameObject.Find ("patti").GetComponent<patti_Drag1> () != null) {
			Debug.Log (" Patti py Drag Already lga hua hai ");
		} else {
			GameObject.Find ("patti").AddComponent<patti_Drag1> ();
			GameObject.Find ("patti").GetComponent<BoxCollider> ().enabled = true;
			Debug.Log (" Patti py Single Drag added ");
		}
	}
	/// <summary>
	/// First patty slot: 4 s after the drop the patty is cooked, and 4 s after that it burns if an
	/// object named patti1 is still active. Both waits use scaled time, so a pause holds them.
	/// Slots 2 and 3 repeat this with patti12 and patti13.
	/// </summary>
	public void After_Patti_Drag1()
	{
		Invoke ("Patti_Baked1", 4f);
	}

	public void Patti_Baked1()
	{
		// A grey tint of 0.4 marks the patty as cooked, and patti_Drag2 lets the cooked patty be
		// dragged on.
		GameObject.Find ("patti1").GetComponent<SpriteRenderer>().color = new Color (0.4f, 0.4f, 0.4f, 1f);
		GameObject.Find ("patti1").AddComponent<patti_Drag2>();
		if (PlayerPrefs.GetInt ("ArrowPattiDrop") == 0) {
			GameObject.Find ("ArrowPattiDrop").GetComponent<Animator> ().Play ("ArrowPattiDrop");
			GameObject.Find ("ArrowPattiDrop").GetComponent<Animator> ().enabled = true;
		}
		GameObject.Find ("patti1").GetComponent<BoxCollider>().enabled = true;
		StartCoroutine (PattiBothering ());
		GameObject.Find ("OvenSound").GetComponent<AudioSource> ().Play ();
	}
	/// <summary>
	/// unix is written just before the call, so on this path the check in Patti_Black1 always
	/// passes. A direct call from anywhere else acts only if this was the last burn timer to fire.
	/// </summary>
	IEnumerator PattiBothering()
	{
		yield return new WaitForSeconds (4f);
		unix = 1;
		Patti_Black1 ();
	}
	public void Patti_Black1()
	{
		Debug.Log (" Patti 1 out of black condition ");
		Debug.Log (" unix value is " + unix);
		if (unix == 1) {
			if (GameObject.Find ("patti1")) {
				Debug.Log (" Patti 1 exist ");
				// A near-black tint and the waste tag mark the patty as burnt.
				GameObject.Find ("patti1").GetComponent<SpriteRenderer> ().color = new Color (0.05f, 0.05f, 0.05f, 1);
				GameObject.Find ("patti1").tag = "waste";
				GameObject.Find("OvenSound2").GetComponent<AudioSource>().Play();
			} else {
				Debug.Log (" Patti 1 does NOT  exist ");
			}
		}
	}

	public void After_Patti_Drag2()
	{
		Invoke ("Patti_Baked2", 4f);
	}

	public void Patti_Baked2()
	{
		if (PlayerPrefs.GetInt ("ArrowPattiDrop") == 0) {
			GameObject.Find ("ArrowPattiDrop").GetComponent<Animator> ().Play ("ArrowPattiDrop");
			GameObject.Find ("ArrowPattiDrop").GetComponent<Animator> ().enabled = true;
		}
		GameObject.Find ("patti12").GetComponent<SpriteRenderer>().color = new Color (0.4f, 0.4f, 0.4f, 1f);
		GameObject.Find ("patti12").AddComponent<patti_Drag2>();
		GameObject.Find ("patti12").GetComponent<BoxCollider>().enabled = true;
		StartCoroutine (PattiBothering2 ());
		GameObject.Find ("OvenSound").GetComponent<AudioSource> ().Play ();
	}
	IEnumerator PattiBothering2()
	{
		yield return new WaitForSeconds (4f);
		unix = 2;
		Patti_Black2 ();
	}
	public void Patti_Black2()
	{
		if ( unix == 2) {
			if (GameObject.Find ("patti12")) {
				Debug.Log (" Patti 2 exist ");
				GameObject.Find ("patti12").GetComponent<SpriteRenderer> ().color = new Color (0.05f, 0.05f, 0.05f, 1);
				GameObject.Find ("patti12").tag = "waste";
				GameObject.Find("OvenSound2").GetComponent<AudioSource>().Play();
			} else {
				Debug.Log (" Patti 2 does NOT  exist ");
			}
		}
	}

	public void After_Patti_Drag3()
	{
		Invoke ("Patti_Baked3", 4f);
	}
	public void Patti_Baked3()
	{
		if (PlayerPrefs.GetInt ("ArrowPattiDrop") == 0) {
			GameObject.Find ("ArrowPattiDrop").GetComponent<Animator> ().Play ("ArrowPattiDrop");
			GameObject.Find ("ArrowPattiDrop").GetComponent<Animator> ().enabled = true;
		}
		GameObject.Find ("patti13").GetComponent<SpriteRenderer>().color = new Color (0.4f, 0.4f, 0.4f, 1f);
		GameObject.Find ("patti13").AddComponent<patti_Drag2>();
		GameObject.Find ("patti13").GetComponent<BoxCollider>().enabled = true;
		StartCoroutine (PattiBothering3 ());
		GameObject.Find ("OvenSound").GetComponent<AudioSource> ().Play ();
	}
	IEnumerator PattiBothering3()
	{
		yield return new WaitForSeconds (4f);
		unix = 3;
		Patti_Black3 ();
	}
	public void Patti_Black3()
	{
		if (unix == 3) {
			if (GameObject.Find ("patti13")) {
				Debug.Log (" Patti 3 exist ");
				GameObject.Find ("patti13").GetComponent<SpriteRenderer> ().color = new Color (0.05f, 0.05f, 0.05f, 1);
				GameObject.Find ("patti13").tag = "waste";
				GameObject.Find("OvenSound2").GetComponent<AudioSource>().Play();
			} else {
				Debug.Log (" Patti 3 does NOT  exist ");
			}
		}
	}

	/// <summary>
	/// Opens the base kebab source for dragging and sets the shared PattiDrag and KababDrag flags,
	/// as AddDragPatti does.
	/// </summary>
	public void Add_Drag_Kabab()
	{
		GameManager.Instance.PattiDrag = true;
		GameManager.Instance.KababDrag = true;
		GameObject.Find ("kabab").AddComponent<patti_Drag1> ();
		GameObject.Find ("kabab").GetComponent<BoxCollider> ().enabled = true;
	}

	/// <summary>
	/// Start, NextButton and UpgradeButton can each schedule this, so it may run more than once;
	/// the null check keeps a single drag component on the source.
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
	/// The first kebab slot waits 4 s through a coroutine, while slots 2 and 3 wait the same 4 s
	/// through Invoke. Either way the wait uses scaled time.
	/// </summary>
	public void After_Kabab_Drag1()
	{
		StartCoroutine (Kabab_Baking1 ());
	}
	IEnumerator Kabab_Baking1()
	{
		yield return new WaitForSeconds (4f);
		Kabab_Baked1 ();
	}
	public void Kabab_Baked1()
	{
		// The raw sprite's name decides the cooked look: fish1s becomes fish2s, kabaab1s becomes
		// kabaab2s, and any other name falls to kebab-1. Each sprite is loaded from Resources
		// under Restaurent1. All three hints play the same ArrowKbabP2 animation state.
		if (GameObject.Find ("kabab1").GetComponent<SpriteRenderer> ().sprite.name == "fish1s") {
			GameObject.Find ("kabab1").GetComponent<SpriteRenderer> ().sprite = Resources.Load <Sprite>("Restaurent1/fish2s");
			if (PlayerPrefs.GetInt ("ArrowFishP2") == 0) {
				GameObject.Find ("ArrowFishP2").GetComponent<Animator> ().Play ("ArrowKbabP2");
				GameObject.Find ("ArrowFishP2").GetComponent<Animator> ().enabled = true;
			}

		} else if (GameObject.Find ("kabab1").GetComponent<SpriteRenderer> ().sprite.name == "kabaab1s") {
			GameObject.Find ("kabab1").GetComponent<SpriteRenderer> ().sprite = Resources.Load <Sprite>("Restaurent1/kabaab2s");
			if (PlayerPrefs.GetInt ("ArrowVegP2") == 0) {
				GameObject.Find ("ArrowVegP2").GetComponent<Animator> ().Play ("ArrowKbabP2");
				GameObject.Find ("ArrowVegP2").GetComponent<Animator> ().enabled = true;
			}
		} else {
			Debug.Log ("Arha hy yshsn bhi");
			GameObject.Find ("kabab1").GetComponent<SpriteRenderer> ().sprite = Resources.Load <Sprite>("Restaurent1/kebab-1");
			if (PlayerPrefs.GetInt ("ArrowKababP2") == 0) {
				GameObject.Find ("ArrowKababP2").GetComponent<Animator> ().Play ("ArrowKbabP2");
				GameObject.Find ("ArrowKababP2").GetComponent<Animator> ().enabled = true;
			}
		}
		// The cooked kebab gets patti_Drag2 and a live collider, and then its 4 s burn timer
		// starts.
		GameObject.Find ("kabab1").AddComponent<patti_Drag2> ();
		GameObject.Find ("kabab1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("OvenSound").GetComponent<AudioSource> ().Play ();
		StartCoroutine (KbabBothering());
	}
	/// <summary>
	/// Negative codes keep kebab burns apart from patty burns in the shared unix field.
	/// </summary>
	IEnumerator KbabBothering()
	{
		yield return new WaitForSeconds (4f);
		unix = -1;
		Kabab_Black1 ();
	}
	public void Kabab_Black1()
	{
		// The same shared-code check as Patti_Black1, with -1 for the first kebab slot.
		if (unix == -1) {
			if (GameObject.Find ("kabab1")) {
				Debug.Log (" kabab 1 exist ");
				// Kebabs burn to a mid grey (0.5) rather than the near black used for patties,
				// buns and pizza.
				GameObject.Find ("kabab1").GetComponent<SpriteRenderer> ().color = new Color (0.5f, 0.5f, 0.5f, 1);
				GameObject.Find ("kabab1").tag = "waste";
				// Burning any kebab plays the burnt-item hint while its saved flag is 0.
				if (PlayerPrefs.GetInt ("ArrowBlack") == 0) {
					GameObject.Find ("ArrowBlack").GetComponent<Animator> ().Play ("ArrowBlack");
					GameObject.Find ("ArrowBlack").GetComponent<Animator> ().enabled = true;
				}
				// The cooked sprite's name picks the hint arrow of the kind that burnt.
				if (GameObject.Find ("kabab1").GetComponent<SpriteRenderer> ().sprite.name == "fish2s") {
					if (PlayerPrefs.GetInt ("ArrowFishP2") == 0) {
						GameObject.Find ("ArrowFishP2").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowFishP2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					}
				} else if (GameObject.Find ("kabab1").GetComponent<SpriteRenderer> ().sprite.name == "kabaab2s") {
					if (PlayerPrefs.GetInt ("ArrowVegP2") == 0) {
						GameObject.Find ("ArrowVegP2").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowVegP2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					}
				} else {
					if (PlayerPrefs.GetInt ("ArrowKababP2") == 0) {
						GameObject.Find ("ArrowKababP2").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowKababP2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					}
				}
				GameObject.Find ("OvenSound2").GetComponent<AudioSource> ().Play ();
			} else {
				Debug.Log (" kabab 1 does NOT  exist ");
			}
		}
	}
	public void After_Kabab_Drag2()
	{
		Invoke ("Kabab_Baked2", 4f);

	}
	public void Kabab_Baked2()
	{
		// Same kind selection as Kabab_Baked1, applied to the second slot's kabab12.
		if (GameObject.Find ("kabab12").GetComponent<SpriteRenderer> ().sprite.name == "fish1s") {
			GameObject.Find ("kabab12").GetComponent<SpriteRenderer> ().sprite = Resources.Load <Sprite>("Restaurent1/fish2s");
			if (PlayerPrefs.GetInt ("ArrowFishP2") == 0) {
				GameObject.Find ("ArrowFishP2").GetComponent<Animator> ().Play ("ArrowKbabP2");
				GameObject.Find ("ArrowFishP2").GetComponent<Animator> ().enabled = true;
			}
		} else if (GameObject.Find ("kabab12").GetComponent<SpriteRenderer> ().sprite.name == "kabaab1s") {
			GameObject.Find ("kabab12").GetComponent<SpriteRenderer> ().sprite = Resources.Load <Sprite>("Restaurent1/kabaab2s");
			if (PlayerPrefs.GetInt ("ArrowVegP2") == 0) {
				GameObject.Find ("ArrowVegP2").GetComponent<Animator> ().Play ("ArrowKbabP2");
				GameObject.Find ("ArrowVegP2").GetComponent<Animator> ().enabled = true;
			}
		} else {
			Debug.Log ("Arha hy yshsn bhi");
			GameObject.Find ("kabab12").GetComponent<SpriteRenderer> ().sprite = Resources.Load <Sprite>("Restaurent1/kebab-1");
			if (PlayerPrefs.GetInt ("ArrowKababP2") == 0) {
				GameObject.Find ("ArrowKababP2").GetComponent<Animator> ().Play ("ArrowKbabP2");
				GameObject.Find ("ArrowKababP2").GetComponent<Animator> ().enabled = true;
			}
		}
		GameObject.Find ("kabab12").AddComponent<patti_Drag2> ();
		GameObject.Find ("kabab12").GetComponent<BoxCollider> ().enabled = true;
		StartCoroutine (KbabBothering2());
		GameObject.Find ("OvenSound").GetComponent<AudioSource> ().Play ();
	}
	IEnumerator KbabBothering2()
	{
		yield return new WaitForSeconds (4f);
		unix = -2;
		Kabab_Black2 ();
	}	
	public void Kabab_Black2()
	{
		if (unix == -2) {
			if (GameObject.Find ("kabab12")) {
				Debug.Log (" kabab 12 exist ");
				GameObject.Find ("kabab12").GetComponent<SpriteRenderer> ().color = new Color (0.5f, 0.5f, 0.5f, 1);
				GameObject.Find ("kabab12").tag = "waste";
				if (PlayerPrefs.GetInt ("ArrowBlack") == 0) {
					GameObject.Find ("ArrowBlack").GetComponent<Animator> ().Play ("ArrowBlack");
					GameObject.Find ("ArrowBlack").GetComponent<Animator> ().enabled = true;
				}
				if (GameObject.Find ("kabab12").GetComponent<SpriteRenderer> ().sprite.name == "fish2s") {
					if (PlayerPrefs.GetInt ("ArrowFishP2") == 0) {
						GameObject.Find ("ArrowFishP2").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowFishP2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					}
				} else if (GameObject.Find ("kabab12").GetComponent<SpriteRenderer> ().sprite.name == "kabaab2s") {
					if (PlayerPrefs.GetInt ("ArrowVegP2") == 0) {
						GameObject.Find ("ArrowVegP2").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowVegP2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					}
				} else {
					if (PlayerPrefs.GetInt ("ArrowKababP2") == 0) {
						GameObject.Find ("ArrowKababP2").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowKababP2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					}
				}
				GameObject.Find ("OvenSound2").GetComponent<AudioSource> ().Play ();
			} else {
				Debug.Log (" kabab 12 does NOT  exist ");
			}
		}
	}

	public void After_Kabab_Drag3()
	{
		Invoke ("Kabab_Baked3", 4f);

	}
	public void Kabab_Baked3()
	{
		// Same kind selection again, for the third slot's kabab13.
		if (GameObject.Find ("kabab13").GetComponent<SpriteRenderer> ().sprite.name == "fish1s") {
			GameObject.Find ("kabab13").GetComponent<SpriteRenderer> ().sprite = Resources.Load <Sprite>("Restaurent1/fish2s");
			if (PlayerPrefs.GetInt ("ArrowFishP2") == 0) {
				GameObject.Find ("ArrowFishP2").GetComponent<Animator> ().Play ("ArrowKbabP2");
				GameObject.Find ("ArrowFishP2").GetComponent<Animator> ().enabled = true;
			}
		} else if (GameObject.Find ("kabab13").GetComponent<SpriteRenderer> ().sprite.name == "kabaab1s") {
			GameObject.Find ("kabab13").GetComponent<SpriteRenderer> ().sprite = Resources.Load <Sprite>("Restaurent1/kabaab2s");
			if (PlayerPrefs.GetInt ("ArrowVegP2") == 0) {
				GameObject.Find ("ArrowVegP2").GetComponent<Animator> ().Play ("ArrowKbabP2");
				GameObject.Find ("ArrowVegP2").GetComponent<Animator> ().enabled = true;
			}
		} else {
			Debug.Log ("Arha hy yshsn bhi");
			GameObject.Find ("kabab13").GetComponent<SpriteRenderer> ().sprite = Resources.Load <Sprite>("Restaurent1/kebab-1");
			if (PlayerPrefs.GetInt ("ArrowKababP2") == 0) {
				GameObject.Find ("ArrowKababP2").GetComponent<Animator> ().Play ("ArrowKbabP2");
				GameObject.Find ("ArrowKababP2").GetComponent<Animator> ().enabled = true;
			}
		}
		GameObject.Find ("OvenSound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("kabab13").AddComponent<patti_Drag2> ();
		GameObject.Find ("kabab13").GetComponent<BoxCollider> ().enabled = true;
		StartCoroutine (KbabBothering3());
	}
	IEnumerator KbabBothering3()
	{
		yield return new WaitForSeconds (4f);
		unix = -3;
		Kabab_Black3 ();
	}
	public void Kabab_Black3()
	{
		if (unix == -3) {
			if (GameObject.Find ("kabab13")) {
				Debug.Log (" kabab 13 exist ");
				GameObject.Find ("kabab13").GetComponent<SpriteRenderer> ().color = new Color (0.5f, 0.5f, 0.5f, 1);
				GameObject.Find ("kabab13").tag = "waste";
				if (PlayerPrefs.GetInt ("ArrowBlack") == 0) {
					GameObject.Find ("ArrowBlack").GetComponent<Animator> ().Play ("ArrowBlack");
					GameObject.Find ("ArrowBlack").GetComponent<Animator> ().enabled = true;
				}
				if (GameObject.Find ("kabab13").GetComponent<SpriteRenderer> ().sprite.name == "fish2s") {
					if (PlayerPrefs.GetInt ("ArrowFishP2") == 0) {
						GameObject.Find ("ArrowFishP2").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowFishP2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					}
				} else if (GameObject.Find ("kabab13").GetComponent<SpriteRenderer> ().sprite.name == "kabaab2s") {
					if (PlayerPrefs.GetInt ("ArrowVegP2") == 0) {
						GameObject.Find ("ArrowVegP2").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowVegP2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					}
				} else {
					if (PlayerPrefs.GetInt ("ArrowKababP2") == 0) {
						GameObject.Find ("ArrowKababP2").GetComponent<Animator> ().enabled = false;
						GameObject.Find ("ArrowKababP2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
					}
				}
				GameObject.Find ("OvenSound2").GetComponent<AudioSource> ().Play ();
			} else {
				Debug.Log (" kabab 13 does NOT  exist ");
			}
		}
	}
	/// <summary>
	/// Opens the bun source for dragging. Add_Drag_Roti2 targets the same roti object, while
	/// Add_Drag_Roti3 targets roti3.
	/// </summary>
	public void Add_Drag_Roti()
	{
		GameManager.Instance.RotiDrag = true;
		GameObject.Find ("roti").AddComponent<patti_Drag1> ();
		GameObject.Find ("roti").GetComponent<BoxCollider> ().enabled = true;
	}

	/// <summary>
	/// Buns need no cooking: 0.1 s after the drop, roti1 simply becomes draggable again.
	/// </summary>
	public void After_Roti_Drag1()
	{
		Invoke ("Roti_Baked1", 0.1f);

	}
	public void Roti_Baked1()
	{
		GameObject.Find ("roti1").AddComponent<patti_Drag2> ();
		GameObject.Find ("roti1").GetComponent<BoxCollider> ().enabled = true;
	}
	/// <summary>
	/// Burns roti1 only while GameManager.RotiPicked is false; if no object named roti1 is active,
	/// it only logs.
	/// </summary>
	public void Roti_Black1()
	{
		if (GameObject.Find ("roti1")) {
			Debug.Log (" roti 1 exist ");
			if (!GameManager.Instance.RotiPicked) {
				GameObject.Find ("roti1").GetComponent<SpriteRenderer> ().color = new Color (0.05f, 0.05f, 0.05f, 1);
				GameObject.Find ("roti1").tag = "waste";
			}
		} else {
			Debug.Log (" roti 1 does NOT  exist ");
		}
	}

	public void Add_Drag_Roti2()
	{
		GameManager.Instance.RotiDrag = true;
		GameObject.Find ("roti").AddComponent<patti_Drag1> ();
		GameObject.Find ("roti").GetComponent<BoxCollider> ().enabled = true;
	}

	public void After_Roti_Drag12()
	{
		Invoke ("Roti_Baked12", 0.1f);

	}
	public void Roti_Baked12()
	{
		GameObject.Find ("roti2").AddComponent<patti_Drag2> ();
		GameObject.Find ("roti2").GetComponent<BoxCollider> ().enabled = true;
	}

	public void Add_Drag_Roti3()
	{
		GameManager.Instance.RotiDrag = true;
		GameObject.Find ("roti3").AddComponent<patti_Drag1> ();
		GameObject.Find ("roti3").GetComponent<BoxCollider> ().enabled = true;
	}

	public void After_Roti_Drag13()
	{
		Invoke ("Roti_Baked13", 0.1f);

	}
	public void Roti_Baked13()
	{
		GameObject.Find ("roti3").AddComponent<patti_Drag2> ();
		GameObject.Find ("roti3").GetComponent<BoxCollider> ().enabled = true;
	}

	/// <summary>
	/// Start, NextButton and UpgradeButton can each schedule this, so the null check keeps a single
	/// drag component on the pizza source.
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
	/// Pizza bakes for 3.6 s of scaled time.
	/// </summary>
	public void After_Pizza_Drag1()
	{
		Invoke ("Pizza_Baked1", 3.6f);
	}
	/// <summary>
	/// Shows the baked pizza at full colour and makes it draggable. It also swaps the oven sprites:
	/// light hidden, open door shown, closed door hidden.
	/// </summary>
	public void Pizza_Baked1()
	{
		GameObject.Find ("pizza1").GetComponent<SpriteRenderer>().color = new Color (1f, 1f, 1f, 1f);
		GameObject.Find ("pizza1").AddComponent<patti_Drag2>();
		GameObject.Find ("pizza1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("OvenSound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("oven-light").GetComponent < SpriteRenderer > ().color = new Color (1, 1, 1, 0);
		GameObject.Find ("oven-open-door").GetComponent < SpriteRenderer > ().color = new Color (1, 1, 1, 1);
		GameObject.Find ("oven-door").GetComponent < SpriteRenderer > ().color = new Color (1, 1, 1, 0);
		if (PlayerPrefs.GetInt ("ArrowPizzaS2") == 0) {
			GameObject.Find ("ArrowPizzaS2").GetComponent<Animator> ().Play ("ArrowPizzaS2");
			GameObject.Find ("ArrowPizzaS2").GetComponent<Animator> ().enabled = true;
		}
	}
	/// <summary>
	/// Burns pizza1 unless GameManager.PizzaPicked is set. Unlike patties and kebabs, it has no
	/// burn timer of its own in this class.
	/// </summary>
	public void Pizza_Black1()
	{
		if (GameObject.Find ("pizza1")) {
			Debug.Log (" pizza 1 exist ");
			if (!GameManager.Instance.PizzaPicked) {
				GameObject.Find ("pizza1").GetComponent<SpriteRenderer> ().color = new Color (0.05f, 0.05f, 0.05f, 1);
				GameObject.Find ("pizza1").tag = "waste";
			}
		} else {
			Debug.Log (" pizza 1 does NOT  exist ");
		}
	}

	/// <summary>
	/// Collecting coin number num adds 30 both to this level's earnings and straight to the saved
	/// total.
	/// </summary>
	public void CoinButton(int num)
	{
		// The collider and button are switched off first so that a second tap on the same coin
		// cannot count. The name is built from num; for example, 2 gives coin2 and its particle
		// CoinP2.
		GameObject.Find ("coin"+num).GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("coin" + num).GetComponent<tk2dButton> ().enabled = false;

		GameObject.Find ("coin" + num).transform.DOScale (new Vector3 (0, 0, 0), 0.5f).OnComplete (
			delegate{
				return;
			});
		GameObject.Find ("CoinP" + num).GetComponent<ParticleSystem> ().Play ();
		// Example: collecting three coins gives CoinCounter 90 and adds 90 to TotalCoins, which is
		// enough for one star.
		GameManager.Instance.CoinCounter = GameManager.Instance.CoinCounter + 30;

		PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") + 30);
		Debug.Log ("PlayerPref coins wala = " + PlayerPrefs.GetInt ("TotalCoins"));

		// Update rewrites CoinText with TotalCoins every frame, so this per-level value is
		// replaced on the next frame.
		GameObject.Find ("CoinText").GetComponent<tk2dTextMesh> ().text = GameManager.Instance.CoinCounter.ToString ();

	}


	/// <summary>
	/// Failure popup, reached when time runs out. It fills in the totals, pauses, and grows the
	/// coin and diamond bars. It still shows stars and unlocks the next level when earnings reach
	/// 90.
	/// </summary>
	public void ReloadScene()
	{

		Debug.Log (" Reload Scene .... Failure ");
		GameObject.Find ("PopSoundFail").GetComponent<AudioSource> ().Play();
		LevelFail.SetActive (true);
		LevelPopUp.SetActive (true);

		// Reparenting under LevelPopUp makes the following local positions relative to the popup.
		Diamond.transform.parent = GameObject.Find ("LevelPopUp").transform;
		Diamond.transform.localPosition = new Vector2 (2.58f, 2.10f);
		Coin.transform.parent = GameObject.Find ("LevelPopUp").transform;
		Coin.transform.localPosition = new Vector2 (-4.44f, 2.10f);

		EarningText.text = GameManager.Instance.CoinCounter.ToString ();
		SuccessText.text = GameManager.Instance.SuccessCharacter.ToString ();
		FailedText.text = GameManager.Instance.FailCharacter.ToString ();

		ForPause ();

		// The bar width grows by the integer TotalCoins / 30 times Time.deltaTime. Example: 95
		// coins gives 3, so the width grows by 3 × deltaTime. The Rect's x, y and height stay at
		// 0, 0 and 1.
		GameObject.Find ("CoinBar2").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0, 0, GameObject.Find ("CoinBar2").GetComponent<tk2dClippedSprite> ().ClipRect.width + ((PlayerPrefs.GetInt ("TotalCoins") / 30) * Time.deltaTime), 1);
		GameObject.Find ("DiamondBar").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0, 0, GameObject.Find ("DiamondBar").GetComponent<tk2dClippedSprite> ().ClipRect.width + ((PlayerPrefs.GetInt ("TotalCoins") / 30) * Time.deltaTime), 1);
		// CoinCounter 90–120 gives one star, 121–150 two and 151–180 three. Coins come in steps of
		// 30, so these are 90 or 120, then 150, then 180. Below 90 no star is set and UnlockLevel
		// is not called.
		if (GameManager.Instance.CoinCounter >= 90 && GameManager.Instance.CoinCounter <= 120) {
			GameObject.Find ("GoldStar1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("GoldStar2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("GoldStar3").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			UnlockLevel ();
			Debug.Log ("1s");
		} else if (GameManager.Instance.CoinCounter > 120 && GameManager.Instance.CoinCounter <= 150) {
			GameObject.Find ("GoldStar1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("GoldStar2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("GoldStar3").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			UnlockLevel ();
			Debug.Log ("2s");
		} else if (GameManager.Instance.CoinCounter > 150 && GameManager.Instance.CoinCounter <= 180) {
			GameObject.Find ("GoldStar1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("GoldStar2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("GoldStar3").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			UnlockLevel ();
			Debug.Log ("3s");
		}

		CharacterStop ();
	}

	/// <summary>
	/// Success popup, scheduled by Update when 180 coins are reached before the clock runs out. It
	/// uses the same totals, bars and star bands as ReloadScene, but the characters stop before the
	/// pause and UnlockLevel runs whatever the earnings.
	/// </summary>
	public void Step20()
	{
		Debug.Log (" Level Succeeded  ");
		GameObject.Find ("ParticleA").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("task").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("task1").GetComponent<AudioSource> ().Play ();
		LevelCom.SetActive (true);
		LevelPopUp.SetActive (true);

		Diamond.transform.parent = GameObject.Find ("LevelPopUp").transform;
		Diamond.transform.localPosition = new Vector2 (2.58f, 2.24f);
		Coin.transform.parent = GameObject.Find ("LevelPopUp").transform;
		Coin.transform.localPosition = new Vector2 (-4.44f, 2.24f);

		EarningText.text = GameManager.Instance.CoinCounter.ToString ();
		SuccessText.text = GameManager.Instance.SuccessCharacter.ToString ();
		FailedText.text = GameManager.Instance.FailCharacter.ToString ();

		CharacterStop ();
		ForPause ();
		GameObject.Find ("CoinBar2").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0, 0, GameObject.Find ("CoinBar2").GetComponent<tk2dClippedSprite> ().ClipRect.width + ((PlayerPrefs.GetInt ("TotalCoins") / 30) * Time.deltaTime), 1);
		GameObject.Find ("DiamondBar").GetComponent<tk2dClippedSprite> ().ClipRect = new Rect (0, 0, GameObject.Find ("DiamondBar").GetComponent<tk2dClippedSprite> ().ClipRect.width + ((PlayerPrefs.GetInt ("TotalCoins") / 30) * Time.deltaTime), 1);
		if (GameManager.Instance.CoinCounter >= 90 && GameManager.Instance.CoinCounter <= 120) {
			GameObject.Find ("GoldStar1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("GoldStar2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find ("GoldStar3").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		} else if (GameManager.Instance.CoinCounter > 120 && GameManager.Instance.CoinCounter <= 150) {
			GameObject.Find ("GoldStar1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("GoldStar2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("GoldStar3").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		} else if (GameManager.Instance.CoinCounter > 150 && GameManager.Instance.CoinCounter <= 180) {
			GameObject.Find ("GoldStar1").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("GoldStar2").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			GameObject.Find ("GoldStar3").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		}
		UnlockLevel ();
	}

	public void SecondsStart()
	{
		StartCoroutine (SecondPlus ());
	}

	/// <summary>
	/// One tick of the countdown chain. It waits one second of scaled time, then, if not paused and
	/// still the current generation, lowers the time and starts the next tick. When s is 0 and m is
	/// 0 or more, it borrows a minute by setting s to 60 and lowering m. Trace from 0:01: next
	/// 0:00, then m -1 with s 60, which Update treats as time up.
	/// </summary>
	IEnumerator SecondPlus()
	{
		int id = tickId;
		yield return new WaitForSeconds (1);
		// A paused or outdated chain simply ends here without scheduling another tick.
		if (StopCoroutine1 == false && id == tickId) {
			if (s > 0) {
				s--;
				second.text = s.ToString ();
				StartCoroutine (SecondPlus ());
			} else if (m >= 0) {
				s = 60;
				m--;
				minute.text = m.ToString ();
				StartCoroutine (SecondPlus ());
			} else {
				s = 0;
				second.text = s.ToString ();
				m = 0;
				minute.text = m.ToString ();
				// StopAllCoroutines stops every coroutine on this component, including the cooking
				// and burn timers.
				StopAllCoroutines ();
				Invoke ("ReloadScene", .1f);
			}
		}
	}
	public void CharacterStop()
	{
		// The movement components are destroyed rather than disabled, and then the characters are
		// hidden.
		Destroy (Character1.GetComponent<CharacterMove1> ());
		Destroy (Character2.GetComponent<CharacterMove2> ());
		Destroy (Character3.GetComponent<CharacterMove3> ());
		Destroy (Character4.GetComponent<CharacterMove4> ());
		Destroy (Character5.GetComponent<CharacterMove5> ());
		Destroy (Character6.GetComponent<CharacterMove6> ());
		Character1.SetActive (false);
		Character2.SetActive (false);
		Character3.SetActive (false);
		Character4.SetActive (false);
		Character5.SetActive (false);
		Character6.SetActive (false);
	}
	/// <summary>
	/// Opens the shop and sets the pause flag, so the countdown stops after its pending tick;
	/// Time.timeScale is left as it is. The plate, stove and coffee tabs are switched back on
	/// because a successful purchase in UpgradeButton switches the bought tab off.
	/// </summary>
	public void ShopPopUpShow()
	{
		StopCoroutine1 = true;
		ShopPopUp.SetActive (true);

		GameObject.Find ("PlatePannel").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("PlatePannel").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("StovePannel").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("StovePannel").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("CoffeePannel").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("CoffeePannel").GetComponent<tk2dButton> ().enabled = true;
	}
	/// <summary>
	/// Each shop tab sets its own flag and clears the others, shows only its own price and changes
	/// the preview picture. UpgradeButton reads these flags in a fixed order.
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
		CoinPrice.SetActive (false);
		PizzaCoin.SetActive (false);
		BrugerCoin.SetActive (false);
		CoffeCoin.SetActive (false);
		PlateCoin.SetActive (true);
		FishCoin.SetActive (false);
		ColddrinkCoin.SetActive (false);
		StoveCoin.SetActive (false);
		// Any chosen tab makes UpgradeButton clickable.
		GameObject.Find ("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("UpgradeButton").GetComponent<tk2dButton> ().enabled = true;
		// Every tab reuses the preview sprite object named PannelPlate; only the loaded picture
		// changes.
		GameObject.Find ("PannelPlate").GetComponent<SpriteRenderer>().sprite =  Resources.Load <Sprite>("Restaurent1/PannelPlate");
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
		CoinPrice.SetActive (false);
		PizzaCoin.SetActive (false);
		BrugerCoin.SetActive (false);
		CoffeCoin.SetActive (false);
		PlateCoin.SetActive (false);
		FishCoin.SetActive (false);
		ColddrinkCoin.SetActive (false);
		StoveCoin.SetActive (true);
		GameObject.Find ("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("UpgradeButton").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("PannelPlate").GetComponent<SpriteRenderer>().sprite =  Resources.Load <Sprite>("Restaurent1/PannelStove");
    }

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
		CoinPrice.SetActive (false);
		PizzaCoin.SetActive (false);
		BrugerCoin.SetActive (false);
		CoffeCoin.SetActive (true);
		PlateCoin.SetActive (false);
		FishCoin.SetActive (false);
		ColddrinkCoin.SetActive (false);
		StoveCoin.SetActive (false);
		GameObject.Find ("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("UpgradeButton").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("PannelPlate").GetComponent<SpriteRenderer>().sprite =  Resources.Load <Sprite>("Restaurent1/PannelCoffee");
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
		CoinPrice.SetActive (false);
		PizzaCoin.SetActive (false);
		BrugerCoin.SetActive (true);
		CoffeCoin.SetActive (false);
		PlateCoin.SetActive (false);
		FishCoin.SetActive (false);
		ColddrinkCoin.SetActive (false);
		StoveCoin.SetActive (false);
		GameObject.Find ("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("UpgradeButton").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("PannelPlate").GetComponent<SpriteRenderer>().sprite =  Resources.Load <Sprite>("Restaurent1/burger1");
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
		CoinPrice.SetActive (false);
		PizzaCoin.SetActive (true);
		BrugerCoin.SetActive (false);
		CoffeCoin.SetActive (false);
		PlateCoin.SetActive (false);
		FishCoin.SetActive (false);
		ColddrinkCoin.SetActive (false);
		StoveCoin.SetActive (false);
		GameObject.Find ("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("UpgradeButton").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("PannelPlate").GetComponent<SpriteRenderer>().sprite =  Resources.Load <Sprite>("Restaurent1/pizza1");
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
		CoinPrice.SetActive (false);
		PizzaCoin.SetActive (false);
		BrugerCoin.SetActive (false);
		CoffeCoin.SetActive (false);
		PlateCoin.SetActive (false);
		FishCoin.SetActive (false);
		ColddrinkCoin.SetActive (true);
		StoveCoin.SetActive (false);
		GameObject.Find ("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("UpgradeButton").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("PannelPlate").GetComponent<SpriteRenderer>().sprite =  Resources.Load <Sprite>("Restaurent1/cold");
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
		CoinPrice.SetActive (false);
		PizzaCoin.SetActive (false);
		BrugerCoin.SetActive (false);
		CoffeCoin.SetActive (false);
		PlateCoin.SetActive (false);
		FishCoin.SetActive (true);
		ColddrinkCoin.SetActive (false);
		StoveCoin.SetActive (false);
		GameObject.Find ("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("UpgradeButton").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("PannelPlate").GetComponent<SpriteRenderer>().sprite =  Resources.Load <Sprite>("Restaurent1/fish2s");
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
		CoinPrice.SetActive (true);
		PizzaCoin.SetActive (false);
		BrugerCoin.SetActive (false);
		CoffeCoin.SetActive (false);
		PlateCoin.SetActive (false);
		FishCoin.SetActive (false);
		ColddrinkCoin.SetActive (false);
		StoveCoin.SetActive (false);
		GameObject.Find ("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find ("UpgradeButton").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("PannelPlate").GetComponent<SpriteRenderer>().sprite =  Resources.Load <Sprite>("Restaurent1/kabaab2");
	}

	/// <summary>
	/// Buys what the selected tab offers, checking the flags in a fixed order: plate, stove,
	/// burger, fish, veg, pizza, cold drink, coffee. Each purchase needs strictly more coins than
	/// the price; for example, 90 coins cannot buy veg at 90, but 91 can. The price is taken from
	/// TotalCoins, and the item's PlayerPrefs flag is set to 1. For the unlock tabs, an item
	/// already bought falls to the final branch, which shows the error popup.
	/// </summary>
	public void UpgradeButton()
	{
		if (PannelPlate) {
			// Plates are counted in GameManager.UpgradePlate, which must be below 3 before the
			// increment. Plates 2 and 3 are charged 50 each, and only while their saved lock is
			// still 0. Example: UpgradePlate 1 with 60 coins becomes 2, plate 2 unlocks, and 10
			// coins remain.
			if (PlayerPrefs.GetInt ("TotalCoins") > 50 && GameManager.Instance.UpgradePlate < 3) {
				GameManager.Instance.UpgradePlate++;
				Debug.Log (" Plate Unlock");
				GameObject.Find ("PlatePannel").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("PlatePannel").GetComponent<tk2dButton> ().enabled = false;
				if (GameManager.Instance.UpgradePlate == 2) {
					if (PlayerPrefs.GetInt ("PlateLock2") == 0) {
						GameObject.Find ("PlateCollider2").GetComponent<BoxCollider> ().enabled = true;
						GameObject.Find ("lock3").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
						PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - 50);
						if (PlayerPrefs.GetInt ("PlateLock2") == 0) {
							PlayerPrefs.SetInt ("PlateLock2", 1);
						}
					}
				}
				if (GameManager.Instance.UpgradePlate == 3) {
					if (PlayerPrefs.GetInt ("PlateLock3") == 0) {
						GameObject.Find ("PlateCollider3").GetComponent<BoxCollider> ().enabled = true;
						GameObject.Find ("lock4").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
						PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - 50);
						if (PlayerPrefs.GetInt ("PlateLock3") == 0) {
							PlayerPrefs.SetInt ("PlateLock3", 1);
						}
					}
				}
			} else {
				Debug.Log (" You Have Not Enough Coins");
				GameObject.Find("error").transform.DOScale(new Vector3(1,1,1),0.5f).OnComplete(
					delegate{
					// On a plate shortage, ForResume also lets time run for one second and then
					// pauses it again.
					StartCoroutine(ForResume());
						return;
					});
			}
		} else if (PannelStove) {
			// Stove upgrades cost 120 and are counted in GameManager.UpgradeStove, which has no
			// cap here; only the values 2 and 3 unlock a stove.
			if (PlayerPrefs.GetInt ("TotalCoins") > 120) {

				GameManager.Instance.UpgradeStove++;
				GameObject.Find ("StovePannel").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("StovePannel").GetComponent<tk2dButton> ().enabled = false;
				if (GameManager.Instance.UpgradeStove == 2) {
					if (PlayerPrefs.GetInt ("StoveLock2") == 0) {
						GameObject.Find ("stove22").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
						GameObject.Find ("stove2").GetComponent<BoxCollider> ().enabled = true;
						PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - 120);
						if (PlayerPrefs.GetInt ("StoveLock2") == 0) {
							PlayerPrefs.SetInt ("StoveLock2", 1);
						}
					}
				}
				if (GameManager.Instance.UpgradeStove == 3) {
					if (PlayerPrefs.GetInt ("StoveLock3") == 0) {
						GameObject.Find ("stove33").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
						GameObject.Find ("stove3").GetComponent<BoxCollider> ().enabled = true;
						PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - 120);
						if (PlayerPrefs.GetInt ("StoveLock3") == 0) {
							PlayerPrefs.SetInt ("StoveLock3", 1);
						}
					} 
				}
			} else {
				Debug.Log (" You Have Not Enough Coins");
				GameObject.Find("error").transform.DOScale(new Vector3(1,1,1),0.5f).OnComplete(
					delegate{
						return;
					});
			}
		}else if(BurgerUnlock && PlayerPrefs.GetInt ("Burger1") == 0){
			if (PlayerPrefs.GetInt ("TotalCoins") > 100) {
				GameObject.Find ("Burger").GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find ("Burger").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("lock5").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - 100);
				if (PlayerPrefs.GetInt ("Burger1") == 0) {
					PlayerPrefs.SetInt ("Burger1", 1);
				}

			}else{
				Debug.Log (" You Have Not Enough Coins ");
				GameObject.Find("error").transform.DOScale(new Vector3(1,1,1),0.5f).OnComplete(
					delegate{
						return;
					});
			}
		}
		else if (FishUnlock && PlayerPrefs.GetInt ("Fish1") == 0) {
			// Fish has no button to enable; its source becomes draggable through
			// Add_Drag_KababFish.
			if (PlayerPrefs.GetInt ("TotalCoins") > 100) {
				GameObject.Find ("lock9").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - 100);
				if (PlayerPrefs.GetInt ("Fish1") == 0) {
					PlayerPrefs.SetInt ("Fish1", 1);
					Invoke ("Add_Drag_KababFish", 0.01f);
				}
			} else {
				Debug.Log (" You Have Not Enough Coins ");
				GameObject.Find("error").transform.DOScale(new Vector3(1,1,1),0.5f).OnComplete(
					delegate{
						return;
					});
			}
		}
		else if (VegUnlock && PlayerPrefs.GetInt ("kbaab1") == 0) {
			if (PlayerPrefs.GetInt ("TotalCoins") > 90) {
				GameObject.Find ("lock8").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - 90);
				if (PlayerPrefs.GetInt ("kbaab1") == 0) {
					PlayerPrefs.SetInt ("kbaab1", 1);
					Invoke ("Add_Drag_KababVeg", 0.01f);
				}
			} else {
				Debug.Log (" You Have Not Enough Coins ");
				GameObject.Find("error").transform.DOScale(new Vector3(1,1,1),0.5f).OnComplete(
					delegate{
						return;
					});
			}
		}
		else if (PizzaUnlock && PlayerPrefs.GetInt ("pizza1") == 0) {
			if (PlayerPrefs.GetInt ("TotalCoins") > 120) {
				GameObject.Find ("lock6").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - 120);
				// PizzaDrag is set at once, and Add_Drag_Pizza sets it again when it runs.
				GameManager.Instance.PizzaDrag = true;
				if (PlayerPrefs.GetInt ("pizza1") == 0) {
					PlayerPrefs.SetInt ("pizza1", 1);
					Invoke ("Add_Drag_Pizza", 0.01f);
				}
			} else {
				Debug.Log (" You Have Not Enough Coins ");
				GameObject.Find("error").transform.DOScale(new Vector3(1,1,1),0.5f).OnComplete(
					delegate{
						return;
					});
			}
		}
		else if (ColddrinkUnlock && PlayerPrefs.GetInt ("CoffeeLock1") == 0) {
			// Unlocking the cold drink machine shows it, enables its button and collider, and sets
			// CoffeButton2 so that CoffeeButton1 can pour.
			if (PlayerPrefs.GetInt ("TotalCoins") > 140) {
				GameObject.Find ("ColddrinkPannel").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("ColddrinkPannel").GetComponent<tk2dButton> ().enabled = false;
				PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - 140);
				Debug.Log (" Colddrink unlocked");
				GameManager.Instance.CoffeButton2 = true;
				GameObject.Find ("CoffeeOn2").GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find ("CoffeeOn2").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("colddrinkM").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
				GameObject.Find ("lock10").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				GameObject.Find ("lock10").GetComponent<tk2dButton> ().enabled = false;
				GameObject.Find ("colddrinkM").transform.GetChild (0).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
				GameObject.Find ("colddrinkM").transform.GetChild (2).GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
				if (PlayerPrefs.GetInt ("CoffeeLock1") == 0) {
					PlayerPrefs.SetInt ("CoffeeLock1", 1);
				}
			} else {
				Debug.Log (" You Have Not Enough Coins");
				GameObject.Find ("error").transform.DOScale (new Vector3 (1, 1, 1), 0.5f).OnComplete (
					delegate{
						return;
					});
			}
		} else if (PannelCoffee && PlayerPrefs.GetInt ("coffee1") == 0) {
			if (PlayerPrefs.GetInt ("TotalCoins") > 130) {
				GameObject.Find ("CoffeePannel").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("CoffeePannel").GetComponent<tk2dButton> ().enabled = false;
				GameManager.Instance.CoffeButton = true;
				PlayerPrefs.SetInt ("TotalCoins", PlayerPrefs.GetInt ("TotalCoins") - 130);
				GameObject.Find ("CoffeeOn").GetComponent<tk2dButton> ().enabled = true;
				GameObject.Find ("CoffeeOn").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("lock7").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
				if (PlayerPrefs.GetInt ("coffee1") == 0) {
					PlayerPrefs.SetInt ("coffee1", 1);
				}
			} else {
				Debug.Log (" You Have Not Enough Coins");
				GameObject.Find ("error").transform.DOScale (new Vector3 (1, 1, 1), 0.5f).OnComplete (
					delegate{
						return;
					});
			}
		} else {
			Debug.Log (" You Have Already Upgraded the Coffee Machine ... is liye Haaza ... Baaz aa ");
			GameObject.Find ("error").transform.DOScale (new Vector3 (1, 1, 1), 0.5f).OnComplete (
				delegate{
					return;
				});
		}
	}

	/// <summary>
	/// Saves the next level as unlocked. Level n from 1 to 9 sets Level1Lock(n+1); for example,
	/// level 4 sets Level1Lock5. Level 10 sets SelectionLock2. Each key is written only while it is
	/// 0.
	/// </summary>
	public void UnlockLevel()
	{
		if (GameManager.Instance.SelectionNumber == 1) {
			if (PlayerPrefs.GetInt ("Level1Lock2") == 0) {
				PlayerPrefs.SetInt ("Level1Lock2", 1);
			}
		}  else if (GameManager.Instance.SelectionNumber == 2) {
			if (PlayerPrefs.GetInt ("Level1Lock3") == 0) {
				PlayerPrefs.SetInt ("Level1Lock3", 1);
			}
		}  else if (GameManager.Instance.SelectionNumber == 3) {
			if (PlayerPrefs.GetInt ("Level1Lock4") == 0) {
				PlayerPrefs.SetInt ("Level1Lock4", 1);
			}
		} else if (GameManager.Instance.SelectionNumber == 4) {
			if (PlayerPrefs.GetInt ("Level1Lock5") == 0) {
				PlayerPrefs.SetInt ("Level1Lock5", 1);
			}
		} else if (GameManager.Instance.SelectionNumber == 5) {
			if (PlayerPrefs.GetInt ("Level1Lock6") == 0) {
				PlayerPrefs.SetInt ("Level1Lock6", 1);
			}
		} else if (GameManager.Instance.SelectionNumber == 6) {
			if (PlayerPrefs.GetInt ("Level1Lock7") == 0) {
				PlayerPrefs.SetInt ("Level1Lock7", 1);
			}
		} else if (GameManager.Instance.SelectionNumber == 7) {
			if (PlayerPrefs.GetInt ("Level1Lock8") == 0) {
				PlayerPrefs.SetInt ("Level1Lock8", 1);
			}
		} else if (GameManager.Instance.SelectionNumber == 8) {
			if (PlayerPrefs.GetInt ("Level1Lock9") == 0) {
				PlayerPrefs.SetInt ("Level1Lock9", 1);
			}
		} else if (GameManager.Instance.SelectionNumber == 9) {
			if (PlayerPrefs.GetInt ("Level1Lock10") == 0) {
				PlayerPrefs.SetInt ("Level1Lock10", 1);
			}
		}else if(GameManager.Instance.SelectionNumber == 10){
			if (PlayerPrefs.GetInt ("SelectionLock2") == 0) {
				PlayerPrefs.SetInt ("SelectionLock2", 1);
			}
			Debug.Log ("done");
		}
	}

	/// <summary>
	/// Each frame it forces landscape, checks the end conditions and redraws the clock and coin
	/// texts.
	/// </summary>
	void Update ()
	{
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		// Time is up once m drops below 0, and mb keeps this from firing again while the popup is
		// pending.
		if (m < 0 && mb ) {
			mb = false;
			s = 0;
			second.text = s.ToString ();
			m = 0;
			minute.text = m.ToString ();
			StopAllCoroutines ();
			Invoke ("ReloadScene", .1f);
		}
		// The same time-up path, limited to earnings under 180.
		if (m < 0 && mb && GameManager.Instance.CoinCounter <180) {
			mb = false;
			s = 0;
			second.text = s.ToString ();
			m = 0;
			minute.text = m.ToString ();
			StopAllCoroutines ();
			Invoke ("ReloadScene", .1f);
		}
		// Reaching 180 coins (six coins at 30 each) while time remains ends the level as a
		// success, through Step20 0.1 s later.
		if (m >= 0 && mb && GameManager.Instance.CoinCounter >= 180) {
			mb = false;
			StopAllCoroutines ();
			Invoke ("Step20", .1f);
			Debug.Log ("for scene 2");
		}
		// The {0:00} format pads to two digits, so m 1 and s 5 show as 01 and 05. CoinText shows
		// the saved TotalCoins, not this level's CoinCounter.
		GameObject.Find ("minute").GetComponent<tk2dTextMesh> ().text = string.Format ("{0:00}", m);
		GameObject.Find ("second").GetComponent<tk2dTextMesh> ().text = string.Format ("{0:00}", s);
		GameObject.Find ("CoinText").GetComponent<tk2dTextMesh> ().text = string.Format ("{0:00}", PlayerPrefs.GetInt ("TotalCoins"));
		GameObject.Find ("CounterBandy").GetComponent<tk2dTextMesh> ().text = string.Format ("{0:00}", GameManager.Instance.CounterBandy);
	}
}
