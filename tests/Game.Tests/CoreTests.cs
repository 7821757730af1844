// The login's config step: ConfigLoader reads the config JSON at the inspector's config URL.
using System;
using System.Diagnostics;
using System.IO;
using SELRATRA;
using UnityEngine;
using Xunit;
using Result = SELRATRA.ConfigLoader.ConfigLoaderResult;

/// <summary>
/// Runs ConfigLoader under the headless player. Load writes the given JSON to a temporary file and
/// makes it the config URL of the only target server. It then starts the load and steps frames
/// until the callback answers, returning the result, version, link and from values. The Player
/// collection makes these tests run one at a time with the other tests in that collection, which
/// share the player's static state.
/// </summary>
[Collection("Player")]
public class CoreTests
{
	const string Servers = "\"session_server\":["
		+ "{\"name\":\"s1\",\"ip\":\"127.0.0.1\",\"sessionCount\":3,\"state\":\"READY\",\"portNo\":7001},"
		+ "{\"name\":\"s2\",\"ipAddress\":\"127.0.0.2\",\"userCount\":0,\"blocking\":true,\"connectInfoGroups\":{\"TCP_SOCKET\":{\"port\":7002,\"secure\":false}}}]";

	static (Result, string, string, string) Load(string json)
	{
		// A fresh name per call keeps runs apart; with null JSON no file is written, so the load
		// fails, and the second test expects LoadError.
		string path = Path.Combine(Path.GetTempPath(), "core-config-" + Guid.NewGuid().ToString("N") + ".json");
		if (json != null)
		{
			File.WriteAllText(path, json);
		}
		Player.RealTime = false;
		var inspector = SELRATRACoreInspector.Instance ?? new GameObject("SELRATRACoreInspector").AddComponent<SELRATRACoreInspector>();
		inspector.targetServerList.Clear();
		inspector.targetServerList.Add(new TargetServerData { targetServer = inspector.targetServer, configUrl = new Uri(path).AbsoluteUri });

		(Result, string, string, string)? answer = null;
		ConfigLoader.Instance.LoadStart((result, version, link, maintenance, from, to) => answer = (result, version, link, from));
		// Steps frames for up to 5 s of wall time; a loader that never calls back leaves answer
		// null and fails the assertion below.
		for (var clock = Stopwatch.StartNew(); answer == null && clock.ElapsedMilliseconds < 5000;)
		{
			Player.Frame();
		}
		File.Delete(path);
		Assert.NotNull(answer);
		return answer.Value;
	}

	[Fact]
	public void ConfigGivesTheOpenSessionServerAndTheClassTable()
	{
		var answer = Load("{\"isMaintenance_desktop\":false,\"version_desktop\":\"1.0.4\",\"bundle_desktop\":\"365\"," + Servers + "}");

		Assert.Equal(Result.Success, answer.Item1);
		// the blocked server is left out, so every selection gives the open one
		for (int i = 0; i < 2; i++)
		{
			var server = SELRATRAServerInfo.SelectSessionServer();
			Assert.Equal("127.0.0.1", server.ip);
			Assert.Equal(7001, server.port);
		}
		Player.Frame();
		Assert.Equal(8, ConfigLoader._listClassInfo.Count);
		Assert.Equal(99999999999999L, ConfigLoader._listClassInfo[7].maxGold);
	}

	[Fact]
	public void ConfigThatFailsToLoadStopsTheLogin()
	{
		Assert.Equal(Result.LoadError, Load(null).Item1);
	}
}
