using UnityEngine;
using Xunit;

public class Restaurant3Tests : World
{
	/// <summary>Opens the level in scene3 and starts the round.</summary>
	static void Start(int level)
	{
		GameManager.Instance.SelectionNumber = level;
		Open("scene3");
		Assert.True(Player.Click("CloseBtn2"));
		Player.Wait(0.1f);
	}

	static void Drop(string item, string target)
	{
		Assert.True(Player.Drag(Obj(item), Obj(target)));
	}

	static float Alpha(string name) { return Obj(name).GetComponent<SpriteRenderer>().color.a; }
	static string Sprite(string name) { return Obj(name).GetComponent<SpriteRenderer>().sprite.name; }
	static string Text(string name) { return Obj(name).GetComponent<tk2dTextMesh>().text; }
	static bool Playing(string name) { return Obj(name).GetComponent<ParticleSystem>().isPlaying; }
	static bool Draggable(string name)
	{
		return Obj(name).GetComponent<patti_Drag1>() != null || Obj(name).GetComponent<patti_Drag2>() != null;
	}

	/// <summary>Waits for customer n's order bubble and returns its first item.</summary>
	static GameObject Order(int n)
	{
		Assert.True(Player.WaitFor(() => Obj("CharacterItem" + n) != null, 90));
		return Obj("CharacterItem" + n);
	}

	/// <summary>A roti on plate 1 and a cooked kebab on plate 2, then the one the order asks
	/// for: its name (roti1 or kabab3) and the other one's.</summary>
	static string[] RotiAndKebab(GameObject order)
	{
		Drop("plate", "PlateCollider1");
		Drop("plate", "PlateCollider2");
		Drop("roti", "PlateCollider1");
		Drop("kabab", "stove1");
		Player.Wait(4.1f);
		Drop("kabab1", "PlateCollider2");
		return order.tag == "roti1" ? new[] { "roti1", "kabab3" } : new[] { "kabab3", "roti1" };
	}

	// From the start: the area map (restaurant 3 unlocked), area 3, level 1; the start
	// button starts the clock and the customers; a served customer's coin adds 30.
	[Fact]
	public void FromTheAreaMapARoundPlaysAndACoinAddsThirty()
	{
		PlayerPrefs.SetInt("Level3Lock", 1);
		PlayerPrefs.SetInt("Plate3Lock2", 1);
		Open("SelectionJ");
		Assert.True(Player.ChooseArea(3));
		Assert.True(Player.WaitFor(() => Engine.CurrentScene == "R3Selection", 30));
		Assert.True(Player.Press("L1", () => Scenes.Find<R3Selection>().LoadingSubScene(1)));
		Assert.True(Player.WaitFor(() => Engine.CurrentScene == "scene3", 5));
		Player.Wait(1);
		Assert.Equal("01:30", Text("minute") + ":" + Text("second"));
		Assert.True(Player.Click("CloseBtn2"));
		Player.Wait(2.1f);
		Assert.Equal("01:28", Text("minute") + ":" + Text("second"));
		Drop(RotiAndKebab(Order(1))[0], "CharacterItem1");
		Assert.Equal(1, GameManager.Instance.SuccessCharacter);
		Assert.True(Player.Click("coin1", 1));
		Assert.Equal(30, GameManager.Instance.CoinCounter);
		Assert.Equal(30, PlayerPrefs.GetInt("TotalCoins"));
		Assert.False(Player.Click("coin1", 1));
		NoErrors();
	}

