using UnityEngine;
using Xunit;

public class Restaurant1Tests : World
{
	static string Text(string o) { return Obj(o).GetComponent<tk2dTextMesh>().text; }
	static float Alpha(string o) { return Obj(o).GetComponent<SpriteRenderer>().color.a; }
	static bool Collider(string o) { return Obj(o).GetComponent<BoxCollider>().enabled; }

	/// <summary>Opens level n of restaurant 1 with the saved unlocks and presses the start button.</summary>
	static void Start(int level, params string[] unlocks)
	{
		foreach (string key in unlocks)
			PlayerPrefs.SetInt(key, 1);
		GameManager.Instance.SelectionNumber = level;
		Open("scene1");
		Assert.True(Player.Click("CloseBtn2"));
		Player.Wait(0.1f);
	}

	/// <summary>The first customer's order, once it is shown.</summary>
	static CharacterMove1 Order()
	{
		CharacterMove1 customer = Scenes.Find<CharacterMove1>();
		Assert.True(Player.WaitFor(() => customer.Temp != null, 10));
		return customer;
	}

	/// <summary>Wins the level at once: 180 coins while the clock runs.</summary>
	static void Win(int level)
	{
		Start(level);
		GameManager.Instance.CoinCounter = 180;
		Player.Wait(0.2f);
	}

	// The clock waits for the start button, which starts it, sends in the level's set of
	// customers and makes the kebab and roti draggable.
	[Fact]
	public void StartButtonStartsTheClockCustomersAndItems()
	{
		Open("scene1");
		Assert.Equal("01:30", Text("minute") + ":" + Text("second"));
		Assert.False(Player.Drag(Obj("kabab"), Obj("stove1")));
		Player.Wait(2);
		Assert.Equal("30", Text("second"));
		Assert.Null(Obj("Character1"));
		Assert.True(Player.Click("CloseBtn2"));
		Player.Wait(2.1f);
		Assert.Equal("28", Text("second"));
		Assert.True(Obj("Set2").activeSelf);
		Assert.NotNull(Obj("Character1"));
		Assert.NotNull(Obj("kabab").GetComponent<patti_Drag1>());
		Assert.NotNull(Obj("roti").GetComponent<patti_Drag1>());
		NoErrors();
	}

	[Fact]
	public void WinningLevel3ShowsThreeStarsAndSavesLevel1Lock4()
	{
		Win(3);
		Assert.True(Obj("LevelCom").activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("Level1Lock4"));
		Assert.Equal(1, Alpha("GoldStar3"));
		Assert.Equal(0, Time.timeScale);
		Assert.Null(Obj("Character1"));
		NoErrors();
	}

	// The results popup pauses the game; the area map that Home loads runs again, so an area can
	// be chosen.
	[Fact]
	public void TimeUpBelow90CoinsFailsLeavesTheNextLevelLockedAndHomeOpensTheAreaMap()
	{
		Start(1);
		GameManager.Instance.CoinCounter = 60;
		Assert.True(Player.WaitFor(() => Obj("LevelPopUp") != null, 95));
		Assert.True(Obj("LevelFail").activeSelf);
		Assert.Equal("60", Text("EarningText"));
		Assert.Equal(0, Alpha("GoldStar1") + Alpha("GoldStar2") + Alpha("GoldStar3"));
		Assert.Equal(0, PlayerPrefs.GetInt("Level1Lock2"));
		Assert.True(Player.Click("Home"));
		Engine.Step(Player.Frame);
		Assert.True(Player.ChooseArea(1));
		Assert.True(Player.WaitFor(() => Engine.CurrentScene == "R1Selection", 10));
		NoErrors();
	}

	[Fact]
	public void PopupButtonsLoadTheirScenesAndLeavingLevel10SavesLevel2Lock()
	{
		Win(10);
		Assert.True(Player.Click("Next"));
		Assert.Equal("SelectionJ", Engine.CurrentScene);
		Assert.Equal(1, PlayerPrefs.GetInt("Level2Lock"));
		Win(2);
		Assert.True(Player.Click("Next"));
		Assert.Equal("R1Selection", Engine.CurrentScene);
		Win(2);
		Assert.True(Player.Click("Reply"));
		Assert.Equal("scene1", Engine.CurrentScene);
		Engine.Step(Player.Frame);
		Assert.Equal(1, Time.timeScale);
		Win(2);
		Assert.True(Player.Click("Home"));
		Assert.Equal("SelectionJ", Engine.CurrentScene);
	}

