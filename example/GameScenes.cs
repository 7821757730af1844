using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The game scenes (the names PKUtil.ConvertGameTypeToName gives) with the objects each holds, wired
/// as the scene files would: the game's own subclasses in the fields that the shared table managers
/// declare with their base types (their Awake casts them). The classes are named by string, so a game
/// whose classes are not built yet leaves its scene without them rather than the start without a build.
/// </summary>
public static class GameScenes
{
	static readonly Assembly Game = typeof(PKUtil).Assembly;

	public static void Register()
	{
		Player.AddScene("TienlenScene", () => Tienlen("Tienlen", 4));
		Player.AddScene("TienlenVSScene", () => Tienlen("TienlenVS", 2));
		Player.AddScene("XitoScene", Xito);
		Player.AddScene("MBScene", () => All("MBGameManager", "MBNetWork", "MBArrangeCardController", "MBSeatManager", "MBUIController", "MBEndGameEffect", "MBDeckController", "ChatManagerUGUI"));
		Player.AddScene("RummyScene", () => All("RummyTableController", "RummyUIController", "RummyMenuPanel", "RummyDeckController", "RummyActionButtonsController", "RummyGameResultController", "RummyChipController", "RummyAnimationsManager", "ChatManagerUGUI"));
	}

	/// <summary>
	/// Tienlen and 1-vs-1 (prefix TienlenVS): the VS classes where the mode has its own.
	/// </summary>
	static void Tienlen(string prefix, int seats)
	{
		string vs = prefix == "TienlenVS" ? prefix : "Tienlen";
		Component procedure = Table(vs, seats, "TienlenUserAddUI");
		Set(procedure, "MissionManager", Add(vs + "MissionManager"));
		Set(Get(procedure, "PlayerManagerInst"), "_bossDecideManager", Add(vs + "BossDecideManager"));
		Set(Get(procedure, "EffectManagerInst"), "_cardEffectManager", Add(vs + "CardEffectManager"));
		if (vs == "TienlenVS")
		{
			Set(procedure, "PenaltyManager", Add("TienlenVSPenaltyManager"));
			Add("MascotManager");
		}
		Set(Add("TienlenNetworkManager"), "_procedure", procedure);
	}

	static void Xito()
	{
		Component procedure = Table("Xito", 5, "XitoUserAddUI");
		Add("ChipManager");
		Set(Add("XitoNetworkManager"), "_procedure", procedure);
	}

	/// <summary>
	/// The procedure manager of a table game with its managers; the user's seat UI with its buttons,
	/// the seat UI the others' seats copy, and the seat positions.
	/// </summary>
	static Component Table(string game, int seats, string userAddUI)
	{
		Component players = Add(game + "PlayerManager");
		Component user = Add(game + "PlayerUI");
		Set(user, "_forUserUI", Game.GetType(userAddUI) == null ? null : user?.gameObject.AddComponent(Game.GetType(userAddUI)));
		GameObject[] positions = new GameObject[seats];
		for (int i = 0; i < seats; i++)
		{
			positions[i] = new GameObject("_playerPosition" + i);
		}
		Set(players, "_userUI", user);
		// The others' seat UI is a prefab: kept off the screen under an inactive holder.
		GameObject prefabs = new GameObject("Prefabs");
		prefabs.SetActive(false);
		Component pref = Add(game + "PlayerUI");
		pref?.transform.SetParent(prefabs.transform, false);
		Set(players, "_playerPref", pref);
		Set(players, "_playerPosition", positions);
		Component procedure = Add(game + "ProcedureManager");
		Set(procedure, "TableManagerInst", Add(game + "TableUIManager"));
		Set(procedure, "PlayerManagerInst", players);
		Set(procedure, "InputManagerInst", Add(game + "InputManager"));
		Set(procedure, "EffectManagerInst", Add(game + "EffectManager"));
		Set(procedure, "BubbleManagerInst", Add("BubbleManager"));
		return procedure;
	}

	static void All(params string[] types)
	{
		Array.ForEach(types, type => Add(type));
	}

	/// <summary>
	/// A scene object named after its script; null while the script is not built.
	/// </summary>
	static Component Add(string type)
	{
		Type t = Game.GetType(type);
		if (t == null)
		{
			Debug.LogWarning("scene script not built: " + type);
			return null;
		}
		return new GameObject(type).AddComponent(t);
	}

	static object Get(Component target, string field)
	{
		return target?.GetType().GetField(field)?.GetValue(target);
	}

	static void Set(object target, string field, object value)
	{
		if (target != null && value != null)
		{
			target.GetType().GetField(field)?.SetValue(target, value);
		}
	}
}
