/*
 * These xUnit tests drive the scene scripts by hand on stub objects. The constructor builds a
 * player carrying CameraRelativeControl and a child zone carrying Hantei, and calls Awake and
 * Start itself. Each test then feeds colliders to the zone or calls the ad bridge. Enter gives
 * each object an Animation, so the clips a released enemy plays can be checked. Plugin and
 * GameFeatObj state is static and outlives each test, so the first-bridge test resets initFlg
 * before it runs.
 */
using UnityEngine;
using com.unity3d.player;
using jp.basicinc.gamefeat.android.unity;
using Xunit;

public class SceneTests
{
	GameObject player = new GameObject("player");
	CameraRelativeControl control;
	Hantei hantei;

	public SceneTests()
	{
		control = player.AddComponent<CameraRelativeControl>();
		control.Awake();
		GameObject zone = new GameObject("zone");
		zone.transform.parent = player.transform;
		hantei = zone.AddComponent<Hantei>();
		hantei.Start();
	}

	Collider Enter(string tag = "enemy")
	{
		GameObject obj = new GameObject(tag) { tag = tag };
		obj.AddComponent<Animation>();
		Collider col = obj.AddComponent<Collider>();
		hantei.OnTriggerEnter(col);
		return col;
	}

	[Fact]
	public void LabelShowsParentName()
	{
		GameObject label = new GameObject("label");
		label.transform.parent = player.transform;
		TextMesh text = label.AddComponent<TextMesh>();
		label.AddComponent<changeText>().Awake();
		Assert.Equal("player", text.text);
	}

	[Fact]
	public void EnemiesAreStoredInOrderAndCountWraps()
	{
		Enter("rock");
		Assert.Equal(0, control.count);
		// Entering arrayMax enemies fills every slot in order, and count wraps to 0: with 5 slots,
		// the fifth entry takes it from 4 to 0.
		GameObject[] entered = new GameObject[control.arrayMax];
		for (int i = 0; i < entered.Length; i++)
		{
			entered[i] = Enter().gameObject;
		}
		Assert.Equal(entered, control.enemys);
		Assert.Equal(0, control.count);
	}

	[Fact]
	public void ExitReleasesOldestWithAnAttackAndEmptySlotNothing()
	{
		Collider oldest = Enter();
		// Each round enters one enemy and exits with the new collider, yet the assertions expect
		// the oldest enemy to be released from the target slot. Thirty rounds wrap the five slots
		// several times.
		for (int i = 0; i < 30; i++)
		{
			Collider next = Enter();
			int slot = control.targetNo;
			hantei.OnTriggerExit(next);
			Assert.Null(control.enemys[slot]);
			Assert.Contains(oldest.gameObject.animation.clips[0], new[]{ "punch", "kick", "chop" });
			Assert.Equal("idol", oldest.gameObject.animation.clips[1]);
			oldest = next;
		}
		// This exit releases the last enemy, so every slot is empty and the next exit must leave
		// targetNo where it is.
		hantei.OnTriggerExit(oldest);
		int target = control.targetNo;
		hantei.OnTriggerExit(oldest);
		Assert.Equal(target, control.targetNo);
	}

	[Fact]
	public void FirstAdBridgeActivatesAndIsKeptACopyDestroysItself()
	{
		// InitFlg is static, so it is cleared to make this bridge count as the first.
		GameFeatObj.initFlg = false;
		player.AddComponent<GameFeatObj>().Start();
		Assert.Same(UnityPlayer.currentActivity, GameFeatUnityPlugin.activity);
		Assert.True(player.kept);
		// Activity is cleared so the last assertion shows that the copy did not activate again.
		GameFeatUnityPlugin.activity = null;
		GameObject copy = new GameObject("ad");
		copy.AddComponent<GameFeatObj>().Start();
		Assert.True(copy.destroyed);
		Assert.Null(GameFeatUnityPlugin.activity);
	}

	[Fact]
	public void IconsArePlacedLoadedHiddenAndShown()
	{
		Screen.width = 1080;
		Screen.height = 1920;
		GameFeatObj ad = player.AddComponent<GameFeatObj>();
		ad.init_GF();
		ad.iconAdVisible();
		// Four icons, each 216 wide (a fifth of 1080), are placed at x = 216, 432, 648 and 864.
		Assert.Equal(new[]{ new[]{ 216, 213, 216, 0}, new[]{ 216, 213, 432, 0}, new[]{ 216, 213, 648, 0}, new[]{ 216, 213, 864, 0}}, GameFeatUnityPlugin.icons);
		Assert.True(GameFeatUnityPlugin.loaded);
		ad.invisibleIconAd();
		Assert.False(GameFeatUnityPlugin.visible);
		ad.visibleIconAd();
		Assert.True(GameFeatUnityPlugin.visible);
	}
}
