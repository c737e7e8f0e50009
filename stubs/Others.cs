// Stand-ins: scene loading and audio snapshots of the engine, the joystick input of the engine's
// standard assets (axes set by the host), and the two ad components (they show no ad).
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>The scene is swapped at the end of this frame; the operation is then done.</summary>
		public static AsyncOperation LoadSceneAsync(string sceneName) { return Engine.RequestLoad(sceneName); }
	}
}

namespace UnityEngine.Audio
{
	public class AudioMixerSnapshot : Object
	{
		/// <summary>The snapshot last transitioned to.</summary>
		public static AudioMixerSnapshot active;

		public void TransitionTo(float timeToReach) { active = this; }
	}
}

namespace UnityStandardAssets.CrossPlatformInput
{
	public static class CrossPlatformInputManager
	{
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static void SetAxis(string name, float value) { axes[name] = value; }
		public static float GetAxis(string name) { return axes.TryGetValue(name, out var v) ? v : 0; }
	}
}

/// <summary>Stand-in of the interstitial ad component: no ad network here, so none is shown.</summary>
public class Show_Inter_Ads : MonoBehaviour
{
	public void ShowInterstitial() { Engine.Print("ad: interstitial asked for (no ad network, none shown)"); }
}

/// <summary>Stand-in of the menu ad component: no ad network here, so none is shown.</summary>
public class Show_Menu_Ads : MonoBehaviour
{
	public void ShowInterstitial() { Engine.Print("ad: interstitial asked for (no ad network, none shown)"); }
	public void DesTroy_In_Ads() { Engine.Print("ad: banner removed"); }
}
