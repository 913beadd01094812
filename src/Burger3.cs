/*
 * Runs one timed cooking level. Start reads GameManager.Instance.SelectionNumber to set the
 * countdown and show a matching intro panel, and it applies the unlocks saved in PlayerPrefs to
 * locks, colliders and hint arrows. CloseBtn2 closes the intro, activates one Set object and
 * starts the one-second SecondPlus chain. Button handlers then spawn burgers and drinks, and
 * Invoke or coroutine chains take each dropped item from raw to cooked to burned on fixed delays,
 * using flags on GameManager.Instance and the shared unix field. CoinButton adds 30 to both the
 * session CoinCounter and the saved TotalCoins; Update ends the level through Step20 once
 * CoinCounter reaches 180, or through ReloadScene when the minutes run out. The shop's selector
 * buttons each set one flag, and UpgradeButton spends TotalCoins and writes the matching unlock
 * key.
 */
using System;
using UnityEngine;
using System.Collections;
using DG.Tweening;

/// <summary>
/// Several methods here are started through Invoke with their name as a string, for example
/// SecondsStart, AddDragPatti, Patti_Baked1, Kabab_Baked1, ReloadScene and Step20. Renaming one of
/// them breaks the call that names it without any compile error.
/// </summary>
public class Burger3 : MonoBehaviour
{
    /// <summary>
    /// Holds the most recent clone made by BurgerButton, CoffeeButton or CoffeeButton1, and each
    /// call overwrites it. Later steps find the clones again by the names assigned to them, not
    /// through this field.
    /// </summary>
    GameObject Temp;
    GameObject Temp2;

    /// <summary>
    /// Scene groups switched by CloseBtn2, which leaves exactly one of the five active for the
    /// current selection.
    /// </summary>
    public GameObject Set1;
    public GameObject Set2;
    public GameObject Set3;
    public GameObject Set4;
    public GameObject Set5;
    /// <summary>
    /// Shared marker that each burn coroutine writes just before it calls its Black method: 1 to 3
    /// for the patty slots and -1 to -3 for the kebab slots. Each Black method acts only while the
    /// marker holds its own value.
    /// </summary>
    private int unix;

    public tk2dTextMesh CoinText;

    public tk2dTextMesh minute;
    public tk2dTextMesh second;
    /// <summary>
    /// Remaining minutes and seconds of the countdown. m drops to -1 once the last minute's seconds
    /// are used up, and Update treats that as time out.
    /// </summary>
    private int m, s;
    /// <summary>
    /// Generation number of the SecondPlus chain. A pending tick that captured an older value stops
    /// without scheduling a next tick, so CloseShop can start a fresh chain without two chains
    /// counting at once.
    /// </summary>
    private int tickId;
    /// <summary>
    /// One-shot latch for ending the level. Update clears it when it schedules ReloadScene or
    /// Step20, so the end popup is scheduled only once.
    /// </summary>
    public bool mb;
    public GameObject LevelPopUp;
    public tk2dTextMesh EarningText;
    public tk2dTextMesh SuccessText;
    public tk2dTextMesh FailedText;
    public tk2dTextMesh CounterBandy;

    // For ShopPopUp
    public GameObject ShopPopUp;

    /// <summary>
    /// Shop selection state. Each selector method sets one of PannelPlate, PannelStove,
    /// PannelCoffee, BurgerUnlock, PizzaUnlock, ColddrinkUnlock, FishUnlock and VegUnlock to true
    /// and the other seven to false, and UpgradeButton reads them in a fixed order.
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

    public GameObject Character1;
    public GameObject Character2;
    public GameObject Character3;
    public GameObject Character4;
    public GameObject Character5;
    public GameObject Character6;

    public GameObject Diamond;
    public GameObject Coin;

    /// <summary>
    /// Shop price tags. Each selector method activates exactly one of these eight and deactivates
    /// the rest.
    /// </summary>
    public GameObject CoinPrice;   // for Veg Kebab
	public GameObject PizzaCoin;
	public GameObject BrugerCoin;
	public GameObject CoffeCoin;
	public GameObject PlateCoin;
	public GameObject FishCoin;
	public GameObject ColddrinkCoin;
	public GameObject StoveCoin;
	/// <summary>
	/// Start sets this to 0. The branches of UpgradeButton declare locals with the same name, which
	/// hide this field, so balances there go straight to PlayerPrefs and this field keeps its
	/// value.
	/// </summary>
	public int TCoins;

    /// <summary>
    /// Pause flag for the countdown. While it is true, a SecondPlus tick that wakes up does nothing
    /// and schedules no next tick, so the chain ends and has to be started again with
    /// StartCoroutine(SecondPlus()).
    /// </summary>
    public bool StopCoroutine1;

    private bool kabab;
    /// <summary>
    /// Result panels inside LevelPopUp: ReloadScene activates LevelFail and Step20 activates
    /// LevelCom.
    /// </summary>
    public GameObject LevelFail;
    public GameObject LevelCom;


