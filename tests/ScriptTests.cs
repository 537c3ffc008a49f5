/*
 * Checks the game scripts against the engine classes. Each test builds objects with new GameObject
 * and AddComponent, which already runs Awake, then sends Start and Update by hand and checks
 * fields, text or the ads flags. PlayerPrefs, Time and Advertisement are static, so tests set what
 * they read and put the remove-ads key back.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// One class, as the engine's statics are shared.
public class ScriptTests
{
	static T Add<T>() where T : MonoBehaviour, new() => new GameObject().AddComponent<T>();

	[Fact]
	public void EnemyMovesAlongItsForward()
	{
		new GameObject { tag = "Player" };
		Enemy_AI enemy = Add<Enemy_AI>();
		enemy.transform.forward = Vector3.UnitX;
		Time.deltaTime = 0.5f;
		enemy.SendMessage("Start");
		enemy.SendMessage("Update");
		// One Update of 0.5 seconds ending at 1.5 along forward means the expected speed is three
		// units per second.
		Assert.Equal(new Vector3(1.5f, 0, 0), enemy.transform.position);
	}

	[Fact]
	public void PowerUpSpawnKeepsItsPlacement()
	{
		// The position is set before AddComponent, so Vector3.One is already in place when Awake
		// runs.
		GameObject spawn = new() { transform = { position = Vector3.One } };
		Assert.Equal(Vector3.One, spawn.AddComponent<PowerUPSpawn>().DefaultPosition);
	}

	[Fact]
	public void ScoreTextCountsDoraCakes()
	{
		uiManger ui = Add<uiManger>();
		ui.scoreText = new();
		ui.SendMessage("Start");
		uiManger.ui_Manger.scoreUpdate();
		ui.SendMessage("Update");
		Assert.Equal("DoraCakes:1", ui.scoreText.text);
	}

	[Fact]
	public void AdsShowUntilRemoved()
	{
		// Reset first, because the static ads flags persist across tests.
		Advertisement.isInitialized = Advertisement.isShowing = false;
		PlayerPrefs.SetInt("remove-ads", 1);
		Show_Advertise ads = Add<Show_Advertise>();
		ads.SendMessage("Start");
		Show_Advertise.instance.show_add();
		PlayerPrefs.SetInt("remove-ads", 0);
		Assert.False(Advertisement.isShowing);
		ads.SendMessage("Start");
		ads.show_add();
		Assert.True(Advertisement.isShowing);
	}

	[Fact]
	public void PaidPlayerHasNoRemoveAdsButton()
	{
		pannels panels = Add<pannels>();
		(panels.in_app_btn, panels.donation_remove_ads_panel) = (new(), new());
		PlayerPrefs.SetInt("remove-ads", 1);
		panels.SendMessage("Start");
		PlayerPrefs.SetInt("remove-ads", 0);
		Assert.False(panels.in_app_btn.activeSelf);
	}

	[Fact]
	public void ClosingThankYouPanelStopsPlayerMovement()
	{
		// Added first, so its Awake sets GameManager.Game before the panel is closed.
		Add<GameManager>();
		pannels panels = Add<pannels>();
		panels.thankyou_panel = new();
		panels.thankyu_panel_close();
		Assert.False(panels.thankyou_panel.activeSelf);
		Assert.True(GameManager.Game.stop_player_movement_);
	}
}