	// A lock opens the shop; a plate stand and the burger are bought with coins, unlocked at
	// once and saved, so the next level starts with them; the burger bought is not charged again.
	[Fact]
	public void ShopBuysAPlateStandAndTheBurgerAndSavesThem()
	{
		PlayerPrefs.SetInt("TotalCoins", 300);
		Start(1);
		Assert.False(Collider("PlateCollider2"));
		Assert.True(Player.Click("lock3"));
		Assert.True(Player.Click("PlatePannel"));
		Assert.True(Player.Click("UpgradeButton"));
		Assert.True(Collider("PlateCollider2"));
		Assert.True(Player.Click("BurgerPannel"));
		Assert.True(Player.Click("UpgradeButton"));
		Assert.Equal(150, PlayerPrefs.GetInt("TotalCoins"));
		Assert.True(Player.Click("UpgradeButton"));
		Assert.Equal(150, PlayerPrefs.GetInt("TotalCoins"));
		Assert.True(Player.Click("NextButton"));
		Player.Wait(2);
		Assert.Null(Obj("ShopPopUp"));
		Assert.True(Player.Click("Burger"));

		Open("scene1");
		Assert.True(Collider("PlateCollider2") && Collider("Burger"));
		Assert.Equal(0, Alpha("lock5"));
		Assert.False(Collider("stove2"));
		NoErrors();
	}

	[Fact]
	public void AnUpgradeIsRefusedAt100Coins()
	{
		PlayerPrefs.SetInt("TotalCoins", 100);
		Start(1);
		Assert.True(Player.Click("lock5"));
		Assert.True(Player.Click("BurgerPannel"));
		Assert.Equal(0, Obj("error").transform.localScale.x);
		Assert.True(Player.Click("UpgradeButton"));
		Player.Wait(0.6f);
		Assert.Equal(100, PlayerPrefs.GetInt("TotalCoins"));
		Assert.Equal(0, PlayerPrefs.GetInt("Burger1"));
		Assert.False(Collider("Burger"));
		Assert.Equal(1, Obj("error").transform.localScale.x, 3);
	}

	// A customer walks in and orders; unserved, the bar fills, the face turns sad then
	// angry, and the customer leaves counted as failed.
	[Fact]
	public void UnservedCustomerTurnsSadThenAngryAndLeavesAsFailed()
	{
		Start(1);
		CharacterMove1 customer = Order();
		Assert.Equal(1, GameManager.Instance.ItemInPopUp1);
		Assert.Contains(customer.Temp.tag, new[] { "roti1", "kabab2" });
		Assert.Same(Obj("PopUp1").transform, customer.Temp.transform.parent);
		Assert.NotNull(customer.Temp.GetComponent<PopCollider1>());
		Assert.True(Player.WaitFor(() => Alpha("Sad1") == 1 && Alpha("Face1") == 0, 10));
		Assert.True(Player.WaitFor(() => Alpha("Angry1") == 1, 10));
		Assert.True(Player.WaitFor(() => GameManager.Instance.FailCharacter == 1, 10));
		Assert.False(customer.Temp.GetComponent<BoxCollider>().enabled);
		Assert.Equal(1, Alpha("Face1"));
		Assert.Equal(0, GameManager.Instance.SuccessCharacter);
		NoErrors();
	}

	[Fact]
	public void Level9SendsItsOwnSetAndOrdersThreeItems()
	{
		Start(9);
		Assert.True(Obj("Set1").activeSelf);
		CharacterMove1 customer = Order();
		Assert.Equal(3, GameManager.Instance.ItemInPopUp1);
		Assert.True(customer.Temp2 != null && customer.Temp3 != null);
		NoErrors();
	}

	// A patty on a free stove becomes a cooking copy, cooked after 4 seconds and burnt 4
	// seconds later; the busy stove takes no second patty.
	[Fact]
	public void PattyCooksThenBurnsAndABusyStoveRefusesASecond()
	{
		Start(1, "Burger1");
		Player.Drag(Obj("plate"), Obj("PlateCollider1"));
		Assert.True(Player.Click("Burger"));
		Assert.True(Player.Drag(Obj("patti"), Obj("stove1")));
		GameObject cooking = Obj("patti1");
		Assert.Null(cooking.GetComponent<patti_Drag2>());
		Obj("stove1").SendMessage("OnTriggerEnter", Obj("patti").GetComponent<BoxCollider>());
		Player.Wait(4.1f);
		Assert.NotNull(cooking.GetComponent<patti_Drag2>());
		Assert.Equal("patti1", cooking.tag);
		Player.Wait(4);
		Assert.Equal("waste", cooking.tag);
		Object.Destroy(cooking);
		Engine.Step(Player.Frame);
		Assert.Null(Obj("patti1"));
		NoErrors();
	}

