/*
 * Plays the area map and level-select scenes through the test world's Player and Engine, then
 * checks what the menus leave behind: PlayerPrefs keys, Button interactability, lock visibility,
 * camera zoom and pan, the current scene and ad lines written to the console. Tests that need
 * unlocks set the keys before Open.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : World
{
	static bool Interactable(GameObject o) { return o.GetComponent<Button>().interactable; }

	// The area map unlocks from the saved keys; a choice zooms, pans, shows an
	// interstitial on every other choice and loads the area's level select.
	[Fact]
	public void AreaChoiceZoomsPansAndLoadsLevelSelect()
	{
		Open("SelectionJ");
		// With no key saved, area 2 is refused while area 1 is accepted.
		Assert.False(Player.ChooseArea(2));
		Assert.True(Player.ChooseArea(1));
		GameObject camera = Obj("tk2dCamera");
		// After 3 s the camera has zoomed to at least 2; 2.5 s later its x matches Level1's to 3
		// decimals and the map is still the current scene.
		Player.Wait(3);
		Assert.True(camera.GetComponent<tk2dCamera>().ZoomFactor >= 2);
		Player.Wait(2.5f);
		Assert.Equal(Obj("Level1").transform.position.x, camera.transform.position.x, 3);
		Assert.Equal("SelectionJ", Engine.CurrentScene);
		// The console is redirected before the wait, so an ad line written while the level select
		// loads is caught.
		StringWriter console = new StringWriter();
		System.Console.SetOut(console);
		Assert.True(Player.WaitFor(() => Engine.CurrentScene == "R1Selection", 5));
		Assert.Contains("Ads: show interstitial", console.ToString());
		Assert.Equal(1, PlayerPrefs.GetInt("ads"));

		// On the second choice the ads counter goes back from 1 to 0 and no interstitial is shown;
		// Level4Lock opens area 4.
		PlayerPrefs.SetInt("Level4Lock", 1);
		// Clears the first choice's output so only this choice is checked.
		console.GetStringBuilder().Clear();
		Open("SelectionJ");
		Assert.True(Player.ChooseArea(4));
		Assert.True(Player.WaitFor(() => Engine.CurrentScene == "R4Selection", 15));
		Assert.DoesNotContain("Ads: show interstitial", console.ToString());
		Assert.Equal(0, PlayerPrefs.GetInt("ads"));
		NoErrors();
	}

	[Fact]
	public void EachAreaUnlocksFromTheNextKeyOnly()
	{
		// Level3Lock alone opens Level2 and hides lock2; Level1 and Level3 stay locked.
		PlayerPrefs.SetInt("Level3Lock", 1);
		Open("SelectionJ");
		SelectionJ map = Scenes.Find<SelectionJ>();
		Assert.False(Interactable(map.Level1));
		Assert.True(Interactable(map.Level2));
		Assert.False(Interactable(map.Level3));
		Assert.False(map.lock2.activeSelf);
		Assert.True(map.lock1.activeSelf && map.lock3.activeSelf);
	}

	[Fact]
	public void EscapeGoesToTheMainMenu()
	{
		Open("SelectionJ");
		// Escape held through a single frame step is enough to leave the map.
		Engine.SetKey(KeyCode.Escape, true);
		Engine.Step(Player.Frame);
		Assert.Equal("MainMenu", Engine.CurrentScene);
	}

	// Levels 2-10 lock or unlock from Level{n}Lock{k}; a choice stores the level and loads
	// the restaurant.
	[Fact]
	public void LevelSelectStoresTheLevelAndLoadsTheRestaurant()
	{
		// Level3Lock5 unlocks L5 of area 3 while L4 stays locked, so its press is refused.
		PlayerPrefs.SetInt("Level3Lock5", 1);
		Open("R3Selection");
		Assert.False(Player.Press("L4", () => Scenes.Find<R3Selection>().LoadingSubScene(4)));
		Assert.True(Player.Press("L5", () => Scenes.Find<R3Selection>().LoadingSubScene(5)));
		Assert.Equal(5, GameManager.Instance.SelectionNumber);
		Assert.Equal("scene3", Engine.CurrentScene);
	}

	[Fact]
	public void SavedKeysLockAndUnlockLevels()
	{
		PlayerPrefs.SetInt("Level1Lock3", 1);
		Open("R1Selection");
		Assert.True(Interactable(Obj("L3")));
		Assert.Equal(0, Obj("lock3").GetComponent<SpriteRenderer>().color.a);
		Assert.False(Interactable(Obj("L4")));
		Assert.Equal(1, Obj("lock4").GetComponent<SpriteRenderer>().color.a);
		Assert.True(Interactable(Obj("L1")));
	}

	// A wobbling button swings between its 5 degree tilt and -2 degrees.
	[Fact]
	public void ButtonWobbles()
	{
		Open("SelectionJ");
		Transform button = Obj("Level1").transform;
		// low starts at the top and high at the bottom, so both bounds must cover the full swing
		// within 40 frames.
		float low = 5, high = -2;
		for (int i = 0; i < 40; i++)
		{
			Engine.Step(Player.Frame);
			low = System.Math.Min(low, button.eulerAngles.z);
			high = System.Math.Max(high, button.eulerAngles.z);
		}
		Assert.Equal(-2, low, 2);
		Assert.Equal(5, high, 2);
	}
}