	// The shop sells plate 2, stove 2, the burger, the coffee machine, the cold drink and
	// the fish for coins, each tab charging for its own item once, refuses the veg without enough
	// and the fish bought already, and Next brings the bought things into play and the clock back.
	[Fact]
	public void ShopSellsUpgradesAndRefusesWithoutEnoughCoins()
	{
		PlayerPrefs.SetInt("TotalCoins", 730);
		Start(1);
		Assert.True(Player.Click("lock3"));
		Assert.True(Scenes.Find<Burger3>().StopCoroutine1);
		string[] buys = { "PlatePannel", "Plate3Lock2", "680", "StovePannel", "Stove3Lock2", "560",
			"BurgerPannel", "Burger3", "460", "CoffeePannel", "coffee3", "330", "ColddrinkPannel", "Coffee3Lock1", "190",
			"FishPannel", "Fish3", "90" };
		for (int i = 0; i < buys.Length; i += 3)
		{
			Assert.True(Player.Click(buys[i]));
			Assert.True(Player.Click("UpgradeButton"));
			Assert.Equal(1, PlayerPrefs.GetInt(buys[i + 1]));
			Assert.Equal(int.Parse(buys[i + 2]), PlayerPrefs.GetInt("TotalCoins"));
		}
		Assert.False(Player.Click("PlatePannel"));
		Assert.True(Obj("PlateCollider2").GetComponent<BoxCollider>().enabled);
		Assert.True(Obj("CoffeeOn2").GetComponent<BoxCollider>().enabled);
		Assert.True(Player.Click("VegPannel"));
		Assert.True(Player.Click("UpgradeButton"));
		Player.Wait(0.6f);
		Assert.Equal(0, PlayerPrefs.GetInt("kbaab3"));
		Assert.Equal(90, PlayerPrefs.GetInt("TotalCoins"));
		Assert.Equal(1, Obj("error").transform.localScale.x);
		Assert.True(Player.Click("CloseBtn"));
		PlayerPrefs.SetInt("TotalCoins", 200);
		Assert.True(Player.Click("FishPannel"));
		Assert.True(Player.Click("UpgradeButton"));
		Assert.Equal(200, PlayerPrefs.GetInt("TotalCoins"));
		string clock = Text("second");
		Assert.True(Player.Click("ShopNext"));
		Player.Wait(2);
		Assert.NotEqual(clock, Text("second"));
		Assert.Null(Obj("ShopPopUp"));
		Assert.True(Obj("stove2").GetComponent<BoxCollider>().enabled && Playing("StoveParticle2"));
		Assert.False(Playing("StoveParticle3"));
		Assert.True(Draggable("kababFish"));
		NoErrors();
	}

	// A customer walks in, orders one item at level 1, gets sad then angry as the bar
	// fills, leaves unserved as a failure and comes back with the same order.
	[Fact]
	public void UnservedCustomerGetsSadAngryLeavesAndComesBack()
	{
		Start(1);
		GameObject item = Order(1);
		Assert.Equal(-2.33f, Obj("Character1").transform.position.x, 3);
		Assert.Equal(1, GameManager.Instance.ItemInPopUp1);
		Assert.Contains(item.tag, new[] { "roti1", "kabab2" });
		tk2dClippedSprite bar = Obj("timer1").GetComponent<tk2dClippedSprite>();
		Assert.True(Player.WaitFor(() => bar.ClipRect.width > 0.5f, 10));
		Player.Wait(0.1f);
		Assert.Equal(1, Alpha("Sad1"));
		Assert.Equal(0, Alpha("Face1"));
		Assert.True(Player.WaitFor(() => bar.ClipRect.width > 0.95f, 8));
		Player.Wait(0.1f);
		Assert.Equal(1, Alpha("Angry1"));
		Assert.True(Player.WaitFor(() => GameManager.Instance.FailCharacter == 1, 10));
		Assert.Equal(-6, Obj("Character1").transform.position.x);
		Assert.Equal(0, bar.ClipRect.width);
		Assert.Equal(1, Alpha("Face1"));
		Assert.False(item.GetComponent<BoxCollider>().enabled);
		Assert.Equal(0, GameManager.Instance.SuccessCharacter);
		Assert.True(Player.WaitFor(() => item.GetComponent<BoxCollider>().enabled, 25));
		NoErrors();
	}