	[Fact]
	public void BurntFishHidesTheFishArrowOnly()
	{
		Start(1, "Fish1");
		Assert.True(Player.Drag(Obj("kababFish"), Obj("stove1")));
		Player.Wait(4.1f);
		Assert.Equal("fish2s", Obj("kabab1").GetComponent<SpriteRenderer>().sprite.name);
		Player.Wait(4);
		Assert.Equal("waste", Obj("kabab1").tag);
		Assert.Equal(0, Alpha("ArrowFishP2"));
		Assert.Equal(1, Alpha("ArrowKababP2"));
		NoErrors();
	}

	// A cooked kebab lands on plate 1 as the plain kebab; a bun and a patty make a burger on
	// plate 2; each frees the stove it came from.
	[Fact]
	public void CookedKebabAndBurgerLandOnPlatesAndFreeTheirStove()
	{
		Start(1, "Burger1", "PlateLock2");
		Assert.True(Player.Drag(Obj("plate"), Obj("PlateCollider1")));
		Assert.NotNull(Obj("plate1"));
		Player.Drag(Obj("kabab"), Obj("stove1"));
		Player.Wait(4.1f);
		Assert.True(Player.Drag(Obj("kabab1"), Obj("PlateCollider1")));
		Assert.Equal("kebab-3", Obj("kabab2").GetComponent<SpriteRenderer>().sprite.name);
		Assert.Equal("kabab2", Obj("kabab2").tag);
		Assert.Equal(1, Alpha("kabab2"));
		Assert.Same(Obj("kabab2").transform, Obj("plate1").transform.parent);
		Assert.True(Collider("stove1") && GameManager.Instance.StoveCollider1);

		Player.Drag(Obj("plate"), Obj("PlateCollider2"));
		Assert.True(Player.Click("Burger"));
		Assert.NotNull(Obj("Burger2"));
		Player.Wait(0.1f);
		Player.Drag(Obj("patti"), Obj("stove1"));
		Player.Wait(4.1f);
		Assert.True(Player.Drag(Obj("patti1"), Obj("PlateCollider2")));
		Assert.Equal("burger", Obj("Burger2").GetComponent<SpriteRenderer>().sprite.name);
		Assert.Equal("burger1", Obj("Burger2").tag);
		Assert.NotNull(Obj("Burger2").GetComponent<patti_Drag1>());
		Assert.Null(Obj("patti1"));
		Assert.True(Collider("stove1"));
		NoErrors();
	}

	// A pizza bakes in the oven and becomes draggable; the oven takes one at a time.
	[Fact]
	public void PizzaBakesInTheOvenAndBecomesDraggable()
	{
		Start(1, "pizza1");
		Assert.True(Player.Drag(Obj("pizza"), Obj("Oven")));
		Assert.Equal(1, Alpha("oven-light"));
		Assert.False(Player.Drag(Obj("pizza"), Obj("Oven")));
		Player.Wait(3.7f);
		Assert.NotNull(Obj("pizza1").GetComponent<patti_Drag2>());
		Assert.Equal(1, Alpha("oven-open-door"));
		NoErrors();
	}

	// A roti on the roti plate becomes a draggable "roti1"; the rotis laid on plates 2 and
	// 3 take only their serving drag.
	[Fact]
	public void RotiOnTheRotiPlateBecomesDraggable()
	{
		Start(1, "PlateLock2", "PlateLock3");
		foreach (string plate in new[] { "PlateCollider2", "PlateCollider3" })
		{
			Player.Drag(Obj("plate"), Obj(plate));
			Assert.True(Player.Drag(Obj("roti"), Obj(plate)));
		}
		Player.Wait(0.2f);
		Assert.NotNull(Obj("roti3").GetComponent<patti_Drag2>());
		Assert.Null(Obj("roti3").GetComponent<patti_Drag1>());

		Assert.True(Player.Drag(Obj("roti"), Obj("RotiPlate")));
		Assert.Equal("roti1", Obj("roti1").tag);
		Assert.False(Player.Drag(Obj("roti"), Obj("RotiPlate")));
		Player.Wait(0.2f);
		Assert.NotNull(Obj("roti1").GetComponent<patti_Drag2>());
		Assert.True(Collider("roti1"));
		NoErrors();
	}

	// A binned kebab falls away and frees its stove; a binned roti frees its plate and the
	// roti is draggable again.
	[Fact]
	public void BinnedItemsFreeTheirStoveOrPlate()
	{
		Start(1);
		Player.Drag(Obj("kabab"), Obj("stove1"));
		Player.Wait(4.1f);
		Assert.True(Player.Drag(Obj("kabab1"), Obj("Basket")));
		Assert.True(Collider("stove1") && GameManager.Instance.StoveCollider1);
		Player.Wait(3);
		Assert.Null(Obj("kabab1"));

		Player.Drag(Obj("plate"), Obj("PlateCollider1"));
		Player.Drag(Obj("roti"), Obj("PlateCollider1"));
		Player.Wait(0.2f);
		Assert.Equal(1, Alpha("roti11"));
		Assert.True(Player.Drag(Obj("roti1"), Obj("Basket")));
		Assert.Equal(0, Alpha("roti11"));
		Assert.True(GameManager.Instance.PlateNew1);
		Assert.NotNull(Obj("roti").GetComponent<patti_Drag1>());
		NoErrors();
	}

