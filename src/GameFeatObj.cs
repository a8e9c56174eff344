/*
 * Activates an Android ad plugin once and keeps that single object alive across scene loads; any
 * later copy destroys itself in Start. init_GF fetches the current Unity activity and activates
 * the plugin. The icon methods pass that activity to static plugin calls, so they depend on
 * init_GF having run first.
 */
using System;
using UnityEngine;

[Serializable]
public class GameFeatObj : MonoBehaviour
{
	/// <summary>
	/// Static, so the guard is shared by every instance and outlives scene changes.
	/// </summary>
	[NonSerialized]
	public static bool initFlg;

	/// <summary>
	/// One fifth of the screen width; for example, 1080 gives 216.
	/// </summary>
	private int yoko = Screen.width/5;

	private int tate = Screen.height/9;

	private AndroidJavaClass plugin;

	private AndroidJavaClass unityPlayer;

	private AndroidJavaClass gfAppController;

	private AndroidJavaObject activity;

	private bool IconAdFlg;

	public virtual void Start()
	{
		if (!initFlg)
		{
			initFlg = true;
			init_GF();
			DontDestroyOnLoad(gameObject);
		}
		else
		{
			Destroy(gameObject);
		}
	}

	public virtual void Update()
	{
	}

	public virtual void  OnLevelWasLoaded()
	{
	}

	public virtual void init_GF()
	{
		unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		plugin = new AndroidJavaClass("jp.basicinc.gamefeat.android.unity.GameFeatUnityPlugin");
		plugin.CallStatic("activateGF", new object[]{ activity, true, true, true});
	}

	public virtual void iconAdVisible()
	{
		plugin.CallStatic("initIconAd", new object[]{ activity});
		// The four calls differ only in the fourth argument, which is one to four times yoko; with
		// yoko 216 that is 216, 432, 648 and 864.
		plugin.CallStatic("setIconAd", new object[]{ activity, yoko, tate, yoko, 0});
		plugin.CallStatic("setIconAd", new object[]{ activity, yoko, tate, yoko * 2, 0});
		plugin.CallStatic("setIconAd", new object[]{ activity, yoko, tate, yoko * 3, 0});
		plugin.CallStatic("setIconAd", new object[]{ activity, yoko, tate, yoko * 4, 0});
		plugin.CallStatic("loadIconAd", new object[]{ activity});
	}

	public virtual void invisibleIconAd()
	{
		plugin.CallStatic("invisibleIconAd", new object[]{ activity});
	}

	public virtual void visibleIconAd()
	{
		plugin.CallStatic("visibleIconAd", new object[]{ activity});
	}

	public virtual void Main()
	{
	}
}