	// Fish on a free stove becomes a cooking copy; the busy stove refuses a kebab; the fish
	// is cooked (draggable) after 4 s and burns after 4 more, which hides the fish plate hint.
	[Fact]
	public void StoveCooksThenBurnsAndRefusesASecondItem()
	{
		PlayerPrefs.SetInt("Fish3", 1);
		Start(1);
		Drop("kababFish", "stove1");
		Assert.Equal("fish1s", Sprite("kabab1"));
		Assert.Equal(1, PlayerPrefs.GetInt("ArrowFish3"));
		Drop("kabab", "stove1");
		Assert.Equal("fish1s", Sprite("kabab1"));
		Assert.False(Draggable("kabab1"));
		Player.Wait(4);
		Assert.Equal("fish2s", Sprite("kabab1"));
		Assert.True(Draggable("kabab1"));
		Player.Wait(4);
		Assert.Equal("waste", Obj("kabab1").tag);
		Assert.Equal("ArrowBlack3", Obj("ArrowBlack3").GetComponent<Animator>().state);
		Assert.Equal(0, Alpha("ArrowFishP33"));
		Assert.Equal(1, Alpha("ArrowKababP33"));
		NoErrors();
	}

	// Bun + patty makes a burger on plate 1; a cooked kebab lands on plate 2; each frees
	// the stove it came from.
	[Fact]
	public void PlatesMakeABurgerAndTakeAKebab()
	{
		PlayerPrefs.SetInt("Burger3", 1);
		PlayerPrefs.SetInt("Plate3Lock2", 1);
		PlayerPrefs.SetInt("Stove3Lock2", 1);
		Start(1);
		Drop("plate", "PlateCollider1");
		Drop("plate", "PlateCollider2");
		Assert.True(Player.Click("Burger"));
		Assert.Equal(1, Alpha("Burger11"));
		Drop("patti", "stove1");
		Drop("kabab", "stove2");
		Player.Wait(4.1f);
		Drop("patti1", "PlateCollider1");
		Assert.Equal("burger", Sprite("Burger1"));
		Assert.Equal("burger1", Obj("Burger1").tag);
		Assert.Equal(Obj("Burger1").transform, Obj("plate1").transform.parent);
		Drop("kabab12", "PlateCollider2");
		Assert.Equal("kebab-3", Sprite("kabab3"));
		Assert.Equal("kabab2", Obj("kabab3").tag);
		Assert.Equal(1, Alpha("kabab3"));
		Assert.True(Draggable("Burger1") && Draggable("kabab3"));
		Assert.True(GameManager.Instance.StoveCollider1 && GameManager.Instance.StoveCollider2);
		Assert.True(Obj("stove1").GetComponent<BoxCollider>().enabled && Obj("stove2").GetComponent<BoxCollider>().enabled);
		NoErrors();
	}

	// A pizza in the oven bakes in 2 s, then it is draggable and the door opens.
	[Fact]
	public void OvenBakesAPizza()
	{
		PlayerPrefs.SetInt("pizza3", 1);
		Start(1);
		Drop("pizza", "Oven");
		Assert.Equal(1, Alpha("oven-light"));
		Assert.False(Draggable("pizza") || Draggable("pizza1"));
		Player.Wait(2);
		Assert.True(Draggable("pizza1"));
		Assert.Equal(1, Alpha("oven-open-door"));
		Assert.Equal(0, Alpha("oven-door"));
		NoErrors();
	}

	// A roti on the roti plate leaves a copy that is draggable 0.1 s later.
	[Fact]
	public void RotiPlateCooksARoti()
	{
		Start(1);
		Drop("roti", "RotiPlate");
		Assert.False(Draggable("roti") || Draggable("roti1"));
		Player.Wait(0.1f);
		Assert.True(Draggable("roti1"));
		NoErrors();
	}

	// The basket takes a burnt kebab (its stove is freed) and a roti (the plate is freed
	// and the roti source is draggable again).
	[Fact]
	public void BasketFreesTheStoveAndThePlate()
	{
		Start(1);
		Drop("plate", "PlateCollider1");
		Drop("roti", "RotiPlate");
		Drop("kabab", "stove1");
		Player.Wait(8.2f);
		Assert.False(Draggable("roti"));
		Drop("kabab1", "Basket");
		Assert.True(GameManager.Instance.StoveCollider1 && Obj("stove1").GetComponent<BoxCollider>().enabled);
		Assert.Equal(1, PlayerPrefs.GetInt("ArrowBlack3"));
		Drop("roti1", "Basket");
		Assert.True(GameManager.Instance.PlateNew1 && GameManager.Instance.RotiDrag);
		Assert.True(Draggable("roti"));
		Player.Wait(3);
		Assert.Null(Obj("kabab1"));
		Assert.Null(Obj("roti1"));
		NoErrors();
	}

