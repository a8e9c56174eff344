// Stand-ins for the Java classes behind Unity's Android bridge; no ad is shown.
using System.Collections.Generic;
using UnityEngine;

namespace com.unity3d.player
{
	public class UnityPlayer
	{
		public static AndroidJavaObject currentActivity = new AndroidJavaObject();
	}
}

namespace jp.basicinc.gamefeat.android.unity
{
	public class GameFeatUnityPlugin
	{
		public static object activity;
		public static List<int[]> icons = new List<int[]>();
		public static bool loaded, visible;
		public static void activateGF(object act, bool a, bool b, bool c) => activity = act;
		public static void initIconAd(object act)
		{
			icons.Clear();
			loaded = false;
		}
		public static void setIconAd(object act, int width, int height, int x, int y) => icons.Add(new[]{ width, height, x, y});
		public static void loadIconAd(object act) => loaded = visible = true;
		public static void invisibleIconAd(object act) => visible = false;
		public static void visibleIconAd(object act) => visible = true;
	}
}
