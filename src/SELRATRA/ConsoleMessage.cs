/*
 * Holds one console entry and draws it with IMGUI: Log entries appear as plain labels, and other
 * types as box buttons that toggle showing the hidden text. Draw must run inside an OnGUI pass,
 * since it uses GUILayout and GUI.skin.
 */
namespace SELRATRA
{

	using UnityEngine;
	using System;

	/// <summary>
	/// Handles the lifetime of log messages.
	/// Handles drawing of individual log messages
	/// </summary>
	public class ConsoleMessage
	{

		protected ConsoleMessageType msgType;
		protected bool expanded = false;
		protected DateTime timestamp;
		protected string messageText = "";
		protected string hiddenText = "";

		public ConsoleMessage(DateTime _timestamp, string _msgText, string _hiddenText, ConsoleMessageType _msgType)
		{
			timestamp = _timestamp;
			messageText = _msgText;
			hiddenText = _hiddenText;
			msgType = _msgType;

		}
		/// <summary>
		/// Draws this instance.
		/// </summary>

		public void Draw()
		{

			GUIContent label = null;

			// The message type's numeric value indexes UIConsole.icons, so the enum order must
			// match that array.
			Texture2D icon = UIConsole.icons[(int)msgType];

			// Word wrap, box alignment and color are saved here and restored at the end, so other
			// GUI drawing is unaffected by them.
			bool oldWordWrap = GUI.skin.label.wordWrap;
			TextAnchor oldAlignment = GUI.skin.box.alignment;
			Color oldColor = GUI.color;
			GUI.skin.label.wordWrap = true;
			GUI.skin.box.alignment = TextAnchor.UpperLeft;
			GUI.skin.label.fontSize = UtilMono.MonoSingleton<UIConsole>.Instance.LogFontSize;
			GUI.skin.box.fontSize = UtilMono.MonoSingleton<UIConsole>.Instance.LogFontSize;
			switch (msgType)
			{
				case ConsoleMessageType.Warning: GUI.color = Color.yellow; break;
				case ConsoleMessageType.Error: GUI.color = Color.red; break;
				case ConsoleMessageType.Trace: GUI.color = Color.cyan; break;
			}

			string labeltext = messageText;
			if (expanded)
			{
				// Expanded entries show the hidden text after one blank line.
				labeltext += "\n" + "\n" + hiddenText;
			}

			if (icon != null)
			{
				label = new GUIContent(("[" + timestamp.ToString() + "]: " + labeltext), icon);
			}

			if (msgType == ConsoleMessageType.Log)
			{
				GUILayout.Label(label);
			}
			else if (GUILayout.Button(label, GUI.skin.box))
			{
				expanded = !expanded;
			}
			GUI.skin.label.wordWrap = oldWordWrap;
			GUI.skin.box.alignment = oldAlignment;
			GUI.color = oldColor;
		}

	}
}
