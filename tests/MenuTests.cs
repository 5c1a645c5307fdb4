/*
 * Each test builds a fresh menu, gives each of its public fields a new object named after the
 * field, sends Start, Update or button names by SendMessage, and checks which objects stay active,
 * the time scale and the loaded level.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One class, so the engine's static state is never shared by two tests at once.
public class MenuTests {
	readonly WeaponSelectoinMenu menu = new WeaponSelectoinMenu ();
	readonly GameObject[] objects;

	public MenuTests () {
		objects = typeof (WeaponSelectoinMenu).GetFields ()
			.Select (f => { var o = new GameObject (f.Name); f.SetValue (menu, o); return o; }).ToArray ();
		// The loaded level is static and outlives each test, so it is cleared before each one.
		Application.loadedLevelName = null;
	}

	string[] Active () => objects.Where (o => o.activeSelf).Select (o => o.name).ToArray ();

	[Fact]
	public void StartResetsTimeScaleAndShowsPistol () {
		Time.timeScale = 0;
		menu.SendMessage ("Start");
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (new[] { "pistolImg", "pitolHover" }, Active ());
	}

	[Theory]
	[InlineData ("Pistol", "sniper", "pistolImg", "pitolHover")]
	[InlineData ("Ak47", "Pistol", "Ak47Img", "AK47Hover")]
	[InlineData ("mp4", "Ak47", "mp4Img", "mp4Hover")]
	[InlineData ("mp5", "mp4", "mp5Img", "mp5Hover")]
	[InlineData ("sniper", "mp5", "SniperImg", "sniperHover")]
	public void ChoosingAWeaponShowsOnlyItsPair (string button, string before, string img, string hover) {
		menu.SendMessage ("Start");
		// Picking another weapon first proves the button hides that weapon's pair.
		menu.SendMessage (before);
		menu.SendMessage (button);
		Assert.Equal (new[] { img, hover }, Active ());
	}

	[Fact]
	public void EscapeOrBackLoadsMainMenu () {
		menu.SendMessage ("Update");
		Assert.Null (Application.loadedLevelName);
		Input.held.Add (KeyCode.Escape);
		menu.SendMessage ("Update");
		// Escape is held for only one Update, so no later test sees it.
		Input.held.Remove (KeyCode.Escape);
		Assert.Equal ("MainMenu", Application.loadedLevelName);
		// Cleared so that the next assertion can pass only through Back.
		Application.loadedLevelName = null;
		menu.SendMessage ("Back");
		Assert.Equal ("MainMenu", Application.loadedLevelName);
	}
}