	void Start()
	{
		// Asks for an interstitial in advance so that SubSelection can show it when the player
		// leaves.
		Mediation.Instance.RequestInterstitial();

		// GameObject.Find returns null when no active object has the given name. This log and the
		// many Find calls below therefore throw if the scene lacks the named objects.
		Debug.Log("name is" + GameObject.Find("Burger11").GetComponent<SpriteRenderer>().sprite.name);

		Debug.Log("Burger3 value is " + PlayerPrefs.GetInt("Burger3"));

		Debug.Log("roti drag is " + GameManager.Instance.RotiDrag);

		TCoins = 0;
		GameManager.Instance.CounterBandy = 0;

		// Time.timeScale is global and stays set across scene loads. ForPause sets it to 0 on both
		// end popups, so it is put back to 1 here.
		Time.timeScale = 1;

		StopCoroutine1 = false;

		Debug.Log("2nd scene");

		GameManager.Instance.Burger = true;

		GameManager.Instance.StoveCollider1 = true;

		kabab = true;

		// Clears every pick and drag flag on the shared GameManager so no station starts this
		// level holding state from earlier play.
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

        // Session counters. CoinCounter also drives the win check in Update and the star bands on
        // both end popups.
        GameManager.Instance.CoinCounter = 0;
        GameManager.Instance.SuccessCharacter = 0;
        GameManager.Instance.FailCharacter = 0;

		// BurgerButton fills a slot only while that slot's PlateNew flag is false. Because all
		// three start true here, no burger is placed until the flag for a slot is cleared.
		GameManager.Instance.PlateNew1 = true;
		GameManager.Instance.PlateNew2 = true;
		GameManager.Instance.PlateNew3 = true;

		// Each BurgerClick flag marks its burger slot as still free; BurgerButton clears it when
		// the slot is filled.
		GameManager.Instance.BurgerClick1 = true;
		GameManager.Instance.BurgerClick2 = true;
		GameManager.Instance.BurgerClick3 = true;

		// for burger
		GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

		// for roti
		GameObject.Find("roti11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		// The roti sprites start transparent like the burger sprites above. BurgerButton fills a
		// slot only while its roti alpha is below 1.
		GameObject.Find("roti22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("roti33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

		// Per-slot collision counters are reset to zero for the new level.
		GameManager.Instance.ItemCollideCount1 = 0;
		GameManager.Instance.ItemCollideCount2 = 0;
		GameManager.Instance.ItemCollideCount3 = 0;
		GameManager.Instance.ItemCollideCount4 = 0;
		GameManager.Instance.ItemCollideCount5 = 0;
		GameManager.Instance.ItemCollideCount6 = 0;

		// The countdown grows by 15 seconds per level: 1 gives 1:30, 4 gives 2:15 and 10 gives
		// 3:45. Any other value leaves m and s at 0 and opens no intro panel.
		if (GameManager.Instance.SelectionNumber == 1)
		{
			m = 1;
			s = 30;
			// Grows this selection's intro panel to full size over half a second. The OnComplete
			// callback only returns.
			GameObject.Find("KnowHow1").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
			{
				return;
			});
		}
		else if (GameManager.Instance.SelectionNumber == 2)
		{
			m = 1;
			s = 45;
			GameObject.Find("KnowHow2").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
			{
				return;
			});
		}
		else if (GameManager.Instance.SelectionNumber == 3)
		{
			m = 2;
			s = 0;
			GameObject.Find("KnowHow3").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
			{
				return;
			});
		}
		else if (GameManager.Instance.SelectionNumber == 4)
		{
			m = 2;
			s = 15;
			GameObject.Find("KnowHow4").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
			{
				return;
			});
		}
		else if (GameManager.Instance.SelectionNumber == 5)
		{
			m = 2;
			s = 30;
			GameObject.Find("KnowHow5").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
			{
				return;
			});
		}
		else if (GameManager.Instance.SelectionNumber == 6)
		{
			m = 2;
			s = 45;
			GameObject.Find("KnowHow6").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
			{
				return;
			});
		}
		else if (GameManager.Instance.SelectionNumber == 7)
		{
			m = 3;
			s = 0;
			GameObject.Find("KnowHow7").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
			{
				return;
			});
		}
		else if (GameManager.Instance.SelectionNumber == 8)
		{
			m = 3;
			s = 15;
			GameObject.Find("KnowHow8").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
			{
				return;
			});
		}
		else if (GameManager.Instance.SelectionNumber == 9)
		{
			m = 3;
			s = 30;
			GameObject.Find("KnowHow9").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
			{
				return;
			});
		}
		else if (GameManager.Instance.SelectionNumber == 10)
		{
			m = 3;
			s = 45;
			GameObject.Find("KnowHow10").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
			{
				return;
			});
		}

        // Arms the end-of-level latch that Update reads. The countdown itself does not start until
        // CloseBtn2 calls SecondsStart.
        mb = true;
		minute.text = m.ToString();
		second.text = s.ToString();

		PannelPlate = false;
		PannelStove = false;
		PannelCoffee = false;

        BurgerUnlock = false;
        PizzaUnlock = false;
        CoffeeUnlock = false;
        ColddrinkUnlock = false;
        FishUnlock = false;
        VegUnlock = false;

		// The first stove always burns. Stoves 2 and 3 start their flames only when their unlock
		// keys are set further down.
		GameObject.Find("StoveParticle1").GetComponent<ParticleSystem>().Play();

		// A key at 1 records that this hint arrow was already shown. Destroy takes effect at the
		// end of the frame, so the GetComponent on the next line still finds the Animator and
		// disables it immediately.
		if (PlayerPrefs.GetInt("ArrowBlack3") == 1)
		{
			Destroy(GameObject.Find("ArrowBlack3").GetComponent<Animator>());
			GameObject.Find("ArrowBlack3").GetComponent<Animator>().enabled = false;
		}

		if (PlayerPrefs.GetInt("ArrowPlate3") == 1)
		{
			Destroy(GameObject.Find("ArrowPlate3").GetComponent<Animator>());
			GameObject.Find("ArrowPlate3").GetComponent<Animator>().enabled = false;
		}
		// This arrow is hidden by making it transparent, not by removing its Animator.
		if (PlayerPrefs.GetInt("ArrowRoti3") == 1)
		{
			GameObject.Find("ArrowRoti").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		if (PlayerPrefs.GetInt("ArrowKbab3") == 1)
		{
			Destroy(GameObject.Find("ArrowKbab3").GetComponent<Animator>());
			GameObject.Find("ArrowKbab3").GetComponent<Animator>().enabled = false;
		}
		if (PlayerPrefs.GetInt("ArrowCoffee3") == 1)
		{
			Destroy(GameObject.Find("ArrowCoffee3").GetComponent<Animator>());
			GameObject.Find("ArrowCoffee3").GetComponent<Animator>().enabled = false;
		}
		if (PlayerPrefs.GetInt("ArrowPizza3") == 1)
		{
			Destroy(GameObject.Find("ArrowPizza3").GetComponent<Animator>());
			GameObject.Find("ArrowPizza3").GetComponent<Animator>().enabled = false;
		}
		if (PlayerPrefs.GetInt("ArrowFish3") == 1)
		{
			Destroy(GameObject.Find("ArrowFish3").GetComponent<Animator>());
			GameObject.Find("ArrowFish3").GetComponent<Animator>().enabled = false;
		}
		if (PlayerPrefs.GetInt("ArrowVeg3") == 1)
		{
			Destroy(GameObject.Find("ArrowVeg3").GetComponent<Animator>());
			GameObject.Find("ArrowVeg3").GetComponent<Animator>().enabled = false;
		}
		if (PlayerPrefs.GetInt("ArrowKababP33") == 1)
		{
			Destroy(GameObject.Find("ArrowKababP33").GetComponent<Animator>());
			GameObject.Find("ArrowKababP33").GetComponent<Animator>().enabled = false;
		}
		if (PlayerPrefs.GetInt("ArrowVegP33") == 1)
		{
			Destroy(GameObject.Find("ArrowVegP33").GetComponent<Animator>());
			GameObject.Find("ArrowVegP33").GetComponent<Animator>().enabled = false;
		}
		if (PlayerPrefs.GetInt("ArrowFishP33") == 1)
		{
			Destroy(GameObject.Find("ArrowFishP33").GetComponent<Animator>());
			GameObject.Find("ArrowFishP33").GetComponent<Animator>().enabled = false;
		}
		if (PlayerPrefs.GetInt("ArrowKbabS33") == 1)
		{
			Destroy(GameObject.Find("ArrowKbabS33").GetComponent<Animator>());
			GameObject.Find("ArrowKbabS33").GetComponent<Animator>().enabled = false;
		}
		if (PlayerPrefs.GetInt("ArrowFishS33") == 1)
		{
			Destroy(GameObject.Find("ArrowFishS33").GetComponent<Animator>());
			GameObject.Find("ArrowFishS33").GetComponent<Animator>().enabled = false;
		}
		if (PlayerPrefs.GetInt("ArrowVegS33") == 1)
		{
			Destroy(GameObject.Find("ArrowVegS33").GetComponent<Animator>());
			GameObject.Find("ArrowVegS33").GetComponent<Animator>().enabled = false;
		}
		if (PlayerPrefs.GetInt("ArrowPizzaS33") == 1)
		{
			Destroy(GameObject.Find("ArrowPizzaS33").GetComponent<Animator>());
			GameObject.Find("ArrowPizzaS33").GetComponent<Animator>().enabled = false;
		}
		if (PlayerPrefs.GetInt("ArrowColddrink3") == 1)
		{
			Destroy(GameObject.Find("ArrowColddrink3").GetComponent<Animator>());
			GameObject.Find("ArrowColddrink3").GetComponent<Animator>().enabled = false;
		}
		// Each item that can be bought uses a PlayerPrefs key that is 0 while locked and 1 once
		// bought. While locked, the lock sprite is opaque. Once bought, the lock is hidden, its
		// button is disabled and, for draggable items, the drag component is added 0.01 s later
		// through Invoke.
		if (PlayerPrefs.GetInt("kbaab3") == 0)
		{
			GameObject.Find("lock8").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		}
		if (PlayerPrefs.GetInt("kbaab3") == 1)
		{
			GameObject.Find("lock8").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("lock8").GetComponent<tk2dButton>().enabled = false;
			Invoke("Add_Drag_KababVeg", .01f);
		}
		if (PlayerPrefs.GetInt("Fish3") == 0)
		{
			GameObject.Find("lock9").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		}
		if (PlayerPrefs.GetInt("Fish3") == 1)
		{
			GameObject.Find("lock9").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("lock9").GetComponent<tk2dButton>().enabled = false;
			Invoke("Add_Drag_KababFish", .01f);
		}
		// While the burger is locked, its button and collider are switched off completely so
		// BurgerButton cannot fire.
		if (PlayerPrefs.GetInt("Burger3") == 0)
		{
			GameObject.Find("Burger").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("Burger").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("lock5").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		}
		if (PlayerPrefs.GetInt("Burger3") == 1)
		{
			GameObject.Find("Burger").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("Burger").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("lock5").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("lock5").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		if (PlayerPrefs.GetInt("coffee3") == 0)
		{
			GameObject.Find("CoffeeOn").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("CoffeeOn").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("lock7").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		}
		if (PlayerPrefs.GetInt("coffee3") == 1)
		{
			GameObject.Find("CoffeeOn").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("CoffeeOn").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("lock7").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("lock7").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		if (PlayerPrefs.GetInt("pizza3") == 0)
		{
			GameObject.Find("lock6").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		}
		if (PlayerPrefs.GetInt("pizza3") == 1)
		{
			GameObject.Find("lock6").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("lock6").GetComponent<tk2dButton>().enabled = false;
			Invoke("Add_Drag_Pizza", .01f);
		}
		// In both states the cold-drink machine and its children 0 and 2 are made opaque. Only the
		// CoffeeOn2 collider, the CoffeButton2 flag and the lock10 sprite differ.
		if (PlayerPrefs.GetInt("Coffee3Lock1") == 0)
		{
			GameObject.Find("colddrinkM").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("colddrinkM").transform.GetChild(0).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("colddrinkM").transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("CoffeeOn2").GetComponent<BoxCollider>().enabled = false;
			GameManager.Instance.CoffeButton2 = false;
		}
		if (PlayerPrefs.GetInt("Coffee3Lock1") == 1)
		{
			GameObject.Find("colddrinkM").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("colddrinkM").transform.GetChild(0).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("colddrinkM").transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("CoffeeOn2").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("lock10").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameManager.Instance.CoffeButton2 = true;
		}
		// An extra plate that has been bought gets its collider enabled. With the key at 0 nothing
		// is changed here, so the lock stays as the scene sets it.
		if (PlayerPrefs.GetInt("Plate3Lock2") == 1)
		{
			GameManager.Instance.PlateNew2 = true;
			GameObject.Find("lock3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("lock3").GetComponent<tk2dButton>().enabled = false;
		}
		if (PlayerPrefs.GetInt("Plate3Lock3") == 1)
		{
			GameManager.Instance.PlateNew3 = true;
			GameObject.Find("lock4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("lock4").GetComponent<tk2dButton>().enabled = false;
		}
		// A stove that has been bought gets its collider, its flame particles and the GameManager
		// flag that marks it usable.
		if (PlayerPrefs.GetInt("Stove3Lock2") == 1)
		{
			GameObject.Find("stove2").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("StoveParticle2").GetComponent<ParticleSystem>().Play();
			GameObject.Find("lock1").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("lock1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

			GameManager.Instance.StoveCollider2 = true;

		}
		if (PlayerPrefs.GetInt("Stove3Lock3") == 1)
		{
			GameObject.Find("stove3").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("StoveParticle3").GetComponent<ParticleSystem>().Play();
			GameObject.Find("lock2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
            GameObject.Find("lock2").GetComponent<tk2dButton>().enabled = false;

			GameManager.Instance.StoveCollider3 = true;
		}
	}

	private void CloseBtn2()
	{
		// The timer and the kebab and roti drag components start through Invoke 0.01 s later
		// rather than directly.
		Invoke("SecondsStart", .01f);
		Invoke("Add_Drag_Kabab", .01f);
		Invoke("Add_Drag_Roti", .01f);

		// Plays the plate hint animation only while its key still says it has not been shown.
		if (PlayerPrefs.GetInt("ArrowPlate3") == 0)
		{
			GameObject.Find("ArrowPlate3").GetComponent<Animator>().enabled = true;
			GameObject.Find("ArrowPlate3").GetComponent<Animator>().Play("ArrowPlate3");
		}

		// Shrinks the intro panel for the current selection and leaves one Set active: selections
		// 1 and 2 use Set2, 3 and 4 use Set3, 5 and 6 use Set4, 7 and 8 use Set5, and 9 and 10 use
		// Set1.
		if (GameManager.Instance.SelectionNumber == 1)
		{
			GameObject.Find("KnowHow1").transform.DOScale(new Vector3(0, 0, 0), .5f).OnComplete(delegate ()
			{
				return;
			});
			Set2.SetActive(true);
			Set1.SetActive(false);
			Set3.SetActive(false);
			Set4.SetActive(false);
			Set5.SetActive(false);
		}
		else if (GameManager.Instance.SelectionNumber == 2)
		{
			GameObject.Find("KnowHow2").transform.DOScale(new Vector3(0, 0, 0), .5f).OnComplete(delegate ()
			{
				return;
			});
			Set2.SetActive(true);
			Set1.SetActive(false);
			Set3.SetActive(false);
			Set4.SetActive(false);
			Set5.SetActive(false);
		}
		else if (GameManager.Instance.SelectionNumber == 3)
		{
			GameObject.Find("KnowHow3").transform.DOScale(new Vector3(0, 0, 0), .5f).OnComplete(delegate ()
			{
				return;
			});
			Set2.SetActive(false);
			Set1.SetActive(false);
			Set3.SetActive(true);
			Set4.SetActive(false);
			Set5.SetActive(false);
		}
		else if (GameManager.Instance.SelectionNumber == 4)
		{
			GameObject.Find("KnowHow4").transform.DOScale(new Vector3(0, 0, 0), .5f).OnComplete(delegate ()
			{
				return;
			});
			Set2.SetActive(false);
			Set1.SetActive(false);
			Set3.SetActive(true);
			Set4.SetActive(false);
			Set5.SetActive(false);
		}
		else if (GameManager.Instance.SelectionNumber == 5)
		{
			GameObject.Find("KnowHow5").transform.DOScale(new Vector3(0, 0, 0), .5f).OnComplete(delegate ()
			{
				return;
			});
			Set2.SetActive(false);
			Set1.SetActive(false);
			Set3.SetActive(false);
			Set4.SetActive(true);
			Set5.SetActive(false);
		}
		else if (GameManager.Instance.SelectionNumber == 6)
		{
			GameObject.Find("KnowHow6").transform.DOScale(new Vector3(0, 0, 0), .5f).OnComplete(delegate ()
			{
				return;
			});
			Set2.SetActive(false);
			Set1.SetActive(false);
			Set3.SetActive(false);
			Set4.SetActive(true);
			Set5.SetActive(false);
		}
		else if (GameManager.Instance.SelectionNumber == 7)
		{
			GameObject.Find("KnowHow7").transform.DOScale(new Vector3(0, 0, 0), .5f).OnComplete(delegate ()
			{
				return;
			});
			Set2.SetActive(false);
			Set1.SetActive(false);
			Set3.SetActive(false);
			Set4.SetActive(false);
			Set5.SetActive(true);
		}
		else if (GameManager.Instance.SelectionNumber == 8)
		{
			GameObject.Find("KnowHow8").transform.DOScale(new Vector3(0, 0, 0), .5f).OnComplete(delegate ()
			{
				return;
			});
			Set2.SetActive(false);
			Set1.SetActive(false);
			Set3.SetActive(false);
			Set4.SetActive(false);
			Set5.SetActive(true);
		}
		else if (GameManager.Instance.SelectionNumber == 9)
		{
			GameObject.Find("KnowHow9").transform.DOScale(new Vector3(0, 0, 0), .5f).OnComplete(delegate ()
			{
				return;
			});
			Set2.SetActive(false);
			Set1.SetActive(true);
			Set3.SetActive(false);
			Set4.SetActive(false);
			Set5.SetActive(false);
		}
		else if (GameManager.Instance.SelectionNumber == 10)
		{
			GameObject.Find("KnowHow10").transform.DOScale(new Vector3(0, 0, 0), .5f).OnComplete(delegate ()
			{
				return;
			});
			Set2.SetActive(false);
			Set1.SetActive(true);
			Set3.SetActive(false);
			Set4.SetActive(false);
			Set5.SetActive(false);
		}
	}
	void SubSelection()
	{
		// The ads key alternates between 0 and 1 on each call, so the interstitial shows on every
		// other exit. With the key at 0 the ad shows and 1 is stored; the next call only stores 0.
		if(PlayerPrefs.GetInt("ads") == 0)
		{
			Mediation.Instance.ShowInterstitial();
			PlayerPrefs.SetInt("ads", 1);
		}
		else if(PlayerPrefs.GetInt("ads") == 1)
		{
			PlayerPrefs.SetInt("ads", 0);
		}
		// Selections 1 through 9 all return to R3Selection. Selection 10 first sets Level4Lock and
		// then loads SelectionJ. Any other number loads nothing, and the player stays in the
		// level.
		if (GameManager.Instance.SelectionNumber == 1)
		{
			Application.LoadLevel("R3Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 2)
		{
			Application.LoadLevel("R3Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 3)
		{
			Application.LoadLevel("R3Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 4)
		{
			Application.LoadLevel("R3Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 5)
		{
			Application.LoadLevel("R3Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 6)
		{
			Application.LoadLevel("R3Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 7)
		{
			Application.LoadLevel("R3Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 8)
		{
			Application.LoadLevel("R3Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 9)
		{
			Application.LoadLevel("R3Selection");
		}
		else if (GameManager.Instance.SelectionNumber == 10)
		{
			if (PlayerPrefs.GetInt("Level4Lock") == 0)
			{
				PlayerPrefs.SetInt("Level4Lock", 1);
			}
			Application.LoadLevel("SelectionJ");
			Debug.Log("done");
		}
	}
	// For Buy Button of Shop PopUp 
	void OpenBuy()
	{
		// Stops the countdown first, and freezes time only after the Buy panel has finished
		// growing. DOTween runs tweens on scaled time by default, so pausing earlier would stop
		// the tween halfway.
		StopCoroutine1 = true;
		GameObject.Find("Buy").transform.DOScale(new Vector3(1, 1, 1), .3f).OnComplete(delegate ()
		{
			ForPause();
			return;
		});
	}
	void ForPause()
    {
		// With timeScale at 0, WaitForSeconds, Invoke delays and scaled tweens all stop advancing
		// until it is set back to 1.
		Time.timeScale = 0;
	}
	void CloseShop()
	{
		// Time is resumed before the closing tween starts so that the tween can run.
		Time.timeScale = 1;
		StopCoroutine1 = false;
		// Incrementing tickId before starting a new chain retires any tick still waiting from
		// before the pause. When that old tick wakes, its captured id no longer matches and it
		// stops, so only the new chain counts down.
		tickId++;
		StartCoroutine(SecondPlus());
		GameObject.Find("Buy").transform.DOScale(new Vector3(0, 0, 0), .3f).OnComplete(delegate ()
		{
			return;
		});
	}
	void Home()
	{
		// Leaves for SelectionJ directly, without the ad toggle in SubSelection and without any
		// unlock.
		Application.LoadLevel("SelectionJ");
	}

    void Shoping()
    {
		// Hides the result popup and opens the shop in its place.
		LevelPopUp.SetActive(false);
        ShopPopUpShow();
    }

    // next Button of Shop PopUp
	void NextButton()
	{
		// Closes the shop. It resumes time and starts a new SecondPlus chain, then reapplies every
		// unlock key so that items bought in the shop become usable in the running level.
		Time.timeScale = 1;
		StopCoroutine1 = false;
		StartCoroutine(SecondPlus());

		if (PlayerPrefs.GetInt("Fish3") == 1)
		{
			GameObject.Find("lock9").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("lock9").GetComponent<tk2dButton>().enabled = false;
			Invoke("Add_Drag_KababFish", .01f);
		}
		if (PlayerPrefs.GetInt("kbaab3") == 1)
		{
			GameObject.Find("lock8").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("lock8").GetComponent<tk2dButton>().enabled = false;
			Invoke("Add_Drag_KababVeg", .01f);
		}
		if (PlayerPrefs.GetInt("Coffee3Lock1") == 1)
		{
			GameObject.Find("colddrinkM").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("colddrinkM").transform.GetChild(0).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("colddrinkM").transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("CoffeeOn2").GetComponent<BoxCollider>().enabled = true;
			GameManager.Instance.CoffeButton2 = true;
		}
		if (PlayerPrefs.GetInt("Plate3Lock2") == 1)
		{
			GameManager.Instance.PlateNew2 = true;
			GameObject.Find("lock3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("lock3").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
		}
		if (PlayerPrefs.GetInt("Plate3Lock3") == 1)
		{
			GameManager.Instance.PlateNew3 = true;
			GameObject.Find("lock4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("lock4").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
		}
		if (PlayerPrefs.GetInt("Stove3Lock2") == 1)
		{
			GameObject.Find("stove2").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("StoveParticle2").GetComponent<ParticleSystem>().Play();
			GameObject.Find("lock1").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("lock1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

		}
		if (PlayerPrefs.GetInt("Stove3Lock3") == 1)
		{
			GameObject.Find("stove3").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("StoveParticle3").GetComponent<ParticleSystem>().Play();
			GameObject.Find("lock2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("lock2").GetComponent<tk2dButton>().enabled = false;
		}
		if (PlayerPrefs.GetInt("pizza3") == 1)
		{
			GameObject.Find("lock6").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("lock6").GetComponent<tk2dButton>().enabled = false;
			Invoke("Add_Drag_Pizza", .01f);
		}
		if (PlayerPrefs.GetInt("Burger3") == 1)
		{
			GameObject.Find("Burger").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("Burger").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("lock5").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find("lock5").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		if (PlayerPrefs.GetInt("coffee3") == 1)
		{
			GameObject.Find("CoffeeOn").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("CoffeeOn").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find("lock7").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("lock7").GetComponent<tk2dButton>().enabled = false;
		}

		// The popup itself is hidden 1.5 s later; ShopComplete is called by name, so it must keep
		// that name.
		Invoke("ShopComplete", 1.5f);
	}
	void ShopComplete()
    {
		ShopPopUp.SetActive(false);
    }

	void Reply()
	{
		// Reloads scene3, and Start then resets all the level state again.
		Application.LoadLevel("scene3");
	}
	void CloseBtn()
	{
		// Shrinks the error popup that UpgradeButton grows when a purchase is refused or nothing
		// can be bought.
		GameObject.Find("error").transform.DOScale(new Vector3(0, 0, 0), .5f).OnComplete(delegate ()
		{
			return;
		});
	}

	public void BurgerButton()
	{
		// KababDrag is cleared on every press. AddDragPatti sets it back once a slot has been
		// filled.
		GameManager.Instance.KababDrag = false;
		GameObject.Find("BurgerSound").GetComponent<AudioSource>().Play();
		// Slots are tried left to right in code order, at x = -1.4, -2.51 and -3.56. A slot
		// qualifies when its BurgerClick flag is still true, its PlateNew flag is false and its
		// roti sprite is not fully opaque.
		if (GameManager.Instance.BurgerClick1 && !GameManager.Instance.PlateNew1)
		{
			if (GameObject.Find("roti11").GetComponent<SpriteRenderer>().color.a < 1f)
			{
				// The clone copies the Burger button object itself. Removing its tk2dButton stops
				// the placed copy from spawning further burgers.
				Temp = Instantiate(GameObject.Find("Burger"), new Vector3(-1.4f, -2.51f, 0f), Quaternion.identity);
				Temp.name = "Burger1";
				Debug.Log(" Instantiate Burger is = " + Temp.name);
				Destroy(Temp.GetComponent<tk2dButton>());
				GameObject.Find("Burger11").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
				GameManager.Instance.BurgerClick1 = false;
				Invoke("AddDragPatti", .01f);
				// Returning here makes one press fill one slot. Without the return, a single press
				// could fill every free slot.
				return;
			}
		}
		if (GameManager.Instance.BurgerClick2 && !GameManager.Instance.PlateNew2)
		{
			if (GameObject.Find("roti22").GetComponent<SpriteRenderer>().color.a < 1f)
			{
				Temp = Instantiate(GameObject.Find("Burger"), new Vector3(-2.51f, -2.51f, 0f), Quaternion.identity);
				Temp.name = "Burger2";
				Debug.Log(" Instantiate Burger is = " + Temp.name);
				GameObject.Find("Burger22").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
				Destroy(Temp.GetComponent<tk2dButton>());
				GameManager.Instance.BurgerClick2 = false;
				Invoke("AddDragPatti", .01f);
				return;
			}
		}
		if (GameManager.Instance.BurgerClick3 && !GameManager.Instance.PlateNew3)
		{
			if (GameObject.Find("roti33").GetComponent<SpriteRenderer>().color.a < 1f)
			{
                Temp = Instantiate(GameObject.Find("Burger"), new Vector3(-3.56f, -2.51f, 0f), Quaternion.identity);
				Temp.name = "Burger3";
				Debug.Log(" Instantiate Burger is = " + Temp.name);
				GameObject.Find("Burger33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
				Destroy(Temp.GetComponent<tk2dButton>());
				GameManager.Instance.BurgerClick3 = false;
				// As in the other slots, the patty drag component is added 0.01 s later through
				// Invoke.
				Invoke("AddDragPatti", .01f);
			}
		}
	}
	public void CoffeeButton()
	{
		// Pours one coffee. It clones the Coffee object, names and tags the copy coffee1, plays
		// the pour particles and sound, and 4 s later AddDragCoffee makes it draggable. Clearing
		// CoffeButton blocks a second cup until the flag is set true again.
		if (GameManager.Instance.CoffeButton)
		{
            Temp = Instantiate(GameObject.Find("Coffee"), new Vector3(-4.054f, -1.85f, 0f), Quaternion.identity);
			Temp.name = "coffee1";
			Temp.tag = "coffee1";
			Debug.Log(" Instantiate Coffee is = " + Temp.name);
			Destroy(Temp.GetComponent<tk2dButton>());
			GameObject.Find("CoffeeParticle1").GetComponent<ParticleSystem>().Play();
			GameObject.Find("CoffeePouring").GetComponent<AudioSource>().Play();
			Invoke("AddDragCoffee", 4f);
			GameManager.Instance.CoffeButton = false;

		}
	}
	public void CoffeeButton1()
	{
		// Runs the same pouring sequence for the cold-drink machine. It is gated by CoffeButton2,
		// which becomes true only when Coffee3Lock1 is 1 or the machine is bought in the shop.
		if (GameManager.Instance.CoffeButton2)
		{
            Temp = Instantiate(GameObject.Find("colddrink"), new Vector3(-3.06f, -0.98f, 0), Quaternion.identity);
			Temp.name = "colddrink1";
			Temp.tag = "colddrink";
			Debug.Log(" Instantiate Colddrink is = " + Temp.name);
			Destroy(Temp.GetComponent<tk2dButton>());
			GameObject.Find("CoffeeParticle2").GetComponent<ParticleSystem>().Play();
            GameObject.Find("CoffeePouring").GetComponent<AudioSource>().Play();
            Invoke("AddDragCoffee2", 4f);
            GameManager.Instance.CoffeButton2 = false;

		}
	}
	public void AddDragCoffee()
	{
		// Runs 4 s after CoffeeButton. It stops the pour effects, makes the filled child sprite at
		// index 1 opaque and attaches patti_Drag1. The cup is found by the name coffee1, so the
		// call throws if that clone is gone.
		GameObject.Find("CoffeeParticle1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("coffee1").transform.GetChild(1).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("CoffeePouring").GetComponent<AudioSource>().Stop();
		GameObject.Find("coffee1").AddComponent<patti_Drag1>();
		GameObject.Find("coffee1").GetComponent<BoxCollider>().enabled = true;

	}
	public void AddDragCoffee2()
	{
		// Runs 4 s after CoffeeButton1 and does the same for colddrink1, whose filled sprite is
		// child index 0.
		GameObject.Find("CoffeeParticle2").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("CoffeePouring").GetComponent<AudioSource>().Stop();
		GameObject.Find("colddrink1").transform.GetChild(0).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("colddrink1").AddComponent<patti_Drag1>();
		GameObject.Find("colddrink1").GetComponent<BoxCollider>().enabled = true;

	}
	public void AddDragPatti()
	{
		// Sets both drag flags. It attaches patti_Drag1 to the patti object only if it has none,
		// because every burger placed schedules this method again.
		GameManager.Instance.PattiDrag = true;
		GameManager.Instance.KababDrag = true;
		if (GameObject.Find("patti").GetComponent<patti_Drag1>())
		{
			Debug.Log(" Patti py Drag Already lga hua hai ");
		}
		else
		{
			GameObject.Find("patti").AddComponent<patti_Drag1>();
			GameObject.Find("patti").GetComponent<BoxCollider>().enabled = true;
			Debug.Log(" Patti py Single Drag added ");
		}
	}
	public void After_Patti_Drag1()
	{
		// Starts the patty timeline: 4 s to cooked, then 4 s more to burned, so a patty burns 8 s
		// after this call unless it is gone by then.
		Invoke("Patti_Baked1", 4);
	}
	public void Patti_Baked1()
	{
		// Tints patti1 to 40% grey as the cooked look and attaches patti_Drag2 so it can be moved
		// on. It then starts the burn timer and the oven sound.
		GameObject.Find("patti1").GetComponent<SpriteRenderer>().color = new Color(.4f, .4f, .4f, 1f);
		GameObject.Find("patti1").AddComponent<patti_Drag2>();
		GameObject.Find("patti1").GetComponent<BoxCollider>().enabled = true;
		StartCoroutine(PattiBothering());
		GameObject.Find("OvenSound").GetComponent<AudioSource>().Play();
	}
	IEnumerator PattiBothering()
	{
		yield return new WaitForSeconds(4);
		// The marker is written immediately before the call, so the check inside Patti_Black1
		// passes for this call. Calling Patti_Black1 directly does anything only if this coroutine
		// was the last to write unix.
		unix = 1;
		Patti_Black1();
	}
	public void Patti_Black1()
	{
		if (unix == 1)
		{
			// GameObject.Find only finds active objects with this exact name. A patty that was
			// destroyed, deactivated or renamed before the 4 s ran out is therefore not burned.
			if (GameObject.Find("patti1"))
			{
				Debug.Log(" Patti 1 exist ");
				// The near-black tint together with the waste tag marks the patty as burned.
				GameObject.Find("patti1").GetComponent<SpriteRenderer>().color = new Color(.05f, .05f, .05f, 1f);
				GameObject.Find("patti1").tag = "waste";
				GameObject.Find("OvenSound2").GetComponent<AudioSource>().Play();

			}

			else
			{
				Debug.Log(" Patti 1 does NOT  exist ");
			}
		}
	}
	public void After_Patti_Drag2()
	{
		// The same 4 s plus 4 s timeline for the second patty slot, object patti12.
		Invoke("Patti_Baked2", 4f);
	}
	public void Patti_Baked2()
	{
		// Cooked look and second drag stage for patti12, followed by its burn timer with marker 2.
		GameObject.Find("patti12").GetComponent<SpriteRenderer>().color = new Color(.4f, .4f, .4f, 1f);
		GameObject.Find("patti12").AddComponent<patti_Drag2>();
		GameObject.Find("patti12").GetComponent<BoxCollider>().enabled = true;
		StartCoroutine(PattiBothering2());
		GameObject.Find("OvenSound").GetComponent<AudioSource>().Play();
	}
	IEnumerator PattiBothering2()
	{
		yield return new WaitForSeconds(4);
		unix = 2;
		Patti_Black2();
	}
	public void Patti_Black2()
	{
		// Acts only when unix is 2, which PattiBothering2 writes just before the call.
		if (unix == 2)
		{
			if (GameObject.Find("patti12"))
			{
				Debug.Log(" Patti 2 exist ");
				GameObject.Find("patti12").GetComponent<SpriteRenderer>().color = new Color(.05f, .05f, .05f, 1f);
				GameObject.Find("patti12").tag = "waste";
                GameObject.Find("OvenSound2").GetComponent<AudioSource>().Play();

			}

			else
			{
				Debug.Log(" Patti 2 does NOT  exist ");
			}
		}
	}
	public void After_Patti_Drag3()
	{
		// The same timeline for the third patty slot, object patti13.
		Invoke("Patti_Baked3", 4);
	}
	public void Patti_Baked3()
	{
		// Cooked look and second drag stage for patti13, followed by its burn timer with marker 3.
		GameObject.Find("patti13").GetComponent<SpriteRenderer>().color = new Color(.4f, .4f, .4f, 1f);
		GameObject.Find("patti13").AddComponent<patti_Drag2>();
		GameObject.Find("patti13").GetComponent<BoxCollider>().enabled = true;
		StartCoroutine(PattiBothering3());
		GameObject.Find("OvenSound").GetComponent<AudioSource>().Play();
	}
	IEnumerator PattiBothering3()
	{
		yield return new WaitForSeconds(4);
		unix = 3;
		Patti_Black3();
	}
	public void Patti_Black3()
	{
		// Acts only when unix is 3, which PattiBothering3 writes just before the call.
		if (unix == 3)
		{
			if (GameObject.Find("patti13"))
			{
				Debug.Log(" Patti 3 exist ");
				GameObject.Find("patti13").GetComponent<SpriteRenderer>().color = new Color(.05f, .05f, .05f, 1f);
				GameObject.Find("patti13").tag = "waste";
				GameObject.Find("OvenSound2").GetComponent<AudioSource>().Play();

			}

			else
			{
				Debug.Log(" Patti 3 does NOT  exist ");
			}
		}
	}

	public void Add_Drag_Kabab()
	{
		// Attaches patti_Drag1 to the plain kebab source without checking for an existing one;
		// CloseBtn2 schedules this call.
		GameManager.Instance.PattiDrag = true;
		GameManager.Instance.KababDrag = true;
		GameObject.Find("kabab").AddComponent<patti_Drag1>();
		GameObject.Find("kabab").GetComponent<BoxCollider>().enabled = true;
	}
	public void Add_Drag_KababFish()
	{
		GameManager.Instance.PattiDrag = true;
		GameManager.Instance.KababDrag = true;
		// The existing-component check matters because Start, NextButton and UpgradeButton can
		// each schedule this method for the same object.
		if (GameObject.Find("kababFish").GetComponent<patti_Drag1>() == null)
		{
			GameObject.Find("kababFish").AddComponent<patti_Drag1>();
		}
		GameObject.Find("kababFish").GetComponent<BoxCollider>().enabled = true;
	}
	public void Add_Drag_KababVeg()
	{
		GameManager.Instance.PattiDrag = true;
		GameManager.Instance.KababDrag = true;
		// Uses the same guard as the fish version, since the same three callers can schedule it.
		if (GameObject.Find("kababVeg").GetComponent<patti_Drag1>() == null)
		{
			GameObject.Find("kababVeg").AddComponent<patti_Drag1>();
		}
		GameObject.Find("kababVeg").GetComponent<BoxCollider>().enabled = true;
	}
	public void After_Kabab_Drag1()
	{
		// Kebab timeline: 4 s to cooked, then 4 s more to burned.
		Invoke("Kabab_Baked1", 4);
	}
	public void Kabab_Baked1()
	{
		// The cooked sprite is chosen from the raw sprite's name: fish1s becomes fish2s, kabaab1s
		// becomes kabaab2s, and any other sprite becomes kebab-1. All three are loaded from
		// Resources under Restaurent1.
		if (GameObject.Find("kabab1").GetComponent<SpriteRenderer>().sprite.name == ("fish1s"))
		{
			GameObject.Find("kabab1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish2s");

		}
		else if (GameObject.Find("kabab1").GetComponent<SpriteRenderer>().sprite.name == ("kabaab1s"))
		{
			GameObject.Find("kabab1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2s");
		}
		else
		{
			Debug.Log("Arha hy yshsn bhi");
			GameObject.Find("kabab1").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-1");
		}
		GameObject.Find("OvenSound").GetComponent<AudioSource>().Play();
		// patti_Drag2 lets the cooked kebab be moved on to a plate; its collider is enabled to
		// match.
		GameObject.Find("kabab1").AddComponent<patti_Drag2>();
		GameObject.Find("kabab1").GetComponent<BoxCollider>().enabled = true;
		StartCoroutine(KbabBothering());
	}
	IEnumerator KbabBothering()
	{
		yield return new WaitForSeconds(4);
		// Negative markers keep the kebab slots apart from the patty slots that share unix.
		unix = -1;
		Kabab_Black1();

	}
	public void Kabab_Black1()
	{
		Debug.Log(" kabab 1 exist bahir");
		// Acts only when unix is -1, which KbabBothering writes just before the call.
		if (unix == -1)
		{
			if (GameObject.Find("kabab1"))
			{
				Debug.Log(" kabab 1 exist ");
				// Kebabs burn to a 50% grey, lighter than the near-black used for patties, and are
				// tagged waste the same way.
				GameObject.Find("kabab1").GetComponent<SpriteRenderer>().color = new Color(.5f, .5f, .5f, 1f);
				GameObject.Find("kabab1").tag = "waste";
				// Shows the burned-item hint arrow for as long as its key says it has not been
				// seen.
				if (PlayerPrefs.GetInt("ArrowBlack3") == 0)
				{
					GameObject.Find("ArrowBlack3").GetComponent<Animator>().Play("ArrowBlack3");
					GameObject.Find("ArrowBlack3").GetComponent<Animator>().enabled = true;
				}
				// The sprite was swapped to the cooked version when baking, so the cooked names are
				// compared against the current sprite at burn time.
				if (GameObject.Find("kabab1").GetComponent<SpriteRenderer>().sprite.name == "fish2s")
				{
					if (PlayerPrefs.GetInt("ArrowFishP33") == 0)
					{
						GameObject.Find("ArrowFishP33").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowFishP33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
				} 
				else if (GameObject.Find("kabab1").GetComponent<SpriteRenderer>().sprite.name == "kabaab2s")
                {
					if (PlayerPrefs.GetInt("ArrowVegP33") == 0)
					{
						GameObject.Find("ArrowVegP33").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowVegP33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
                }
                else
                {
					if (PlayerPrefs.GetInt("ArrowKababP33") == 0)
					{
						GameObject.Find("ArrowKababP33").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowKababP33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
				}
				// A second oven sound marks the burn, separate from the cooked sound played in
				// Kabab_Baked1.
				GameObject.Find("OvenSound2").GetComponent<AudioSource>().Play();
			}

			else
			{
				Debug.Log(" kabab 1 does NOT  exist ");
			}
		}
	}
	public void After_Kabab_Drag2()
	{
		// The same 4 s plus 4 s timeline for the second kebab slot, object kabab12.
		Invoke("Kabab_Baked2", 4);
	}
	public void Kabab_Baked2()
	{
		// Uses the same raw-to-cooked sprite mapping as Kabab_Baked1, applied to kabab12.
		if (GameObject.Find("kabab12").GetComponent<SpriteRenderer>().sprite.name == ("fish1s"))
		{
			GameObject.Find("kabab12").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish2s");

		}
		else if (GameObject.Find("kabab12").GetComponent<SpriteRenderer>().sprite.name == ("kabaab1s"))
		{
			GameObject.Find("kabab12").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2s");
		}
		else
		{
			Debug.Log("Arha hy yshsn bhi");
			GameObject.Find("kabab12").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-1");
		}
		GameObject.Find("OvenSound").GetComponent<AudioSource>().Play();
		GameObject.Find("kabab12").AddComponent<patti_Drag2>();
		GameObject.Find("kabab12").GetComponent<BoxCollider>().enabled = true;
		StartCoroutine(KbabBothering2());
	}
	IEnumerator KbabBothering2()
	{
		// Marker -2 identifies the second kebab slot.
		yield return new WaitForSeconds(4);
		unix = -2;
		Kabab_Black2();

	}
	public void Kabab_Black2()
	{
		// Acts only when unix is -2. It tints, tags and handles the hint arrows like Kabab_Black1.
		if (unix == -2)
		{
			if (GameObject.Find("kabab12"))
			{
				Debug.Log(" kabab 12 exist ");
				GameObject.Find("kabab12").GetComponent<SpriteRenderer>().color = new Color(.5f, .5f, .5f, 1f);
				GameObject.Find("kabab12").tag = "waste";
				if (PlayerPrefs.GetInt("ArrowBlack3") == 0)
				{
					GameObject.Find("ArrowBlack3").GetComponent<Animator>().Play("ArrowBlack3");
					GameObject.Find("ArrowBlack3").GetComponent<Animator>().enabled = true;
				}
				if (GameObject.Find("kabab12").GetComponent<SpriteRenderer>().sprite.name == "fish2s")
				{
					if (PlayerPrefs.GetInt("ArrowFishP33") == 0)
					{
						GameObject.Find("ArrowFishP33").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowFishP33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
				}
				else if (GameObject.Find("kabab12").GetComponent<SpriteRenderer>().sprite.name == "kabaab2s")
				{
					if (PlayerPrefs.GetInt("ArrowVegP33") == 0)
					{
						GameObject.Find("ArrowVegP33").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowVegP33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
				}
				else
				{
					if (PlayerPrefs.GetInt("ArrowKababP33") == 0)
					{
						GameObject.Find("ArrowKababP33").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowKababP33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
				}
				GameObject.Find("OvenSound2").GetComponent<AudioSource>().Play();
			}

			else
			{
				Debug.Log(" kabab 12 does NOT  exist ");
			}
		}
	}
	public void After_Kabab_Drag3()
	{
		// The same timeline for the third kebab slot, object kabab13.
		Invoke("Kabab_Baked3", 4);
	}
	public void Kabab_Baked3()
	{
		// Uses the same sprite mapping, applied to kabab13.
		if (GameObject.Find("kabab13").GetComponent<SpriteRenderer>().sprite.name == ("fish1s"))
		{
			GameObject.Find("kabab13").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/fish2s");

		}
		else if (GameObject.Find("kabab13").GetComponent<SpriteRenderer>().sprite.name == ("kabaab1s"))
		{
			GameObject.Find("kabab13").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2s");
		}
		else
		{
			Debug.Log("Arha hy yshsn bhi");
			GameObject.Find("kabab13").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kebab-1");
		}
		GameObject.Find("OvenSound").GetComponent<AudioSource>().Play();
		GameObject.Find("kabab13").AddComponent<patti_Drag2>();
		GameObject.Find("kabab13").GetComponent<BoxCollider>().enabled = true;
		StartCoroutine(KbabBothering3());


	}
	IEnumerator KbabBothering3()
	{
		yield return new WaitForSeconds(4);
		// Marker -3 identifies the third kebab slot.
		unix = -3;
		Kabab_Black3();
	}
	public void Kabab_Black3()
	{
		// Acts only when unix is -3. It tints, tags and handles the hint arrows like Kabab_Black1.
		if (unix == -3)
		{
			if (GameObject.Find("kabab13"))
			{
				Debug.Log(" kabab 13 exist ");
				GameObject.Find("kabab13").GetComponent<SpriteRenderer>().color = new Color(.5f, .5f, .5f, 1f);
				GameObject.Find("kabab13").tag = "waste";
				if (PlayerPrefs.GetInt("ArrowBlack3") == 0)
				{
					GameObject.Find("ArrowBlack3").GetComponent<Animator>().Play("ArrowBlack3");
					GameObject.Find("ArrowBlack3").GetComponent<Animator>().enabled = true;
				}
				if (GameObject.Find("kabab13").GetComponent<SpriteRenderer>().sprite.name == "fish2s")
				{
					if (PlayerPrefs.GetInt("ArrowFishP33") == 0)
					{
						GameObject.Find("ArrowFishP33").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowFishP33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
				}
				else if (GameObject.Find("kabab13").GetComponent<SpriteRenderer>().sprite.name == "kabaab2s")
				{
					if (PlayerPrefs.GetInt("ArrowVegP33") == 0)
					{
						GameObject.Find("ArrowVegP33").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowVegP33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
				}
				else
				{
					if (PlayerPrefs.GetInt("ArrowKababP33") == 0)
					{
						GameObject.Find("ArrowKababP33").GetComponent<Animator>().enabled = false;
						GameObject.Find("ArrowKababP33").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
					}
				}
				GameObject.Find("OvenSound2").GetComponent<AudioSource>().Play();
			}

			else
			{
				Debug.Log(" kabab 13 does NOT  exist ");
			}
		}
	}
	public void Add_Drag_Roti()
	{
		// Sets RotiDrag and attaches patti_Drag1 to the roti source object without checking for an
		// existing one.
		GameManager.Instance.RotiDrag = true;
		GameObject.Find("roti").AddComponent<patti_Drag1>();
		GameObject.Find("roti").GetComponent<BoxCollider>().enabled = true;
	}
	public void After_Roti_Drag1()
	{
		// Roti needs no cooking. About 0.1 s after the drop it becomes draggable again with
		// patti_Drag2.
		Invoke("Roti_Baked1", .1f);
	}
	public void Roti_Baked1()
	{

		GameObject.Find("roti1").AddComponent<patti_Drag2>();
		GameObject.Find("roti1").GetComponent<BoxCollider>().enabled = true;

	}
	public void Roti_Black1()
	{
		// Burns roti1 only while RotiPicked is false, so a roti that has already been picked keeps
		// its color and tag.
		if (GameObject.Find("roti1"))
		{
			Debug.Log(" roti 1 exist ");
			if (!GameManager.Instance.RotiPicked)
			{
				GameObject.Find("roti1").GetComponent<SpriteRenderer>().color = new Color(.05f, .05f, .05f, 1f);
				GameObject.Find("roti1").tag = "waste";
			}

		}

		else
		{
			Debug.Log(" roti 1 does NOT  exist ");
		}
	}
	public void Add_Drag_Roti2()
	{
		// Targets the same roti object as Add_Drag_Roti.
		GameManager.Instance.RotiDrag = true;
		GameObject.Find("roti").AddComponent<patti_Drag1>();
		GameObject.Find("roti").GetComponent<BoxCollider>().enabled = true;
	}
	public void After_Roti_Drag12()
	{
		// Makes roti2 draggable 0.1 s after its drop, in the same way as the first slot.
		Invoke("Roti_Baked12", .1f);
	}
	public void Roti_Baked12()
	{
		GameObject.Find("roti2").AddComponent<patti_Drag2>();
		GameObject.Find("roti2").GetComponent<BoxCollider>().enabled = true;
	}
	public void Add_Drag_Roti3()
	{
		// Targets roti3 directly instead of the roti source object.
		GameManager.Instance.RotiDrag = true;
		GameObject.Find("roti3").AddComponent<patti_Drag1>();
		GameObject.Find("roti3").GetComponent<BoxCollider>().enabled = true;
	}
	public void After_Roti_Drag13()
	{
		// Roti_Baked13 attaches patti_Drag2 to roti3 0.1 s after the drop.
		Invoke("Roti_Baked13", .1f);
	}
	public void Roti_Baked13()
	{
		GameObject.Find("roti3").AddComponent<patti_Drag2>();
		GameObject.Find("roti3").GetComponent<BoxCollider>().enabled = true;
	}

	public void Add_Drag_Pizza()
	{
		// Sets PizzaDrag and attaches patti_Drag1 only once, but enables the collider on every
		// call.
		GameManager.Instance.PizzaDrag = true;
		if (GameObject.Find("pizza").GetComponent<patti_Drag1>() == null)
		{
			GameObject.Find("pizza").AddComponent<patti_Drag1>();
		}
		GameObject.Find("pizza").GetComponent<BoxCollider>().enabled = true;

	}
	public void After_Pizza_Drag1()
	{
		// Pizza bakes in 2 s, with no burn timer started on this path.
		Invoke("Pizza_Baked1", 2);
	}
	public void Pizza_Baked1()
	{
		// Shows pizza1 at full color and makes it draggable. The oven switches to its open look by
		// hiding the light and the closed door and showing the open door.
		GameObject.Find("pizza1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("pizza1").AddComponent<patti_Drag2>();
		GameObject.Find("pizza1").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("OvenSound").GetComponent<AudioSource>().Play();

		GameObject.Find("oven-light").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		GameObject.Find("oven-open-door").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		GameObject.Find("oven-door").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

		// Plays the pizza serving hint while its key still says it has not been shown.
		if (PlayerPrefs.GetInt("ArrowPizzaS33") == 0)
		{
			GameObject.Find("ArrowPizzaS33").GetComponent<Animator>().enabled = true;
			GameObject.Find("ArrowPizzaS33").GetComponent<Animator>().Play("ArrowPizzaS33");
		}
	}
	public void Pizza_Black1()
	{
		if (GameObject.Find("pizza1"))
		{
			Debug.Log(" pizza 1 exist ");
			// Burns pizza1 only while PizzaPicked is false.
			if (!GameManager.Instance.PizzaPicked)
			{
				GameObject.Find("pizza1").GetComponent<SpriteRenderer>().color = new Color(.05f, .05f, .05f, 1f);
				GameObject.Find("pizza1").tag = "waste";

			}

		}

		else
		{
			Debug.Log(" pizza 1 does NOT  exist ");
		}
	}
	public void CoinButton(int num)
	{
		// Coins are found by name from num, so num 3 uses coin3 and CoinP3. The collider and
		// button are disabled before the coin shrinks, so it cannot be collected twice during the
		// tween.
		GameObject.Find("coin" + num).GetComponent<BoxCollider>().enabled = false;
		GameObject.Find("coin" + num).GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("coin" + num).transform.DOScale(new Vector3(0, 0, 0), .5f).OnComplete(delegate ()
		{
			return;
		});
		// Each coin adds 30 to the saved TotalCoins and 30 to the session CoinCounter. Six coins
		// reach the 180 that Update treats as a win.
		PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 30);
		Debug.Log("PlayerPref coins wala = " + PlayerPrefs.GetInt("TotalCoins"));
		GameManager.Instance.CoinCounter = GameManager.Instance.CoinCounter + 30;
		GameObject.Find("CoinP" + num).GetComponent<ParticleSystem>().Play();
		// Update rewrites CoinText every frame from TotalCoins, so this session value is visible
		// only until the next frame.
		GameObject.Find("CoinText").GetComponent<tk2dTextMesh>().text = GameManager.Instance.CoinCounter.ToString();
	}

	public void ReloadScene()
	{
		Debug.Log(" Reload Scene .... Failure ");
		// Time-out path. It shows the failure panel inside LevelPopUp and fills in the session
		// totals.
		LevelFail.SetActive(true);
		LevelPopUp.SetActive(true);
		// For Buy Button
		Diamond.transform.parent = GameObject.Find("LevelPopUp").transform;
		Diamond.transform.localPosition = new Vector2(2.58f, 2.24f);
		Coin.transform.parent = GameObject.Find("LevelPopUp").transform;
		Coin.transform.localPosition = new Vector2(-4.44f, 2.24f);

		EarningText.text = GameManager.Instance.CoinCounter.ToString();
		SuccessText.text = GameManager.Instance.SuccessCharacter.ToString();
		FailedText.text = GameManager.Instance.FailCharacter.ToString();
		// Widens each bar by whole multiples of 30 saved coins times the last frame's deltaTime.
		// With 95 coins, integer division gives 3, so the width grows by 3 × deltaTime. The clip
		// height stays at 1.
		GameObject.Find("CoinBar2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("CoinBar2").GetComponent<tk2dClippedSprite>().ClipRect.width + (PlayerPrefs.GetInt("TotalCoins") / 30) * Time.deltaTime, 1);
		GameObject.Find("DiamondBar").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("DiamondBar").GetComponent<tk2dClippedSprite>().ClipRect.width + (PlayerPrefs.GetInt("TotalCoins") / 30) * Time.deltaTime, 1);

		// Pauses before the stars are drawn. The popup stays frozen until a button resets
		// timeScale, either here or in the next scene's Start.
		ForPause();

		// Stars follow the session coins: 90 to 120 lights one star, 121 to 150 two, and 151 to
		// 180 three. Below 90 no star lights and, on this path, the next level stays locked,
		// because UnlockLevel runs only inside these branches.
		if (GameManager.Instance.CoinCounter >= 90 && GameManager.Instance.CoinCounter <= 120)
		{
			GameObject.Find("GoldStar1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("GoldStar2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("GoldStar3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			UnlockLevel();
			Debug.Log("1s");
		}
		else if (GameManager.Instance.CoinCounter > 120 && GameManager.Instance.CoinCounter <= 150)
		{
			GameObject.Find("GoldStar1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("GoldStar2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("GoldStar3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			UnlockLevel();
			Debug.Log("2s");
		}
		else if (GameManager.Instance.CoinCounter > 150 && GameManager.Instance.CoinCounter <= 180)
		{
			GameObject.Find("GoldStar1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("GoldStar2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("GoldStar3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			UnlockLevel();
			Debug.Log("3s");
		}
		// Removes the customers' movement scripts and hides them, so nothing keeps running behind
		// the popup.
		CharacterStop();
	}

	public void Step20()
	{
		Debug.Log(" Level Succeeded  ");
		// Win path, reached from Update at 180 coins. It uses the same popup and star bands as
		// ReloadScene, but CharacterStop runs before the stars are chosen.
		LevelCom.SetActive(true);
		LevelPopUp.SetActive(true);
		// For Buy Button Of LevelPopUp
		Diamond.transform.parent = GameObject.Find("LevelPopUp").transform;
		Diamond.transform.localPosition = new Vector2(2.58f, 2.24f);
		Coin.transform.parent = GameObject.Find("LevelPopUp").transform;
		Coin.transform.localPosition = new Vector2(-4.44f, 2.24f);

		EarningText.text = GameManager.Instance.CoinCounter.ToString();
		SuccessText.text = GameManager.Instance.SuccessCharacter.ToString();
		FailedText.text = GameManager.Instance.FailCharacter.ToString();
		GameObject.Find("CoinBar2").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("CoinBar2").GetComponent<tk2dClippedSprite>().ClipRect.width + (PlayerPrefs.GetInt("TotalCoins") / 30) * Time.deltaTime, 1);
		GameObject.Find("DiamondBar").GetComponent<tk2dClippedSprite>().ClipRect = new Rect(0, 0, GameObject.Find("DiamondBar").GetComponent<tk2dClippedSprite>().ClipRect.width + (PlayerPrefs.GetInt("TotalCoins") / 30) * Time.deltaTime, 1);
		ForPause();
		CharacterStop();
		if (GameManager.Instance.CoinCounter >= 90 && GameManager.Instance.CoinCounter <= 120)
		{
			GameObject.Find("GoldStar1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("GoldStar2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			GameObject.Find("GoldStar3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		else if (GameManager.Instance.CoinCounter > 120 && GameManager.Instance.CoinCounter <= 150)
		{
			GameObject.Find("GoldStar1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("GoldStar2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("GoldStar3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
		else if (GameManager.Instance.CoinCounter > 150 && GameManager.Instance.CoinCounter <= 180)
		{
			GameObject.Find("GoldStar1").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("GoldStar2").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			GameObject.Find("GoldStar3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
		}
		// Here the next level is unlocked whatever the star count.
		UnlockLevel();
	}

	public void SecondsStart()
	{
		// A plain wrapper, so the countdown can be started by name through Invoke, which calls
		// ordinary methods and does not start coroutines.
		StartCoroutine(SecondPlus());
	}
	IEnumerator SecondPlus()
	{
		// Each tick starts a new coroutine instance for the next second. The generation number is
		// captured before waiting, so a tick from an earlier chain can tell that it is stale.
		int id = tickId;
		yield return new WaitForSeconds(1);
		if (!StopCoroutine1 && id == tickId)
		{
			// Trace from 1:30. The seconds fall to 0. The next tick sets s to 60 and m to 0, so
			// the display reads 00:60 and counts down again. After 00:00 the next tick sets m to
			// -1, which is 92 ticks in all, and Update turns that into ReloadScene.
			if (s > 0)
			{
				s--;
			second.text = s.ToString();
				StartCoroutine(SecondPlus());
			}
			else if (m >= 0)
			{
				s = 60;
				m--;
				minute.text = m.ToString();
				StartCoroutine(SecondPlus());
			}
			else
			{
				// Runs only when a tick finds m already below 0. It clamps the display to zero and
				// schedules ReloadScene itself.
				s = 0;
				second.text = s.ToString();
				m = 0;
				minute.text = m.ToString();
				StopAllCoroutines();
				Invoke("ReloadScene", 0.1f);
			}
		}
	}
	public void CharacterStop()
    {
		// Removes the Character3MoveN component from each of the six characters and then
		// deactivates them.
		Destroy(Character1.GetComponent<Character3Move1>());
		Destroy(Character2.GetComponent<Character3Move2>());
		Destroy(Character3.GetComponent<Character3Move3>());
		Destroy(Character4.GetComponent<Character3Move4>());
		Destroy(Character5.GetComponent<Character3Move5>());
		Destroy(Character6.GetComponent<Character3Move6>());

		Character1.SetActive(false);
		Character2.SetActive(false);
		Character3.SetActive(false);
		Character4.SetActive(false);
		Character5.SetActive(false);
		Character6.SetActive(false);
	}
	// ShopPopUp
	public void ShopPopUpShow()
	{
		// Opening the shop stops the countdown through StopCoroutine1 but leaves timeScale at 1,
		// so cooking and burn timers keep running. The three panel selectors are re-enabled
		// because UpgradeButton disables each one after a purchase.
		ShopPopUp.SetActive(true);
		StopCoroutine1 = true;
		GameObject.Find("PlatePannel").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("PlatePannel").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("StovePannel").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("StovePannel").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("CoffeePannel").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("CoffeePannel").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Panel selectors: each sets its own flag, clears the others and shows only its price tag.
	/// UpgradeButton tests the flags in a fixed order.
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
		// Each selector also enables UpgradeButton and loads a preview sprite from
		// Resources/Restaurent1 into the PannelPlate renderer.
		GameObject.Find("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("UpgradeButton").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/PannelPlate");
	}
	public void StoveButton()
	{
		// Selects the stove upgrade and shows its price tag, StoveCoin.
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
		GameObject.Find("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("UpgradeButton").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/PannelStove");

	}
	public void CoffeeButton2()
	{
		// Selects the coffee machine. UpgradeButton checks PannelCoffee last, after every item
		// branch.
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
		GameObject.Find("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("UpgradeButton").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/PannelCoffee");
	}
	public void BurgerUnlockButton()
	{
		PannelStove = false;
		PannelPlate = false;
		PannelCoffee = false;
		// Selects the burger, whose price tag is BrugerCoin.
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
		GameObject.Find("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("UpgradeButton").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/burger1");
	}
	public void PizzaUnlockButton()
	{
		PannelStove = false;
		PannelPlate = false;
		PannelCoffee = false;
		BurgerUnlock = false;
		// Selects the pizza and shows PizzaCoin.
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
		GameObject.Find("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("UpgradeButton").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/pizza1");
	}
	public void ColddrinkButton()
	{
		PannelStove = false;
		PannelPlate = false;
		PannelCoffee = false;
		BurgerUnlock = false;
		PizzaUnlock = false;
		// Selects the cold-drink machine and shows ColddrinkCoin.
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
		GameObject.Find("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("UpgradeButton").GetComponent<tk2dButton>().enabled = true;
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
		// Selects the fish kebab and shows FishCoin.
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
		GameObject.Find("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("UpgradeButton").GetComponent<tk2dButton>().enabled = true;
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
		// Selects the veg kebab and shows CoinPrice.
		VegUnlock = true;
		CoinPrice.SetActive(true);
		PizzaCoin.SetActive(false);
		BrugerCoin.SetActive(false);
		CoffeCoin.SetActive(false);
		PlateCoin.SetActive(false);
		FishCoin.SetActive(false);
		ColddrinkCoin.SetActive(false);
		StoveCoin.SetActive(false);
		GameObject.Find("UpgradeButton").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("UpgradeButton").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("PannelPlate").GetComponent<SpriteRenderer>().sprite = Resources.Load<Sprite>("Restaurent1/kabaab2");
	}
	// Upgrade Button
	public void UpgradeButton()
	{
		// Only one branch runs, tested in this order: plate, stove, burger, fish, veg, pizza, cold
		// drink, coffee. The item branches also require their key to be 0, so choosing something
		// already bought falls through to the final else and its error popup. Every price check
		// uses strictly greater than, so a balance equal to the price is refused.
		if (PannelPlate)
		{
			// Plate needs more than 50 coins and fewer than 3 plates. The GameManager counter
			// moves first: reaching 2 unlocks plate 2 and reaching 3 unlocks plate 3, each for 50
			// coins. If that plate's key is already 1, the counter still moves but nothing is
			// charged.
			if (PlayerPrefs.GetInt("TotalCoins") > 50 && GameManager.Instance.UpgradePlate < 3)
			{
				GameManager.Instance.UpgradePlate += 1;
				GameObject.Find("PlatePannel").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("PlatePannel").GetComponent<tk2dButton>().enabled = false;
				if (GameManager.Instance.UpgradePlate == 2)
				{
					if (PlayerPrefs.GetInt("Plate3Lock2") == 0)
					{
						GameObject.Find("lock3").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
						GameObject.Find("PlateCollider2").GetComponent<BoxCollider>().enabled = true;
						// Example: a balance of 80 passes the check and 30 is saved.
						int TCoins = PlayerPrefs.GetInt("TotalCoins") - 50;
						PlayerPrefs.SetInt("TotalCoins", TCoins);
						if (PlayerPrefs.GetInt("Plate3Lock2") == 0)
						{
							PlayerPrefs.SetInt("Plate3Lock2", 1);
						}

					}
				}
				else if (GameManager.Instance.UpgradePlate == 3)
				{
					if (PlayerPrefs.GetInt("Plate3Lock3") == 0)
					{
						GameObject.Find("lock4").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
						GameObject.Find("PlateCollider3").GetComponent<BoxCollider>().enabled = true;
						int TCoins = PlayerPrefs.GetInt("TotalCoins") - 50;
						PlayerPrefs.SetInt("TotalCoins", TCoins);
						if (PlayerPrefs.GetInt("Plate3Lock3") == 0)
						{
							PlayerPrefs.SetInt("Plate3Lock3", 1);
						}
					}

				}

			}
			else
			{
				Debug.Log(" You Have Not Enough Coins");
				GameObject.Find("error").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
				{
					return;
				});
			}
		}
		else if (PannelStove)
		{
			// Stove costs 120 and needs more than 120. Counts past 3 match neither branch below
			// and charge nothing. Flames and lock sprites for a bought stove are applied by Start
			// and NextButton from the saved key.
			if (PlayerPrefs.GetInt("TotalCoins") > 120)
			{
				GameManager.Instance.UpgradeStove += 1;
				GameObject.Find("StovePannel").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("StovePannel").GetComponent<tk2dButton>().enabled = false;
				if (GameManager.Instance.UpgradeStove == 2)
				{
					if (PlayerPrefs.GetInt("Stove3Lock2") == 0)
					{
						GameObject.Find("stove2").GetComponent<BoxCollider>().enabled = true;
						int TCoins = PlayerPrefs.GetInt("TotalCoins") - 120;
						PlayerPrefs.SetInt("TotalCoins", TCoins);
						if (PlayerPrefs.GetInt("Stove3Lock2") == 0)
						{
							PlayerPrefs.SetInt("Stove3Lock2", 1);
						}
					}
				}
				else if (GameManager.Instance.UpgradeStove == 3)
				{
					if (PlayerPrefs.GetInt("Stove3Lock3") == 0)
					{
						GameObject.Find("stove3").GetComponent<BoxCollider>().enabled = true;
						int TCoins = PlayerPrefs.GetInt("TotalCoins") - 120;
						PlayerPrefs.SetInt("TotalCoins", TCoins);
						if (PlayerPrefs.GetInt("Stove3Lock3") == 0)
						{
							PlayerPrefs.SetInt("Stove3Lock3", 1);
						}
					}
				}
			}
			else
			{
				Debug.Log(" You Have Not Enough Coins");
				GameObject.Find("error").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
				{
					return;
				});
			}

		}
		else if (BurgerUnlock && PlayerPrefs.GetInt("Burger3") == 0)
		{
			// Burger costs 100 and needs more than 100. Its button and collider are enabled at
			// once, so it can be used without leaving the shop.
			if (PlayerPrefs.GetInt("TotalCoins") > 100)
			{
				GameObject.Find("Burger").GetComponent<tk2dButton>().enabled = true;
				GameObject.Find("Burger").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("lock5").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				int TCoins = PlayerPrefs.GetInt("TotalCoins") - 100;
				PlayerPrefs.SetInt("TotalCoins", TCoins);
				if (PlayerPrefs.GetInt("Burger3") == 0)
				{
					PlayerPrefs.SetInt("Burger3", 1);
				}
			}
			else
			{
				Debug.Log(" You Have Not Enough Coins ");
				GameObject.Find("error").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
				{
					return;
				});
			}
		}
		else if (FishUnlock && PlayerPrefs.GetInt("Fish3") == 0)
		{
			// Fish kebab costs 100. Its drag component is added 0.01 s after the key is saved.
			if (PlayerPrefs.GetInt("TotalCoins") > 100)
			{
				GameObject.Find("lock9").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				int TCoins = PlayerPrefs.GetInt("TotalCoins") - 100;
				PlayerPrefs.SetInt("TotalCoins", TCoins);
				if (PlayerPrefs.GetInt("Fish3") == 0)
				{
					PlayerPrefs.SetInt("Fish3", 1);
					Invoke("Add_Drag_KababFish", .01f);
				}
			}
			else
			{
				Debug.Log(" You Have Not Enough Coins ");
				GameObject.Find("error").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
				{
					return;
				});
			}
		}
		else if (VegUnlock && PlayerPrefs.GetInt("kbaab3") == 0)
		{
			// Veg kebab costs 90 and needs more than 90.
			if (PlayerPrefs.GetInt("TotalCoins") > 90)
			{
				GameObject.Find("lock8").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				int TCoins = PlayerPrefs.GetInt("TotalCoins") - 90;
				PlayerPrefs.SetInt("TotalCoins", TCoins);
				if (PlayerPrefs.GetInt("kbaab3") == 0)
				{
					PlayerPrefs.SetInt("kbaab3", 1);
					Invoke("Add_Drag_KababVeg", .01f);
				}
			}
			else
			{
				Debug.Log(" You Have Not Enough Coins ");
				GameObject.Find("error").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
				{
					return;
				});
			}
		}
		else if (PizzaUnlock && PlayerPrefs.GetInt("pizza3") == 0)
		{
			// Pizza costs 120. Its drag component is added 0.01 s after the key is saved.
			if (PlayerPrefs.GetInt("TotalCoins") > 120)
			{
				GameObject.Find("lock6").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				int TCoins = PlayerPrefs.GetInt("TotalCoins") - 120;
				PlayerPrefs.SetInt("TotalCoins", TCoins);
				if (PlayerPrefs.GetInt("pizza3") == 0)
				{
					PlayerPrefs.SetInt("pizza3", 1);
					Invoke("Add_Drag_Pizza", .01f);
				}
			}
			else
			{
				Debug.Log(" You Have Not Enough Coins ");
				GameObject.Find("error").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
				{
					return;
				});
			}
		}
		else if (ColddrinkUnlock && PlayerPrefs.GetInt("Coffee3Lock1") == 0)
		{
			// The cold-drink machine costs 140. Setting CoffeButton2 lets CoffeeButton1 pour
			// straight away.
			if (PlayerPrefs.GetInt("TotalCoins") > 140)
			{
				GameObject.Find("ColddrinkPannel").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("ColddrinkPannel").GetComponent<tk2dButton>().enabled = false;
				GameManager.Instance.CoffeButton2 = true;
				int TCoins = PlayerPrefs.GetInt("TotalCoins") - 140;
				PlayerPrefs.SetInt("TotalCoins", TCoins);
				GameObject.Find("CoffeeOn2").GetComponent<tk2dButton>().enabled = true;
				GameObject.Find("CoffeeOn2").GetComponent<BoxCollider>().enabled = true;
				GameObject.Find("colddrinkM").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
				GameObject.Find("lock10").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				GameObject.Find("lock10").GetComponent<tk2dButton>().enabled = false;
				GameObject.Find("colddrinkM").transform.GetChild(0).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
				GameObject.Find("colddrinkM").transform.GetChild(2).GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
				if (PlayerPrefs.GetInt("Coffee3Lock1") == 0)
				{
					PlayerPrefs.SetInt("Coffee3Lock1", 1);
				}

			}
			else
			{
				Debug.Log(" You Have Not Enough Coins");
				GameObject.Find("error").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
				{
					return;
				});
			}
		}
		else if (PannelCoffee && PlayerPrefs.GetInt("coffee3") == 0)
		{
			// The coffee machine costs 130. CoffeButton is set back to true so CoffeeButton can
			// pour again.
			if (PlayerPrefs.GetInt("TotalCoins") > 130)
			{
				GameObject.Find("CoffeePannel").GetComponent<BoxCollider>().enabled = false;
				GameObject.Find("CoffeePannel").GetComponent<tk2dButton>().enabled = false;
				int TCoins = PlayerPrefs.GetInt("TotalCoins") - 130;
				PlayerPrefs.SetInt("TotalCoins", TCoins);
				GameObject.Find("CoffeeOn").GetComponent<tk2dButton>().enabled = true;
				GameObject.Find("CoffeeOn").GetComponent<BoxCollider>().enabled = true;
				GameManager.Instance.CoffeButton = true;
				GameObject.Find("lock7").GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				if (PlayerPrefs.GetInt("coffee3") == 0)
				{
					PlayerPrefs.SetInt("coffee3", 1);
				}

			}
			else
			{
				Debug.Log(" You Have Not Enough Coins");
				GameObject.Find("error").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
				{
					return;
				});
			}
		}
		else
		{
			// Reached when nothing is selected or the selected item is already owned. It shows the
			// same error popup as a refused purchase.
			Debug.Log(" You Have Already Upgraded the Coffee Machine ... is liye Haaza ... Baaz aa ");
			GameObject.Find("error").transform.DOScale(new Vector3(1, 1, 1), .5f).OnComplete(delegate ()
			{
				return;
			});
		}
	}

	public void UnlockLevel()
	{
		// Selection n sets Level3Lock(n+1), so 3 sets Level3Lock4; selection 10 sets
		// SelectionLock4 instead. Each key is written only when it is 0, and any other selection
		// number unlocks nothing.
		if (GameManager.Instance.SelectionNumber == 1)
		{
			if (PlayerPrefs.GetInt("Level3Lock2") == 0)
			{
				PlayerPrefs.SetInt("Level3Lock2", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 2)
		{
			if (PlayerPrefs.GetInt("Level3Lock3") == 0)
			{
				PlayerPrefs.SetInt("Level3Lock3", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 3)
		{
			if (PlayerPrefs.GetInt("Level3Lock4") == 0)
			{
				PlayerPrefs.SetInt("Level3Lock4", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 4)
		{
			if (PlayerPrefs.GetInt("Level3Lock5") == 0)
			{
				PlayerPrefs.SetInt("Level3Lock5", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 5)
		{
			if (PlayerPrefs.GetInt("Level3Lock6") == 0)
			{
				PlayerPrefs.SetInt("Level3Lock6", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 6)
		{
			if (PlayerPrefs.GetInt("Level3Lock7") == 0)
			{
				PlayerPrefs.SetInt("Level3Lock7", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 7)
		{
			if (PlayerPrefs.GetInt("Level3Lock8") == 0)
			{
				PlayerPrefs.SetInt("Level3Lock8", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 8)
		{
			if (PlayerPrefs.GetInt("Level3Lock9") == 0)
			{
				PlayerPrefs.SetInt("Level3Lock9", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 9)
		{
			if (PlayerPrefs.GetInt("Level3Lock10") == 0)
			{
				PlayerPrefs.SetInt("Level3Lock10", 1);
			}
		}
		else if (GameManager.Instance.SelectionNumber == 10)
		{
			if (PlayerPrefs.GetInt("SelectionLock4") == 0)
			{
				PlayerPrefs.SetInt("SelectionLock4", 1);
			}
			Debug.Log("done");
		}
	}

	// Update is called once per frame
	void Update()
	{
        // The landscape orientation is set again on every frame.
        Screen.orientation = ScreenOrientation.LandscapeLeft;

        // Time out: m goes below 0 only after the last minute's seconds are used up. Clearing mb
        // and stopping every coroutine on this component, the countdown and the burn timers
        // included, makes this fire once; the Invoke of ReloadScene is not a coroutine and still
        // runs 0.1 s later.
        if (m < 0 && mb)
		{
			mb = false;
			s = 0;
			second.text = s.ToString();
			m = 0;
			minute.text = m.ToString();
			StopAllCoroutines();
			Invoke("ReloadScene", 0.1f);
		}
		if (m < 0 && mb)
		{
			if (GameManager.Instance.CoinCounter < 180)
			{
				mb = false;
				s = 0;
				second.text = s.ToString();
				m = 0;
				minute.text = m.ToString();
				StopAllCoroutines();
				Invoke("ReloadScene", 0.1f);
			}
		}
		// Win: while time remains, 180 session coins, which is six collected coins, end the level
		// through Step20 after 0.1 s. mb keeps it from being scheduled again.
		if (m >= 0)
		{
			if (mb && GameManager.Instance.CoinCounter >= 180)
			{
				mb = false;
				StopAllCoroutines();
				Invoke("Step20", 0.1f);
				Debug.Log("for scene 2");
			}
		}

		// The {0:00} format pads to at least two digits, so 5 shows as 05 and 123 as 123. These
		// lines redraw the timer and both counters every frame, overwriting whatever the handlers
		// wrote.
		GameObject.Find("minute").GetComponent<tk2dTextMesh>().text = string.Format("{0:00}", m);
		GameObject.Find("second").GetComponent<tk2dTextMesh>().text = string.Format("{0:00}", s);
		GameObject.Find("CounterBandy").GetComponent<tk2dTextMesh>().text = string.Format("{0:00}", GameManager.Instance.CounterBandy);
		GameObject.Find("CoinText").GetComponent<tk2dTextMesh>().text = string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins"));
	}
}