	// The ordered item dropped on the bubble serves the customer, who leaves happy and
	// leaves a coin worth 30, saved to the total once, also when the next level opens.
	[Fact]
	public void ServedCustomerLeavesHappyWithACoinWorth30()
	{
		Start(1);
		CharacterMove1 customer = Order();
		Assert.True(Program.Serve(customer.Temp));
		Assert.Equal(1, GameManager.Instance.SuccessCharacter);
		Assert.Equal(0, GameManager.Instance.ItemCollideCount1);
		Assert.Equal(1, Alpha("coin1"));
		Assert.Null(Obj("coin1").transform.parent);
		Assert.True(Player.Click("coin1", 1));
		Assert.Equal(30, GameManager.Instance.CoinCounter);
		Assert.Equal(30, PlayerPrefs.GetInt("TotalCoins"));
		Assert.False(Player.Click("coin1", 1));
		Player.Wait(7);
		Assert.Equal(0, GameManager.Instance.FailCharacter);
		Open("scene1");
		Assert.Equal(30, PlayerPrefs.GetInt("TotalCoins"));
		NoErrors();
	}

	[Fact]
	public void AWrongItemOnTheBubbleIsNotCounted()
	{
		Start(1, "coffee1");
		CharacterMove1 customer = Order();
		Assert.True(Player.Click("CoffeeOn"));
		Player.Wait(4.1f);
		Assert.True(Player.Drag(Obj("coffee1"), customer.Temp));
		Assert.Equal(0, GameManager.Instance.ItemCollideCount1);
		Assert.True(customer.Temp.GetComponent<BoxCollider>().enabled);
		Assert.NotNull(Obj("coffee1"));
		Assert.Equal(0, GameManager.Instance.SuccessCharacter);
		NoErrors();
	}

	// The burger button puts a bun on the plate and arms the patty; coffee and cold drink
	// pour for 4 seconds, one at a time, then become draggable.
	[Fact]
	public void BurgerAndDrinkButtonsMakeDraggableItems()
	{
		Start(1, "Burger1", "coffee1", "CoffeeLock1");
		Assert.True(Player.Click("Burger"));
		Assert.Null(Obj("Burger1"));
		Player.Drag(Obj("plate"), Obj("PlateCollider1"));
		Assert.True(Player.Click("Burger"));
		Assert.NotNull(Obj("Burger1"));
		Assert.Equal(1, Alpha("Burger11"));
		Player.Wait(0.1f);
		Assert.NotNull(Obj("patti").GetComponent<patti_Drag1>());

		Assert.True(Player.Click("CoffeeOn"));
		Assert.True(Player.Click("CoffeeOn2"));
		GameObject coffee = Obj("coffee1");
		Assert.True(Player.Click("CoffeeOn"));
		Assert.Same(coffee, Obj("coffee1"));
		Assert.Null(coffee.GetComponent<patti_Drag1>());
		Player.Wait(4.1f);
		Assert.NotNull(coffee.GetComponent<patti_Drag1>());
		Assert.NotNull(Obj("colddrink1").GetComponent<patti_Drag1>());
		NoErrors();
	}

	// A held item follows the pointer, is drawn on top and snaps back on release; the patty
	// hint arrow points at the stove while it is held.
	[Fact]
	public void DraggedItemFollowsThePointerOnTopAndSnapsBack()
	{
		Start(1, "Burger1");
		Player.Drag(Obj("plate"), Obj("PlateCollider1"));
		Player.Click("Burger");
		Player.Wait(0.1f);
		GameObject patty = Obj("patti");
		Vector3 home = patty.transform.position;
		Input.mousePosition = home;
		patty.SendMessage("OnMouseDown");
		Assert.Equal(400, patty.GetComponent<SpriteRenderer>().sortingOrder);
		Assert.Equal(1, Alpha("ArrowPatti2"));
		Assert.Equal(0, Alpha("ArrowPatti1"));
		Input.mousePosition = new Vector3(2, 1, 0);
		patty.SendMessage("OnMouseDrag");
		Assert.Equal(2, patty.transform.position.x, 3);
		Assert.Equal(1, patty.transform.position.y, 3);
		patty.SendMessage("OnMouseUp");
		Assert.Equal(home.x, patty.transform.position.x, 3);
		Assert.Equal(0, patty.GetComponent<SpriteRenderer>().sortingOrder);
		Assert.Equal(1, Alpha("ArrowPatti1"));
		NoErrors();
	}
}
