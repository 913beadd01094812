using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Restaurant2Tests : World
{
	// Chooses the level on restaurant 2's level select, lets scene2 start and presses the start
	// button: the clock, the customers and the first draggable items begin.
	static void Play(int level)
	{
		if (level > 1)
			PlayerPrefs.SetInt("Level2Lock" + level, 1);
		Open("R2Selection");
		Assert.True(Player.Press("L" + level, () => Scenes.Find<R2Selection>().LoadingSubScene(level)));
		Engine.Step(Player.Frame);
		Assert.Equal("scene2", Engine.CurrentScene);
		Assert.True(Player.Click("CloseBtn2"));
		Player.Wait(0.1f);
	}

	static float Alpha(string name) { return Obj(name).GetComponent<SpriteRenderer>().color.a; }
	static string Sprite(GameObject o) { return o.GetComponent<SpriteRenderer>().sprite.name; }
	static bool Collider(string name) { return Obj(name).GetComponent<BoxCollider>().enabled; }

	// Customer k's first ordered dish, once the bubble has opened.
	static GameObject Order(int k)
	{
		GameObject order = null;
		Assert.True(Player.WaitFor(() => (order = Obj("CharacterItem" + k)) != null
			&& Obj("PopUp" + k).transform.localScale.x == 1, 20));
		return order;
	}

	// Cooks a plain kebab on stove 1 and plates it on plate 1: the dish "kabab2".
	static GameObject PlatedKebab()
	{
		Assert.True(Player.Drag(Obj("kabab"), Obj("stove1")));
		Player.Wait(4.1f);
		Assert.True(Player.Drag(Obj("plate"), Obj("PlateCollider1")));
		Assert.True(Player.Drag(Obj("kabab1"), Obj("PlateCollider1")));
		return Obj("kabab2");
	}

	// A roti on the roti plate: the dish "roti1".
	static GameObject Roti()
	{
		Assert.True(Player.Drag(Obj("roti"), Obj("RotiPlate")));
		Player.Wait(0.2f);
		return Obj("roti1");
	}

	// Collects six coins (180), as if six customers were served: the level is won.
	static void Win()
	{
		for (int k = 1; k <= 6; k++)
			Obj("Burgers").SendMessage("CoinButton", k);
		Player.Wait(0.2f);
	}

	// Serves customer 1's level-1 order (a roti or a kebab) and waits for it to leave its coin.
	static void ServeFirst()
	{
		GameObject order = Order(1);
		Assert.True(Player.Drag(order.tag == "roti1" ? Roti() : PlatedKebab(), order));
		Assert.True(Player.WaitFor(() => GameManager.Instance.SuccessCharacter == 1, 1));
	}

	// From the area map to restaurant 2's level 1; the clock counts down, a coin adds 30,
	// time up shows the popup (failed below 90 coins) and Reply plays again.
	[Fact]
	public void RoundRunsFromTheAreaMap()
	{
		PlayerPrefs.SetInt("Level2Lock", 1);
		Open("SelectionJ");
		Assert.True(Player.ChooseArea(2));
		Assert.True(Player.WaitFor(() => Engine.CurrentScene == "R2Selection", 30));
		Player.Press("L1", () => Scenes.Find<R2Selection>().LoadingSubScene(1));
		Engine.Step(Player.Frame);
		Assert.Equal("01", Obj("minute").GetComponent<tk2dTextMesh>().text);
		Assert.Equal("30", Obj("second").GetComponent<tk2dTextMesh>().text);
		Assert.True(Player.Click("CloseBtn2"));
		Player.Wait(2.1f);
		Assert.Equal("28", Obj("second").GetComponent<tk2dTextMesh>().text);
		ServeFirst();
		Assert.True(Player.Click("coin1", 1));
		Assert.Equal(30, GameManager.Instance.CoinCounter);
		Assert.Equal(30, PlayerPrefs.GetInt("TotalCoins"));
		Assert.True(Player.WaitFor(() => Obj("LevelPopUp") != null, 95));
		Player.Wait(0.2f);
		Assert.True(Obj("LevelFail").activeSelf);
		Assert.Null(Obj("Character1"));
		Assert.Equal(0, PlayerPrefs.GetInt("Level2Lock2"));
		Assert.True(Player.Click("Reply"));
		Assert.Equal("scene2", Engine.CurrentScene);
		Engine.Step(Player.Frame);
		Assert.Equal(1, Time.timeScale);
		NoErrors();
	}

	// A lock opens the shop, which stops the clock, sells plate 2 and stove 2 for coins
	// and saves them for restaurant 2; a purchase without enough coins is refused with the error
	// popup, and once paid for is not charged again; Next closes the shop, the clock goes on and
	// only stove 2's flame is lit, as at the next start; the coin counter opens the buy popup,
	// and closing it lets the clock run on at its own pace.
	[Fact]
	public void ShopSellsAndRefuses()
	{
		PlayerPrefs.SetInt("TotalCoins", 200);
		Play(1);
		Player.Wait(1);
		Assert.True(Player.Click("lock3"));
		Player.Wait(1.5f);
		Assert.Equal("29", Obj("second").GetComponent<tk2dTextMesh>().text);
		Assert.True(Player.Click("PlatePannel"));
		Assert.True(Obj("PlateCoin").activeSelf);
		Assert.True(Player.Click("UpgradeButton"));
		Assert.Equal(1, PlayerPrefs.GetInt("Plate2Lock2"));
		Assert.True(Collider("PlateCollider2"));
		Assert.Equal(150, PlayerPrefs.GetInt("TotalCoins"));
		Assert.True(Player.Click("StovePannel"));
		Assert.True(Player.Click("UpgradeButton"));
		Assert.Equal(1, PlayerPrefs.GetInt("Stove2Lock2"));
		Assert.True(Collider("stove2"));
		Assert.Equal(30, PlayerPrefs.GetInt("TotalCoins"));
		Assert.True(Player.Click("PizzaPannel"));
		Assert.True(Player.Click("UpgradeButton"));
		Assert.Equal(0, PlayerPrefs.GetInt("pizza2"));
		Assert.Equal(30, PlayerPrefs.GetInt("TotalCoins"));
		Player.Wait(0.6f);
		Assert.Equal(1, Obj("error").transform.localScale.x);
		PlayerPrefs.SetInt("TotalCoins", 300);
		Assert.True(Player.Click("UpgradeButton"));
		Assert.True(Player.Click("UpgradeButton"));
		Assert.Equal(1, PlayerPrefs.GetInt("pizza2"));
		Assert.Equal(180, PlayerPrefs.GetInt("TotalCoins"));
		Assert.True(Player.Click("NextButton"));
		Player.Wait(1.6f);
		Assert.False(Scenes.Get("ShopPopUp").activeSelf);
		Assert.Equal("28", Obj("second").GetComponent<tk2dTextMesh>().text);
		Assert.True(Obj("StoveParticle2").GetComponent<ParticleSystem>().isPlaying);
		Assert.False(Obj("StoveParticle3").GetComponent<ParticleSystem>().isPlaying);
		Assert.True(Player.Click("Coin"));
		Player.Wait(0.4f);
		Assert.Equal(1, Obj("Buy").transform.localScale.x);
		Assert.True(Player.Click("CloseShop"));
		Player.Wait(3.5f);
		Assert.Equal("25", Obj("second").GetComponent<tk2dTextMesh>().text);
		Open("scene2");
		Assert.True(Obj("StoveParticle2").GetComponent<ParticleSystem>().isPlaying);
		Assert.False(Obj("StoveParticle3").GetComponent<ParticleSystem>().isPlaying);
		NoErrors();
	}

	// A customer walks in, orders one dish at level 1, grows sad then angry as the bar
	// fills, and leaves unserved as a failure.
	[Fact]
	public void UnservedCustomerTurnsSadAngryAndFails()
	{
		Play(1);
		GameObject customer = Obj("Character1");
		Order(1);
		Assert.Equal(-2.33f, customer.transform.position.x, 3);
		Assert.Equal(1, GameManager.Instance.ItemInPopUp1);
		Player.Wait(9);
		Assert.Equal(1, Alpha("Sad1"));
		Player.Wait(7.5f);
		Assert.Equal(1, Alpha("Angry1"));
		Assert.True(Player.WaitFor(() => GameManager.Instance.FailCharacter == 1, 8));
		Assert.Equal(-6, customer.transform.position.x);
		Assert.Equal(1, Alpha("Face1"));
		Assert.Equal(0, Obj("timer1").GetComponent<tk2dClippedSprite>().ClipRect.width);
		NoErrors();
	}

	// A kebab on a free stove becomes a cooking copy; the busy stove refuses a second one;
	// it cooks to "kebab-1" and is draggable, then burns to "waste".
	[Fact]
	public void StoveCooksAndBurnsAKebab()
	{
		Play(1);
		Assert.True(Player.Drag(Obj("kabab"), Obj("stove1")));
		GameObject kebab = Obj("kabab1");
		Assert.Equal("kebab-4", Sprite(kebab));
		Assert.Equal(new Vector3(-1.8f + 0.821f, -0.7f, 0).ToString(), kebab.transform.position.ToString());
		Assert.False(GameManager.Instance.StoveCollider1);
		Player.Drag(Obj("kabab"), Obj("stove1"));
		Assert.Null(Obj("kabab12"));
		Player.Wait(4.1f);
		Assert.Equal("kebab-1", Sprite(kebab));
		Assert.NotNull(kebab.GetComponent<patti_Drag2>());
		Player.Wait(4);
		Assert.Equal("waste", kebab.tag);
		Assert.True(Obj("OvenSound2").GetComponent<AudioSource>().isPlaying);
		NoErrors();
	}

	// A plate lands on plate 1; a cooked kebab dropped on it is plated ("kabab2", drawn
	// as "kebab-3", draggable), its hint saved, and stove 1 freed.
	[Fact]
	public void PlateTakesTheCookedKebabAndFreesTheStove()
	{
		Play(1);
		GameObject dish = PlatedKebab();
		Assert.Equal(new Vector3(2.05f, -2.09f, 0).ToString(), Obj("plate1").transform.position.ToString());
		Assert.Equal("kabab2", dish.tag);
		Assert.Equal("kebab-3", Sprite(dish));
		Assert.Equal(1, Alpha("kabab2"));
		Assert.NotNull(dish.GetComponent<patti_Drag1>());
		Assert.Equal(1, PlayerPrefs.GetInt("ArrowKababP22"));
		Assert.True(GameManager.Instance.StoveCollider1);
		Assert.True(Collider("stove1"));
		NoErrors();
	}

	// A pizza in the oven bakes in 2 s, becomes draggable and opens the oven door; once
	// binned it falls away, and the next pizza bakes to a draggable one.
	[Fact]
	public void OvenBakesAPizza()
	{
		PlayerPrefs.SetInt("pizza2", 1);
		Play(1);
		Assert.True(Player.Drag(Obj("pizza"), Obj("Oven")));
		GameObject pizza = Obj("pizza1");
		Assert.Null(pizza.GetComponent<patti_Drag2>());
		Assert.Equal(1, Alpha("oven-light"));
		Player.Wait(2.1f);
		Assert.NotNull(pizza.GetComponent<patti_Drag2>());
		Assert.Equal(1, Alpha("oven-open-door"));
		Assert.Equal("ArrowPizzaS2", Obj("ArrowPizzaS2").GetComponent<Animator>().state);
		Assert.True(Player.Drag(pizza, Obj("Basket")));
		Player.Wait(3);
		Assert.True(pizza == null);
		Assert.True(Player.Drag(Obj("pizza"), Obj("Oven")));
		Player.Wait(2.1f);
		Assert.NotNull(Obj("pizza1").GetComponent<patti_Drag2>());
		NoErrors();
	}

	// A roti on the roti plate becomes a draggable copy; a second drop is refused.
	[Fact]
	public void RotiPlateMakesADraggableRoti()
	{
		Play(1);
		GameObject roti = Roti();
		Assert.NotNull(roti.GetComponent<patti_Drag2>());
		Assert.False(Player.Drag(Obj("roti"), Obj("RotiPlate")));
		NoErrors();
	}

	// A burnt kebab in the basket frees its stove, hides the burnt hint and falls away.
	[Fact]
	public void BasketTakesABurntKebab()
	{
		Play(1);
		Player.Drag(Obj("kabab"), Obj("stove1"));
		Player.Wait(8.2f);
		GameObject kebab = Obj("kabab1");
		Assert.Equal("waste", kebab.tag);
		Assert.True(Player.Drag(kebab, Obj("Basket")));
		Assert.True(GameManager.Instance.StoveCollider1);
		Assert.True(Collider("stove1"));
		Assert.Equal(1, PlayerPrefs.GetInt("ArrowBlack2"));
		Player.Wait(3);
		Assert.True(kebab == null);
		Assert.True(Player.Drag(Obj("kabab"), Obj("stove1")));
		NoErrors();
	}

	// A wrong dish on the bubble is ignored; the ordered one is served, the customer
	// leaves happy and its coin can be collected.
	[Fact]
	public void ServingTheOrderedDishCompletesTheOrder()
	{
		Play(1);
		GameObject order = Order(1);
		GameObject kebab = PlatedKebab();
		GameObject roti = Roti();
		GameObject wrong = order.tag == "roti1" ? kebab : roti;
		Player.Drag(wrong, order);
		Assert.Equal(0, GameManager.Instance.ItemCollideCount1);
		Assert.Equal(0, GameManager.Instance.SuccessCharacter);
		Assert.True(Player.Drag(wrong == kebab ? roti : kebab, order));
		Assert.Equal(1, GameManager.Instance.SuccessCharacter);
		Assert.Equal(1, Alpha("coin1"));
		Assert.Null(Obj("coin1").transform.parent);
		Player.Wait(6);
		Assert.Equal(0, GameManager.Instance.FailCharacter);
		Assert.True(Player.Click("coin1", 1));
		Assert.Equal(30, GameManager.Instance.CoinCounter);
		Assert.True(Obj("CoinP1").GetComponent<ParticleSystem>().isPlaying);
		NoErrors();
	}

	// The burger button puts a bun on the plate and arms the patty; a cooked patty makes
	// a draggable burger; coffee and cold drink pour for 4 s and become draggable.
	[Fact]
	public void BurgerAndDrinksBecomeDraggable()
	{
		PlayerPrefs.SetInt("Burger2", 1);
		PlayerPrefs.SetInt("coffee2", 1);
		PlayerPrefs.SetInt("Coffee2Lock1", 1);
		Play(1);
		Assert.True(Player.Drag(Obj("plate"), Obj("PlateCollider1")));
		Assert.True(Player.Click("Burger"));
		GameObject burger = Obj("Burger1");
		Assert.Equal(new Vector3(2.05f, -1.91f, 0).ToString(), burger.transform.position.ToString());
		Assert.Equal(1, Alpha("Burger11"));
		Assert.True(Player.Drag(Obj("patti"), Obj("stove1")));
		Player.Wait(4.1f);
		Assert.True(Player.Drag(Obj("patti1"), Obj("PlateCollider1")));
		Assert.Equal("burger1", burger.tag);
		Assert.Equal("burger", Sprite(burger));
		Assert.NotNull(burger.GetComponent<patti_Drag1>());

		Assert.True(Player.Click("CoffeeOn"));
		Assert.True(Player.Click("CoffeeOn2"));
		Assert.Null(Obj("coffee1").GetComponent<patti_Drag1>());
		Player.Wait(4.1f);
		Assert.NotNull(Obj("coffee1").GetComponent<patti_Drag1>());
		Assert.Equal("colddrink", Obj("colddrink1").tag);
		Assert.NotNull(Obj("colddrink1").GetComponent<patti_Drag1>());
		Assert.False(Obj("CoffeePouring").GetComponent<AudioSource>().isPlaying);
		NoErrors();
	}

	// A held item is drawn on top and shows its hint; on release it snaps back.
	[Fact]
	public void DraggedItemFollowsAndSnapsBack()
	{
		Play(1);
		GameObject roti = Obj("roti");
		Input.mousePosition = roti.transform.position;
		roti.SendMessage("OnMouseDown");
		Input.mousePosition = new Vector3(1, 1, 0);
		roti.SendMessage("OnMouseDrag");
		Assert.Equal(1, roti.transform.position.x, 3);
		Assert.Equal(400, roti.GetComponent<SpriteRenderer>().sortingOrder);
		Assert.Equal(1, Alpha("ArrowRoti"));
		roti.SendMessage("OnMouseUp");
		Assert.Equal(-3.47f, roti.transform.position.x, 3);
		Assert.Equal(0, Alpha("ArrowRoti"));
		NoErrors();
	}

	// Winning level 4 (180 coins) shows the stars and saves Level2Lock5, which the level select
	// then opens.
	[Fact]
	public void WinningLevelFourUnlocksLevelFive()
	{
		Play(4);
		Win();
		Assert.True(Obj("LevelCom").activeSelf);
		Assert.Equal(1, Alpha("GoldStar3"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level2Lock5"));
		Assert.Equal(0, Time.timeScale);
		Assert.True(Player.Click("Next"));
		Assert.Equal("R2Selection", Engine.CurrentScene);
		Engine.Step(Player.Frame);
		Assert.True(Obj("L5").GetComponent<Button>().interactable);
		NoErrors();
	}

	// Time up passes with 90 coins (one star, Level2Lock2 saved) and fails below; Home goes to
	// the area map.
	[Fact]
	public void TimeUpPassesOrFailsByCoins()
	{
		Play(1);
		for (int k = 1; k <= 3; k++)
			Obj("Burgers").SendMessage("CoinButton", k);
		Assert.True(Player.WaitFor(() => Obj("LevelPopUp") != null, 95));
		Player.Wait(0.2f);
		Assert.Equal(1, Alpha("GoldStar1"));
		Assert.Equal(0, Alpha("GoldStar2"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level2Lock2"));

		Play(2);
		Obj("Burgers").SendMessage("CoinButton", 1);
		Assert.True(Player.WaitFor(() => Obj("LevelPopUp") != null, 110));
		Assert.Equal(0, PlayerPrefs.GetInt("Level2Lock3"));
		Assert.Equal(0, Alpha("GoldStar1") + Alpha("GoldStar2") + Alpha("GoldStar3"));
		Assert.True(Player.Click("Home"));
		Assert.Equal("SelectionJ", Engine.CurrentScene);
		NoErrors();
	}

	// Leaving level 10 from its end popup saves Level3Lock and goes to the area map, which then
	// opens area 3.
	[Fact]
	public void LeavingLevelTenUnlocksTheNextArea()
	{
		Play(10);
		Win();
		Assert.Equal(0, PlayerPrefs.GetInt("Level3Lock"));
		Assert.True(Player.Click("SubSelection"));
		Assert.Equal("SelectionJ", Engine.CurrentScene);
		Assert.Equal(1, PlayerPrefs.GetInt("Level3Lock"));
		Engine.Step(Player.Frame);
		Assert.True(Scenes.Find<SelectionJ>().Level2.GetComponent<Button>().interactable);
		NoErrors();
	}

	// Saved purchases open at the next start: stove 3, plate 3, fish and veg; a fish left on
	// stove 3 burns to "waste", plays the burnt hint and hides the fish hint, not the kebab's.
	[Fact]
	public void SavedPurchasesOpenAtStart()
	{
		PlayerPrefs.SetInt("Stove2Lock3", 1);
		PlayerPrefs.SetInt("Plate2Lock3", 1);
		PlayerPrefs.SetInt("Fish2", 1);
		PlayerPrefs.SetInt("kbaab2", 1);
		Play(1);
		Assert.True(Collider("PlateCollider3"));
		Assert.Equal(0, Alpha("lock9"));
		Assert.True(Player.Drag(Obj("kababFish"), Obj("stove3")));
		GameObject fish = Obj("kabab13");
		Assert.Equal(1.4f - 0.821f, fish.transform.position.x, 3);
		Player.Wait(4.1f);
		Assert.Equal("fish2s", Sprite(fish));
		Player.Wait(4);
		Assert.Equal("waste", fish.tag);
		Assert.Equal("ArrowBlack2", Obj("ArrowBlack2").GetComponent<Animator>().state);
		Assert.Equal(0, Alpha("ArrowFishP2"));
		Assert.Equal(1, Alpha("ArrowKababP2"));
		Assert.True(Player.Drag(Obj("kababVeg"), Obj("stove1")));
		Assert.Equal("kabaab1s", Sprite(Obj("kabab1")));
		NoErrors();
	}

	// Plate 3 shows the kebab's serve hint only while restaurant 2's key ArrowKbabS22 is unset:
	// once it is saved, the start removes the hint's animator and plate 3 leaves the hint alone.
	[Fact]
	public void PlateThreeServeHintFollowsRestaurantTwosKey()
	{
		PlayerPrefs.SetInt("Plate2Lock3", 1);
		PlayerPrefs.SetInt("ArrowKbabS22", 1);
		Play(1);
		Assert.True(Player.Drag(Obj("kabab"), Obj("stove1")));
		Player.Wait(4.1f);
		Assert.True(Player.Drag(Obj("plate"), Obj("PlateCollider3")));
		Assert.True(Player.Drag(Obj("kabab1"), Obj("PlateCollider3")));
		Assert.Equal("kabab2", Obj("kabab4").tag);
		Assert.Null(Obj("ArrowKbabS2").GetComponent<Animator>());
		NoErrors();
	}
}
