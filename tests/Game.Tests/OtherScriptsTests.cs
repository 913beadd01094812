using UnityEngine;
using Xunit;

public class OtherScriptsTests : World
{
	static float Alpha(string name) { return Scenes.Get(name).GetComponent<SpriteRenderer>().color.a; }

	// PopSecond's round at level 2, where seed 3 makes customer 1 ask for a single coffee.
	static PopSecond Round()
	{
		GameManager.Instance.SelectionNumber = 2;
		Random.InitState(3);
		Scenes.PopSecondRound();
		Engine.Step(Player.Frame);
		return Scenes.Find<PopSecond>();
	}

	// Customer 1 is at the counter with its order bubble.
	static GameObject Order()
	{
		Assert.True(Player.WaitFor(() => Obj("CharacterItem1") != null, 10));
		Assert.Equal("coffee1", Obj("CharacterItem1").tag);
		return Obj("CharacterItem1");
	}

	static void Buy(string panel, int coins)
	{
		GameManager.Instance.CoinCounter = coins;
		Assert.True(Player.Click("Shop"));
		Assert.True(Player.Click(panel));
		Assert.True(Player.Click("UpgradeButton"));
	}

	// The round starts the 1:30 clock and makes the kebab, roti and pizza draggable; the
	// burger button makes a burger and a draggable patty; a coffee brews for four seconds, serves customer 1 and the coin it leaves adds 30.
	[Fact]
	public void PopSecondRoundServesACoffeeAndCollectsTheCoin()
	{
		Round();
		Player.Wait(1.1f);
		Assert.Equal("01", Obj("minute").GetComponent<tk2dTextMesh>().text);
		Assert.Equal("29", Obj("second").GetComponent<tk2dTextMesh>().text);
		foreach (string item in new[] { "kabab", "roti", "pizza" })
			Assert.True(Obj(item).GetComponent<patti_Drag1>() != null && Obj(item).GetComponent<BoxCollider>().enabled, item);
		Assert.True(Player.Click("Burger"));
		Assert.Null(Obj("Burger1").GetComponent<tk2dButton>());
		Assert.NotNull(Obj("patti").GetComponent<patti_Drag1>());
		GameObject order = Order();

		Assert.True(Player.Click("CoffeeOn"));
		Assert.False(Player.Drag(Obj("coffee1"), order));
		Player.Wait(4);
		Assert.True(Player.Drag(Obj("coffee1"), order));
		Assert.Null(Obj("coffee1"));
		Assert.True(GameManager.Instance.CoffeButton);
		Assert.Equal(1, GameManager.Instance.SuccessCharacter);
		Assert.Equal(1, Alpha("coin1"));

		Assert.True(Player.Click("coin1", 1));
		Assert.Equal(30, GameManager.Instance.CoinCounter);
		Assert.Equal("30", Obj("CoinText").GetComponent<tk2dTextMesh>().text);
		Assert.False(Player.Click("coin1", 1));
		NoErrors();
	}

	// The second coffee machine, bought in the shop, pours a cup that serves a coffee order.
	[Fact]
	public void SecondCoffeeMachineServesACoffeeOrder()
	{
		Round();
		Buy("CoffeePannel", 130);
		Assert.Equal(30, GameManager.Instance.CoinCounter);
		GameObject order = Order();
		Assert.True(Player.Click("CoffeeOn1"));
		Assert.Equal("coffee1", Obj("coffee12").tag);
		Player.Wait(4);
		Assert.True(Player.Drag(Obj("coffee12"), order));
		Assert.Null(Obj("coffee12"));
		Assert.True(GameManager.Instance.CoffeButton2);
		Assert.Equal(1, GameManager.Instance.SuccessCharacter);
		NoErrors();
	}

