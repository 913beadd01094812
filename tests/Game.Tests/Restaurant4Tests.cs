using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Restaurant4Tests : World
{
	static float Alpha(string name) { return Obj(name).GetComponent<SpriteRenderer>().color.a; }
	static string SpriteName(GameObject o) { return o.GetComponent<SpriteRenderer>().sprite.name; }
	static string Text(string name) { return Obj(name).GetComponent<tk2dTextMesh>().text; }
	static bool On(string name) { return Obj(name).GetComponent<BoxCollider>().enabled; }

	// Opens level n of restaurant 4 with the given keys saved and presses the start button.
	static void Play(int level, params string[] keys)
	{
		foreach (string key in keys)
			PlayerPrefs.SetInt(key, 1);
		GameManager.Instance.SelectionNumber = level;
		Open("scene4");
		Assert.True(Player.Click("CloseBtn2"));
		Player.Wait(0.1f);
	}

	// Puts a plate on plate 1, cooks the kebab source on stove 1 and plates it: the plated kebab.
	static GameObject PlatedKebab(string source)
	{
		Assert.True(Player.Drag(Obj("plate"), Obj("PlateCollider1")));
		Assert.True(Player.Drag(Obj(source), Obj("stove1")));
		Player.Wait(4.1f);
		Assert.True(Player.Drag(Obj("kabab1"), Obj("PlateCollider1")));
		return Obj("kabab2");
	}

	// Makes the dish a level-1 order asks for on plate 1: a bun or a plated kebab.
	static GameObject Dish(GameObject order)
	{
		if (order.tag != "roti1")
			return PlatedKebab("kabab");
		Assert.True(Player.Drag(Obj("plate"), Obj("PlateCollider1")));
		Assert.True(Player.Drag(Obj("roti"), Obj("PlateCollider1")));
		Player.Wait(0.2f);
		return Obj("roti1");
	}

	// Waits for customer 1's order (one dish on level 1: a bun or a kebab) and serves it.
	static GameObject Serve()
	{
		Assert.True(Player.WaitFor(() => Obj("CharacterItem1") != null, 8));
		GameObject order = Obj("CharacterItem1");
		Assert.True(Player.Drag(Dish(order), order));
		return order;
	}

	// From the host's start: the area map, area 4, level 1; the clock runs, a served
	// customer's coin is collected and the sixth coin wins, saving the next level's key.
	[Fact]
	public void FromTheAreaMapALevelIsPlayedAndWon()
	{
		PlayerPrefs.SetInt("Level4Lock", 1);
		Open("SelectionJ");
		Assert.True(Player.ChooseArea(4));
		Assert.True(Player.WaitFor(() => Engine.CurrentScene == "R4Selection", 15));
		Assert.True(Player.Press("L1", () => Scenes.Find<R4Selection>().LoadingSubScene(1)));
		Assert.Equal("scene4", Engine.CurrentScene);
		Engine.Step(Player.Frame);
		Assert.Equal("01:30", Text("minute") + ":" + Text("second"));
		Assert.True(Player.Click("CloseBtn2"));
		Player.Wait(2.5f);
		Assert.Equal("01:28", Text("minute") + ":" + Text("second"));
		Serve();
		Assert.Equal(1, GameManager.Instance.SuccessCharacter);
		GameManager.Instance.CoinCounter = 150;
		Assert.True(Player.Click("coin1", 1));
		Assert.Equal(30, PlayerPrefs.GetInt("TotalCoins"));
		Player.Wait(0.2f);
		Assert.True(Obj("LevelCom").activeSelf);
		Assert.Equal(1, Alpha("GoldStar3"));
		Assert.Equal("180", Text("EarningText"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level4Lock2"));
		Assert.Equal(0, Time.timeScale);
		Assert.True(Player.Click("SubSelection"));
		Assert.Equal("R4Selection", Engine.CurrentScene);
		Engine.Step(Player.Frame);
		Assert.True(Obj("L2").GetComponent<Button>().interactable);
		NoErrors();
	}

	// Time up: the round fails below 90 coins and passes with 90 (one star, the next key); Reply
	// plays the level again and Home goes to the area map.
	[Fact]
	public void TimeUpPassesOrFailsByCoins()
	{
		Play(1);
		Serve();
		GameManager.Instance.CoinCounter = 60;
		Assert.True(Player.WaitFor(() => Obj("LevelPopUp") != null, 95));
		Player.Wait(0.2f);
		Assert.True(Obj("LevelFail").activeSelf);
		Assert.Equal(0, Alpha("GoldStar1") + Alpha("GoldStar2") + Alpha("GoldStar3"));
		Assert.Equal("00:00", Text("minute") + ":" + Text("second"));
		Assert.Equal(0, PlayerPrefs.GetInt("Level4Lock2"));
		Assert.Null(Obj("Character1"));
		Assert.True(Player.Click("Reply"));
		Assert.Equal("scene4", Engine.CurrentScene);
		Player.Wait(0.1f);
		Assert.True(Player.Click("CloseBtn2"));
		Serve();
		GameManager.Instance.CoinCounter = 90;
		Assert.True(Player.WaitFor(() => Obj("LevelPopUp") != null, 95));
		Player.Wait(0.2f);
		Assert.Equal(1, Alpha("GoldStar1"));
		Assert.Equal(0, Alpha("GoldStar2"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level4Lock2"));
		Assert.True(Player.Click("Home"));
		Assert.Equal("SelectionJ", Engine.CurrentScene);
		NoErrors();
	}

	// The last level saves SelectionLock2 on a win, and its level-select button goes to the area map.
	[Fact]
	public void LevelTenWinSavesSelectionLock2AndLeavesForTheAreaMap()
	{
		Play(10);
		GameManager.Instance.CoinCounter = 180;
		Player.Wait(0.2f);
		Assert.True(Obj("LevelCom").activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("SelectionLock2"));
		Assert.True(Player.Click("SubSelection"));
		Assert.Equal("SelectionJ", Engine.CurrentScene);
		NoErrors();
	}

	// A lock opens the shop and stops the clock; plate, stove and cold drink upgrades are
	// paid from the saved coins and saved as Plate4Lock2, Stove4Lock2 and Coffee4Lock1, and the
	// veg kebab is charged once however often upgrade is tapped; Next runs
	// the clock again and hides the shop 1.5 s later, and the next round applies them.
	[Fact]
	public void ShopUpgradesAreSavedAndAppliedNextRound()
	{
		PlayerPrefs.SetInt("TotalCoins", 500);
		Play(1);
		Assert.True(Player.Click("lock3"));
		string second = Text("second");
		Player.Wait(2);
		Assert.Equal(second, Text("second"));
		Assert.True(Player.Click("PlatePannel"));
		Assert.True(Obj("PlateCoin").activeSelf);
		Assert.True(Player.Click("UpgradeButton"));
		Assert.Equal(1, PlayerPrefs.GetInt("Plate4Lock2"));
		Assert.True(On("PlateCollider2"));
		Assert.True(Player.Click("StovePannel"));
		Assert.True(Player.Click("UpgradeButton"));
		Assert.Equal(1, PlayerPrefs.GetInt("Stove4Lock2"));
		Assert.True(On("stove2"));
		Assert.True(Player.Click("ColddrinkPannel"));
		Assert.True(Player.Click("UpgradeButton"));
		Assert.Equal(1, PlayerPrefs.GetInt("Coffee4Lock1"));
		Assert.Equal(500 - 50 - 120 - 140, PlayerPrefs.GetInt("TotalCoins"));
		Assert.True(Player.Click("VegPannel"));
		Assert.True(Player.Click("UpgradeButton"));
		Assert.True(Player.Click("UpgradeButton"));
		Assert.Equal(1, PlayerPrefs.GetInt("kbaab4"));
		Assert.Equal(500 - 50 - 120 - 140 - 90, PlayerPrefs.GetInt("TotalCoins"));
		Assert.True(Player.Click("Next"));
		Player.Wait(1.4f);
		Assert.NotNull(Obj("ShopPopUp"));
		Assert.NotEqual(second, Text("second"));
		Player.Wait(0.2f);
		Assert.Null(Obj("ShopPopUp"));

		Play(1);
		Assert.True(On("PlateCollider2") && On("stove2") && On("CoffeeOn2"));
		Assert.Equal(0, Alpha("lock3") + Alpha("lock1") + Alpha("lock10"));
		Assert.False(On("PlateCollider3") || On("stove3"));
		GameManager.Instance.CoinCounter = 180;
		Player.Wait(0.2f);
		Assert.True(Player.Click("Shoping"));
		Assert.True(On("PlatePannel") && On("StovePannel") && On("CoffeePannel"));
		NoErrors();
	}

	// Every price must be exceeded: 50 coins buy no 50-coin plate and the error popup scales in;
	// the burger is paid from the round's coins, not the saved ones; the burger and the fish
	// bought are not charged again. Coin opens the buy popup.
	[Fact]
	public void ShopRefusesWithoutEnoughCoins()
	{
		PlayerPrefs.SetInt("TotalCoins", 50);
		Play(1);
		Assert.True(Player.Click("lock1"));
		Assert.True(Player.Click("PlatePannel"));
		Assert.True(Player.Click("UpgradeButton"));
		Player.Wait(0.6f);
		Assert.Equal(1, Obj("error").transform.localScale.x);
		Assert.Equal(0, PlayerPrefs.GetInt("Plate4Lock2"));
		Assert.Equal(50, PlayerPrefs.GetInt("TotalCoins"));
		Assert.False(On("PlateCollider2"));
		Assert.True(Player.Click("CloseBtn"));

		PlayerPrefs.SetInt("TotalCoins", 500);
		Assert.True(Player.Click("BurgerPannel"));
		GameManager.Instance.CoinCounter = 90;
		Assert.True(Player.Click("UpgradeButton"));
		Assert.Equal(0, PlayerPrefs.GetInt("Burger4"));
		Assert.False(On("Burger"));
		GameManager.Instance.CoinCounter = 120;
		Assert.True(Player.Click("UpgradeButton"));
		Assert.Equal(1, PlayerPrefs.GetInt("Burger4"));
		Assert.Equal(20, GameManager.Instance.CoinCounter);
		Assert.Equal(500, PlayerPrefs.GetInt("TotalCoins"));
		Assert.True(On("Burger"));
		GameManager.Instance.CoinCounter = 150;
		Assert.True(Player.Click("UpgradeButton"));
		Assert.Equal(150, GameManager.Instance.CoinCounter);
		Assert.True(Player.Click("FishPannel"));
		Assert.True(Player.Click("UpgradeButton"));
		Assert.True(Player.Click("UpgradeButton"));
		Assert.Equal(1, PlayerPrefs.GetInt("Fish4"));
		Assert.Equal(400, PlayerPrefs.GetInt("TotalCoins"));
		Assert.True(Player.Click("Coin"));
		Player.Wait(0.4f);
		Assert.Equal(1, Obj("Buy").transform.localScale.x);
		Assert.Equal(0, Time.timeScale);
		NoErrors();
	}

	// A customer walks in and orders, the patience bar fills through sad and angry faces,
	// and unserved they leave, count as failed and come back later with the same order. A dish
	// served while the bubble shrinks after the timeout does not count.
	[Fact]
	public void UnservedCustomerTurnsSadAngryLeavesAndReturns()
	{
		Play(1);
		Assert.True(Player.WaitFor(() => Obj("CharacterItem1") != null, 8));
		GameObject order = Obj("CharacterItem1");
		Assert.Equal(1, GameManager.Instance.ItemInPopUp1);
		Assert.Equal(Obj("PopUp1").transform, order.transform.parent);
		Assert.Contains(order.tag, new[] { "roti1", "kabab2" });
		tk2dClippedSprite timer = Obj("timer1").GetComponent<tk2dClippedSprite>();
		Assert.True(Player.WaitFor(() => timer.ClipRect.width > 0.51f, 10));
		Assert.Equal(1, Alpha("Sad1"));
		Assert.Equal(0, Alpha("Face1"));
		Assert.True(Obj("MaleHmm").GetComponent<AudioSource>().isPlaying);
		GameObject dish = Dish(order);
		Assert.True(Player.WaitFor(() => timer.ClipRect.width > 0.96f, 10));
		Assert.Equal(1, Alpha("Angry1"));
		Assert.True(Player.WaitFor(() => timer.ClipRect.width > 1, 2));
		Player.Wait(0.1f);
		Assert.True(Player.Drag(dish, order));
		Assert.Equal(0, GameManager.Instance.SuccessCharacter);
		Assert.True(Player.WaitFor(() => GameManager.Instance.FailCharacter == 1, 10));
		Assert.Equal(1, GameManager.Instance.CounterBandy);
		Assert.Equal(0, timer.ClipRect.width);
		Assert.Equal(1, Alpha("Face1"));
		Assert.False(order.GetComponent<BoxCollider>().enabled);
		Assert.True(Player.WaitFor(() => order.GetComponent<BoxCollider>().enabled, 25));
		Assert.Same(order, Obj("CharacterItem1"));
		NoErrors();
	}

	// Orders grow with the level: from level 9 each customer asks for three different dishes.
	[Fact]
	public void LevelNineOrdersThreeDifferentDishes()
	{
		Play(9);
		Assert.True(Player.WaitFor(() => Obj("CharacterItem111") != null, 8));
		Assert.Equal(3, GameManager.Instance.ItemInPopUp1);
		Assert.Equal(3, Obj("PopUp1").transform.childCount);
		string[] tags = { Obj("CharacterItem1").tag, Obj("CharacterItem11").tag, Obj("CharacterItem111").tag };
		Assert.Equal(3, new System.Collections.Generic.HashSet<string>(tags).Count);
		NoErrors();
	}

	// A kebab dropped on the free stove becomes a cooking copy; the busy stove refuses a
	// second; the copy is cooked and draggable after 4 s and burns 4 s later.
	[Fact]
	public void StoveCooksAKebabRefusesASecondAndBurnsIt()
	{
		Play(1);
		Assert.True(Player.Drag(Obj("kabab"), Obj("stove1")));
		GameObject cooking = Obj("kabab1");
		Assert.Equal("kabab1", cooking.tag);
		Assert.Equal("kebab-4", SpriteName(cooking));
		Assert.Null(cooking.GetComponent<patti_Drag2>());
		Assert.False(On("stove1"));
		cooking.name = "first";
		Assert.True(Player.Drag(Obj("kabab"), Obj("stove1")));
		Assert.Null(Obj("kabab1"));
		cooking.name = "kabab1";
		Player.Wait(4);
		Assert.Equal("kebab-1", SpriteName(cooking));
		Assert.NotNull(cooking.GetComponent<patti_Drag2>());
		Player.Wait(4);
		Assert.Equal("waste", cooking.tag);
		Assert.Equal(0.5f, cooking.GetComponent<SpriteRenderer>().color.r);
		Assert.Equal("ArrowBlack4", Obj("ArrowBlack4").GetComponent<Animator>().state);
		Assert.Equal(0, Alpha("ArrowKababP44"));
		NoErrors();
	}

	// A burnt fish hides the fish arrow, not the kebab's: the burn compares the cooked name.
	[Fact]
	public void BurntFishHidesTheFishArrow()
	{
		Play(1, "Fish4");
		Assert.True(Player.Drag(Obj("kababFish"), Obj("stove1")));
		Player.Wait(8.1f);
		Assert.Equal("fish2s", SpriteName(Obj("kabab1")));
		Assert.Equal("waste", Obj("kabab1").tag);
		Assert.Equal(0, Alpha("ArrowFishP44"));
		Assert.Equal(1, Alpha("ArrowKababP44"));
		NoErrors();
	}

	// On a plate a bun and a cooked patty make a burger, which can be dragged with its plate;
	// the patty's stove is freed.
	[Fact]
	public void PlateMakesABurgerAndFreesTheStove()
	{
		Play(1, "Burger4");
		Assert.True(Player.Drag(Obj("plate"), Obj("PlateCollider1")));
		Assert.NotNull(Obj("plate1"));
		Assert.False(GameManager.Instance.PlateNew1);
		Assert.True(Player.Click("Burger"));
		Player.Wait(0.1f);
		Assert.Equal(1, Alpha("Burger11"));
		Assert.True(Player.Drag(Obj("patti"), Obj("stove1")));
		Player.Wait(4.1f);
		Assert.Equal(0.4f, Obj("patti1").GetComponent<SpriteRenderer>().color.r);
		Assert.True(Player.Drag(Obj("patti1"), Obj("PlateCollider1")));
		GameObject burger = Obj("Burger1");
		Assert.Equal("burger1", burger.tag);
		Assert.Equal("burger", SpriteName(burger));
		Assert.NotNull(burger.GetComponent<patti_Drag1>());
		Assert.Equal(burger.transform, Obj("plate1").transform.parent);
		Assert.Null(Obj("patti1"));
		Assert.True(GameManager.Instance.StoveCollider1 && On("stove1"));
		NoErrors();
	}

	// A cooked plain kebab lands on the plate as the plated kebab; fish and veg keep their own
	// sprites and tags.
	[Fact]
	public void CookedKebabsLandOnThePlate()
	{
		Play(1, "Fish4", "kbaab4");
		GameObject plated = PlatedKebab("kabab");
		Assert.Equal("kebab-3", SpriteName(plated));
		Assert.Equal("kabab2", plated.tag);
		Assert.Equal(1, Alpha("kabab2"));
		Assert.True(On("kabab2") && On("stove1"));
		Assert.Equal(plated.transform, Obj("plate1").transform.parent);
		Assert.True(Player.Drag(plated, Obj("Basket")));
		Player.Wait(4);
		Assert.Equal("fish-1", SpriteName(PlatedKebab("kababFish")));
		Assert.Equal("fish1", plated.tag);
		Assert.True(Player.Drag(plated, Obj("Basket")));
		Player.Wait(4);
		Assert.Equal("kabaab2", SpriteName(PlatedKebab("kababVeg")));
		Assert.Equal("veg1", plated.tag);
		NoErrors();
	}

	// A bought pizza dropped in the oven bakes for 2 s and becomes draggable; the door opens.
	// Once binned it falls away, and the next pizza bakes to a draggable one.
	[Fact]
	public void OvenBakesAPizza()
	{
		Play(1, "pizza4");
		Assert.True(Player.Drag(Obj("pizza"), Obj("Oven")));
		GameObject baking = Obj("pizza1");
		Assert.Equal("pizza1", baking.tag);
		Assert.Equal(1, Alpha("oven-light"));
		Assert.Equal(1, PlayerPrefs.GetInt("ArrowPizza4"));
		Assert.Null(baking.GetComponent<patti_Drag2>());
		Player.Wait(2.1f);
		Assert.NotNull(baking.GetComponent<patti_Drag2>());
		Assert.True(baking.GetComponent<BoxCollider>().enabled);
		Assert.Equal(1, Alpha("oven-open-door"));
		Assert.Equal(0, Alpha("oven-door"));
		Assert.True(Player.Drag(baking, Obj("Basket")));
		Player.Wait(3);
		Assert.True(baking == null);
		Assert.True(Player.Drag(Obj("pizza"), Obj("Oven")));
		Player.Wait(2.1f);
		Assert.NotNull(Obj("pizza1").GetComponent<patti_Drag2>());
		NoErrors();
	}

	// A bun dropped on the roti plate leaves a copy there that is draggable at once.
	[Fact]
	public void RotiPlateTakesABun()
	{
		Play(1);
		Assert.True(Player.Drag(Obj("roti"), Obj("RotiPlate")));
		GameObject bun = Obj("roti1");
		Assert.Equal("roti1", bun.tag);
		Assert.False(GameManager.Instance.RotiDrag);
		Player.Wait(0.2f);
		Assert.NotNull(bun.GetComponent<patti_Drag2>());
		Assert.True(bun.GetComponent<BoxCollider>().enabled);
		NoErrors();
	}

	// A burnt kebab thrown in the basket frees its stove and falls away; a binned bun frees
	// its plate and makes the bun source draggable again.
	[Fact]
	public void BasketRemovesItemsAndFreesTheirPlaces()
	{
		Play(1);
		Assert.True(Player.Drag(Obj("kabab"), Obj("stove1")));
		Player.Wait(8.1f);
		GameObject burnt = Obj("kabab1");
		Assert.True(Player.Drag(burnt, Obj("Basket")));
		Assert.True(GameManager.Instance.StoveCollider1 && On("stove1"));
		Assert.Equal(1, PlayerPrefs.GetInt("ArrowBlack4"));
		Assert.Equal("Untagged", burnt.tag);
		Player.Wait(3);
		Assert.True(burnt == null);

		Assert.True(Player.Drag(Obj("plate"), Obj("PlateCollider1")));
		Assert.True(Player.Drag(Obj("roti"), Obj("PlateCollider1")));
		Player.Wait(0.2f);
		Assert.Equal(1, Alpha("roti11"));
		Assert.True(Player.Drag(Obj("roti1"), Obj("Basket")));
		Assert.Null(Obj("roti1"));
		Assert.Equal(0, Alpha("roti11"));
		Assert.True(GameManager.Instance.PlateNew1 && GameManager.Instance.RotiDrag);
		Assert.True(Player.Drag(Obj("roti"), Obj("RotiPlate")));
		NoErrors();
	}

	// A wrong item on the order bubble is ignored; the ordered dish is served, the customer
	// leaves happy without coming back, the coin shows and the dish's place is freed.
	[Fact]
	public void ServingTakesOnlyTheOrderedDish()
	{
		Play(1, "coffee4");
		Assert.True(Player.Click("CoffeeOn"));
		Player.Wait(4.1f);
		Assert.True(Player.WaitFor(() => Obj("CharacterItem1") != null, 8));
		GameObject order = Obj("CharacterItem1");
		Assert.True(Player.Drag(Obj("coffee1"), order));
		Assert.NotNull(Obj("coffee1"));
		Assert.True(order.GetComponent<BoxCollider>().enabled);
		Assert.Equal(0, GameManager.Instance.ItemCollideCount1);
		Assert.Same(order, Serve());
		Player.Wait(0.2f);
		Assert.Equal(1, GameManager.Instance.SuccessCharacter);
		Assert.Equal(0, order.transform.localScale.x);
		Assert.True(GameManager.Instance.PlateNew1 && On("PlateCollider1"));
		Assert.Null(Obj("plate1"));
		Assert.Equal(1, Alpha("coin1"));
		Assert.Null(Obj("coin1").transform.parent);
		Player.Wait(30);
		Assert.Equal(-6, Obj("Character1").transform.position.x);
		Assert.Equal(0, GameManager.Instance.FailCharacter);
		NoErrors();
	}

	// The burger button puts a bun on the plated slot and arms the patty; coffee and cold
	// drink pour for 4 s and become draggable, one at a time.
	[Fact]
	public void BurgerAndDrinkButtonsMakeDraggableItems()
	{
		Play(1, "Burger4", "coffee4", "Coffee4Lock1");
		Assert.True(Player.Click("Burger"));
		Assert.Null(Obj("Burger1"));
		Assert.True(Player.Drag(Obj("plate"), Obj("PlateCollider1")));
		Assert.True(Player.Click("Burger"));
		Player.Wait(0.1f);
		Assert.NotNull(Obj("Burger1"));
		Assert.NotNull(Obj("patti").GetComponent<patti_Drag1>());
		Assert.True(Player.Click("CoffeeOn"));
		Assert.True(Player.Click("CoffeeOn2"));
		GameObject coffee = Obj("coffee1"), cold = Obj("colddrink1");
		Assert.Equal("coffee1", coffee.tag);
		Assert.Equal("colddrink", cold.tag);
		Assert.True(Player.Click("CoffeeOn"));
		Assert.False(Player.Drag(coffee, Obj("Basket")));
		Player.Wait(4);
		Assert.NotNull(coffee.GetComponent<patti_Drag1>());
		Assert.NotNull(cold.GetComponent<patti_Drag1>());
		Assert.Equal(1, coffee.transform.GetChild(1).GetComponent<SpriteRenderer>().color.a);
		Assert.False(Obj("CoffeePouring").GetComponent<AudioSource>().isPlaying);
		Assert.Same(coffee, Obj("coffee1"));
		NoErrors();
	}

	// A held item follows the pointer on top of the others and snaps back on release; the
	// patty's hint arrow points at the stove while it is held.
	[Fact]
	public void DraggedItemFollowsThePointerAndSnapsBack()
	{
		Play(1, "Burger4");
		Assert.True(Player.Drag(Obj("plate"), Obj("PlateCollider1")));
		Assert.True(Player.Click("Burger"));
		Player.Wait(0.1f);
		GameObject patty = Obj("patti");
		Vector3 home = patty.transform.position;
		Input.mousePosition = home;
		patty.SendMessage("OnMouseDown");
		Assert.Equal(400, patty.GetComponent<SpriteRenderer>().sortingOrder);
		Assert.Equal(1, Alpha("ArrowPatti2"));
		Assert.Equal(0, Alpha("ArrowPatti1"));
		Input.mousePosition = home + new Vector3(-3, 1, 0);
		patty.SendMessage("OnMouseDrag");
		Assert.Equal(home.x - 3, patty.transform.position.x, 3);
		patty.SendMessage("OnMouseUp");
		Assert.Equal(home.x, patty.transform.position.x, 3);
		Assert.Equal(0, patty.GetComponent<SpriteRenderer>().sortingOrder);
		Assert.Equal(1, Alpha("ArrowPatti1"));
		Assert.Equal(0, Alpha("ArrowPatti2"));
		NoErrors();
	}
}