	// A binned plated kebab is reset on its plate for the next kebab, as in the other baskets, not
	// dropped out of the scene.
	[Fact]
	public void BinnedPlatedKebabStaysForTheNextOne()
	{
		Start(1);
		Drop("plate", "PlateCollider1");
		Drop("kabab", "stove1");
		Player.Wait(4.1f);
		Drop("kabab1", "PlateCollider1");
		Drop("kabab2", "Basket");
		Player.Wait(5);
		Assert.Equal(0, Alpha("kabab2"));
		Drop("plate", "PlateCollider1");
		Drop("kabab", "stove1");
		Player.Wait(4.1f);
		Drop("kabab1", "PlateCollider1");
		Assert.Equal(1, Alpha("kabab2"));
		NoErrors();
	}

	// A wrong item on the order bubble is ignored; the asked one counts, completes the
	// one-item order (the coin shows) and re-arms its source.
	[Fact]
	public void ServingCountsOnlyTheOrderedItem()
	{
		PlayerPrefs.SetInt("Plate3Lock2", 1);
		Start(1);
		string[] items = RotiAndKebab(Order(1));
		Drop(items[1], "CharacterItem1");
		Assert.Equal(0, GameManager.Instance.ItemCollideCount1);
		Assert.NotNull(Obj(items[1]));
		Player.Wait(1.1f);
		Drop(items[0], "CharacterItem1");
		Assert.Equal(1, GameManager.Instance.SuccessCharacter);
		Assert.Equal(1, Alpha("coin1"));
		Assert.False(Obj("CharacterItem1").GetComponent<BoxCollider>().enabled);
		if (items[0] == "roti1")
			Assert.True(Draggable("roti"));
		else
			Assert.True(GameManager.Instance.PlateNew2 && Obj("plate2") == null);
		NoErrors();
	}

	// The burger button puts a bun on the plate and arms the patty; the coffee and cold
	// drink machines pour for 4 s, then the drinks are draggable.
	[Fact]
	public void BurgerAndDrinkButtonsMakeDraggableItems()
	{
		PlayerPrefs.SetInt("Burger3", 1);
		PlayerPrefs.SetInt("coffee3", 1);
		PlayerPrefs.SetInt("Coffee3Lock1", 1);
		Start(1);
		Drop("plate", "PlateCollider1");
		Assert.True(Player.Click("Burger"));
		Assert.True(Draggable("patti") && Obj("Burger1") != null);
		Assert.True(Player.Click("CoffeeOn"));
		Assert.True(Player.Click("CoffeeOn2"));
		Assert.Equal("coffee1", Obj("coffee1").tag);
		Assert.Equal("colddrink", Obj("colddrink1").tag);
		Assert.True(Playing("CoffeeParticle1") && Playing("CoffeeParticle2"));
		Assert.False(Draggable("coffee1") || Draggable("colddrink1"));
		Player.Wait(4);
		Assert.True(Draggable("coffee1") && Draggable("colddrink1"));
		Assert.False(Playing("CoffeeParticle1") || Playing("CoffeeParticle2"));
		NoErrors();
	}

	// A held roti is drawn on top with its hint arrow shown, follows the pointer, and on
	// release snaps back with the arrow hidden.
	[Fact]
	public void DraggedItemFollowsThePointerAndSnapsBack()
	{
		Start(1);
		GameObject roti = Obj("roti");
		Vector3 start = roti.transform.position;
		Input.mousePosition = start;
		roti.SendMessage("OnMouseDown");
		Assert.Equal(400, roti.GetComponent<SpriteRenderer>().sortingOrder);
		Assert.Equal(1, Alpha("ArrowRoti"));
		Input.mousePosition = new Vector3(0, 1, 0);
		roti.SendMessage("OnMouseDrag");
		Assert.Equal(1, roti.transform.position.y);
		roti.SendMessage("OnMouseUp");
		Assert.Equal(start.x, roti.transform.position.x);
		Assert.Equal(0, Alpha("ArrowRoti"));
		Assert.True(roti.GetComponent<SpriteRenderer>().sortingOrder < 400);
		NoErrors();
	}