	// 150 coins win before time is up (two stars up to 150, three from 151); 149 do not.
	[Theory]
	[InlineData(150, 0f)]
	[InlineData(151, 1f)]
	public void WinsAt150CoinsBeforeTimeIsUp(int coins, float thirdStar)
	{
		Round();
		GameManager.Instance.CoinCounter = 149;
		Player.Wait(1);
		Assert.Null(Obj("LevelPopUp"));
		GameManager.Instance.CoinCounter = coins;
		Player.Wait(0.5f);
		Assert.NotNull(Obj("LevelPopUp"));
		Assert.Equal(coins.ToString(), Obj("EarningText").GetComponent<tk2dTextMesh>().text);
		Assert.Equal(1, Alpha("GoldStar2"));
		Assert.Equal(thirdStar, Alpha("GoldStar3"));
		Assert.Null(Obj("Character1"));
		string second = Obj("second").GetComponent<tk2dTextMesh>().text;
		Player.Wait(2);
		Assert.Equal(second, Obj("second").GetComponent<tk2dTextMesh>().text);
		NoErrors();
	}

	// Time up after 1:30 shows the results with the customers who left unserved.
	[Fact]
	public void TimeUpShowsTheResults()
	{
		Round();
		Player.Wait(85);
		Assert.Null(Obj("LevelPopUp"));
		Assert.True(Player.WaitFor(() => Obj("LevelPopUp") != null, 10));
		Assert.Equal("00", Obj("minute").GetComponent<tk2dTextMesh>().text);
		Assert.Equal("0", Obj("EarningText").GetComponent<tk2dTextMesh>().text);
		Assert.True(GameManager.Instance.FailCharacter > 0);
		Assert.Equal(GameManager.Instance.FailCharacter.ToString(), Obj("FailedText").GetComponent<tk2dTextMesh>().text);
		for (int i = 1; i <= 3; i++)
			Assert.Equal(0, Alpha("GoldStar" + i));
		for (int i = 1; i <= 6; i++)
			Assert.Null(Obj("Character" + i));
		NoErrors();
	}

	// An upgrade needs more than 100 coins; the plate one shows the next plate and stops at 3.
	[Fact]
	public void PlateUpgradeNeedsMoreThan100CoinsAndStopsAtLevel3()
	{
		Round();
		Buy("PlatePannel", 100);
		Assert.Equal(1, GameManager.Instance.UpgradePlate);
		Assert.Equal(100, GameManager.Instance.CoinCounter);
		Assert.True(Player.Click("UpgradeButton"));
		Assert.Equal(1, GameManager.Instance.UpgradePlate);

		Buy("PlatePannel", 301);
		Assert.Equal(2, GameManager.Instance.UpgradePlate);
		Assert.Equal(201, GameManager.Instance.CoinCounter);
		Assert.Equal(1, Alpha("plate2"));
		Assert.True(Obj("PlateCollider2").GetComponent<BoxCollider>().enabled);
		Assert.False(Player.Click("PlatePannel"));
		Buy("PlatePannel", 201);
		Assert.Equal(1, Alpha("plate3"));
		Buy("PlatePannel", 101);
		Assert.Equal(3, GameManager.Instance.UpgradePlate);
		Assert.Equal(101, GameManager.Instance.CoinCounter);
		NoErrors();
	}

	// A cooked item is ready at 4 s; roti burns at 8, the others at 12, unless an item is picked.
	// No stove of the project calls PopSecond, so the test starts the timelines as a stove would.
	[Fact]
	public void CookedItemsBurnUnlessPicked()
	{
		PopSecond round = Round();
		round.After_Roti_Drag1();
		round.After_Kabab_Drag1();
		Player.Wait(4.1f);
		Assert.NotNull(Obj("kabab1").GetComponent<patti_Drag2>());
		Assert.Equal(0.4f, Obj("kabab1").GetComponent<SpriteRenderer>().color.r);
		Player.Wait(4);
		Assert.Equal("waste", Obj("roti1").tag);
		Assert.NotEqual("waste", Obj("kabab1").tag);
		GameManager.Instance.PattiPicked = true;
		Player.Wait(4);
		Assert.NotEqual("waste", Obj("kabab1").tag);
		NoErrors();
	}

