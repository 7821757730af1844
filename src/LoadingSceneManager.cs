/*
 * Prepares the loading scene. It clears MyInfo with an empty UserInfoCalveFen, keeps the screen
 * awake, sets a 10 second timeout, and copies the current game type into the label style manager.
 */
using System.Collections;

using SELRATRA;
using SELRATRA.DRM;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoadingSceneManager : MonoBehaviour
{
	private void Awake()
	{
		Util.Singleton<MyInfo>.Instance.SetUserInfo(new Com.Evlerel.Cydazo.Protocol.Common.UserInfoCalveFen());
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Configurations.TimeoutSeconds = 10f;
		// Vsync is turned off so that the 60 fps target on the next line takes effect.
		QualitySettings.vSyncCount = 0;
        Application.targetFrameRate = 60;
	}

	private IEnumerator Start()
	{
        SELRATRA.Logger.Log("------- INIT BroadcastNoticeManager ----------");
        NGUILableStyleManager.Instance.gameType = GameModeManager._instance.CurrentGameType;
        yield return null;
	}

	private void Update()
	{
	}
}