	// Winning saves Level3Lock{k+1} and Next goes back to the level select; from level 10 Next
	// unlocks area 4 (Level4Lock) and goes to the area map.
	[Fact]
	public void WinningUnlocksTheNextLevelAndLevelTenTheNextArea()
	{
		Start(4);
		GameManager.Instance.CoinCounter = 180;
		Player.Wait(0.2f);
		Assert.NotNull(Obj("LevelCom"));
		Assert.Equal(1, Alpha("GoldStar3"));
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(1, PlayerPrefs.GetInt("Level3Lock5"));
		Assert.Equal(0, PlayerPrefs.GetInt("Level3Lock6"));
		Assert.True(Player.Click("Next"));
		Assert.Equal("R3Selection", Engine.CurrentScene);

		Start(10);
		GameManager.Instance.CoinCounter = 180;
		Player.Wait(0.2f);
		Assert.Equal(0, PlayerPrefs.GetInt("Level4Lock"));
		Assert.True(Player.Click("Next"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level4Lock"));
		Assert.Equal("SelectionJ", Engine.CurrentScene);
		NoErrors();
	}

	// Time up (level 2 runs 1:45): under 90 coins fails and keeps the next level locked; Reply
	// replays the level, and 90 coins at time up pass with one star; Home goes to the area map.
	[Fact]
	public void TimeUpPassesOrFailsByCoins()
	{
		Start(2);
		GameManager.Instance.CoinCounter = 60;
		Assert.True(Player.WaitFor(() => Obj("LevelPopUp") != null, 110));
		Assert.NotNull(Obj("LevelFail"));
		Assert.Equal(0, Alpha("GoldStar1") + Alpha("GoldStar2") + Alpha("GoldStar3"));
		Assert.Equal("00:00", Text("minute") + ":" + Text("second"));
		Assert.Equal(0, PlayerPrefs.GetInt("Level3Lock3"));
		Assert.True(Player.Click("Reply"));
		Assert.Equal("scene3", Engine.CurrentScene);
		Player.Wait(0.1f);
		Assert.True(Player.Click("CloseBtn2"));
		GameManager.Instance.CoinCounter = 90;
		Assert.True(Player.WaitFor(() => Obj("LevelPopUp") != null, 110));
		Assert.Equal(1, Alpha("GoldStar1"));
		Assert.Equal(0, Alpha("GoldStar2"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level3Lock3"));
		Assert.True(Player.Click("Home"));
		Assert.Equal("SelectionJ", Engine.CurrentScene);
		NoErrors();
	}

	// A saved stove 2 lights stove 2's flames only; a saved stove 3 lights its own.
	[Fact]
	public void SavedStovesLightOnlyTheirOwnFlames()
	{
		PlayerPrefs.SetInt("Stove3Lock2", 1);
		Open("scene3");
		Assert.True(Playing("StoveParticle2"));
		Assert.False(Playing("StoveParticle3"));
		PlayerPrefs.SetInt("Stove3Lock3", 1);
		Open("scene3");
		Assert.True(Playing("StoveParticle3") && Obj("stove3").GetComponent<BoxCollider>().enabled);
		NoErrors();
	}

	// Customer 5's third item, when a kebab, plays restaurant 3's kebab hint.
	[Fact]
	public void FifthCustomersThirdKebabPlaysTheKebabHint()
	{
		Start(9);
		Character3Move5 customer = Scenes.Find<Character3Move5>();
		Animator hint = Obj("ArrowKbab3").GetComponent<Animator>();
		for (int seed = 0; customer.Temp3 == null || customer.Temp3.tag != "kabab2" || customer.Temp.tag == "kabab2"
			|| customer.Temp2.tag == "kabab2"; seed++)
		{
			hint.state = null;
			Random.InitState(seed);
			customer.PopItemsShow3();
		}
		Assert.Equal("ArrowKbab3", hint.state);
		Assert.True(hint.enabled);
		NoErrors();
	}
}