	// The six visitors hop into their slots, each with its bubble shown.
	[Fact]
	public void VisitorsArriveInTheirSlots()
	{
		Scenes.Visitors();
		CharacterMove visitors = Scenes.Find<CharacterMove>();
		float[] slots = { visitors.position1.x, visitors.position2.x, visitors.position3.x, visitors.position4.x, visitors.position5.x, visitors.position6.x };
		bool[] arrived = new bool[6];
		Assert.True(Player.WaitFor(() =>
		{
			for (int i = 0; i < 6; i++)
				arrived[i] |= Obj("Character" + (i + 1)).transform.position.x == slots[i] && Obj("PopUp" + (i + 1)).transform.localScale.x == 1;
			return System.Array.TrueForAll(arrived, a => a);
		}, 20));
		NoErrors();
	}

	// A visitor whose patience bar fills leaves with its bubble shrunk, its bar emptied, and
	// comes back to its slot.
	[Fact]
	public void VisitorWhoseBarFillsLeavesAndComesBack()
	{
		Scenes.Visitors();
		Engine.Step(Player.Frame);
		Transform visitor = Obj("Character2").transform;
		tk2dClippedSprite bar = Obj("timer2").GetComponent<tk2dClippedSprite>();
		Assert.True(Player.WaitFor(() => bar.ClipRect.width > 0, 8));
		Assert.Equal(-1.33f, visitor.position.x);
		Assert.True(Player.WaitFor(() => bar.ClipRect.width > 1, 4));
		Assert.True(Player.WaitFor(() => visitor.position.x == -6, 7));
		Assert.Equal(0, bar.ClipRect.width);
		Assert.Equal(0, Obj("PopUp2").transform.localScale.x);
		Assert.True(Player.WaitFor(() => bar.ClipRect.width > 0, 8));
		Assert.Equal(-1.33f, visitor.position.x);
		Assert.Equal(1, Obj("PopUp2").transform.localScale.x);
		NoErrors();
	}

	// Brush strokes fade the mud until it is clean; then its collider turns off.
	[Fact]
	public void BrushStrokesCleanTheMud()
	{
		Scenes.Brush();
		Engine.Step(Player.Frame);
		for (int i = 0; i < 20; i++)
			Scenes.Stroke("Mud1");
		Assert.True(Obj("Mud1").GetComponent<tk2dSprite>().color.a <= 0);
		Assert.False(Obj("Mud1").GetComponent<BoxCollider>().enabled);
		Assert.False(Obj("ScrubSound").GetComponent<AudioSource>().isPlaying);
		Assert.Equal(1, Obj("Mud2").GetComponent<tk2dSprite>().color.a);
		NoErrors();
	}

	// Each stroke fades by 0.07 and scrubs while the brush is on the mud; the 15th takes it past
	// clean and the 16th turns the collider off. Anything not tagged Mud is left alone.
	[Fact]
	public void EachStrokeFadesTheMudBy007()
	{
		Scenes.Brush();
		Engine.Step(Player.Frame);
		AudioSource scrub = Obj("ScrubSound").GetComponent<AudioSource>();
		Collider mud = Obj("Mud1").GetComponent<BoxCollider>();
		Obj("BrushCollider").SendMessage("OnTriggerEnter", mud);
		Assert.True(scrub.isPlaying);
		Assert.Equal(0.93f, Obj("Mud1").GetComponent<tk2dSprite>().color.a, 4);
		Obj("BrushCollider").SendMessage("OnTriggerExit", mud);
		Assert.False(scrub.isPlaying);
		for (int i = 2; i <= 15; i++)
			Scenes.Stroke("Mud1");
		Assert.Equal(-0.05f, Obj("Mud1").GetComponent<tk2dSprite>().color.a, 4);
		Assert.True(mud.enabled);
		Scenes.Stroke("Mud1");
		Assert.False(mud.enabled);

		Obj("Mud2").tag = "Untagged";
		Scenes.Stroke("Mud2");
		Assert.Equal(1, Obj("Mud2").GetComponent<tk2dSprite>().color.a);
		Assert.False(scrub.isPlaying);
		NoErrors();
	}
}
