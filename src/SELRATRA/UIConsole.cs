using UnityEngine;

namespace SELRATRA
{
	/// <summary>
	/// Order of the icons in UIConsole.icons.
	/// </summary>
	public enum ConsoleMessageType
	{
		Log,
		Warning,
		Error,
		Trace,
	}

	/// <summary>
	/// In-game log console: the icon per message type and the font size ConsoleMessage draws with.
	/// </summary>
	public class UIConsole : MonoBehaviour
	{
		public static Texture2D[] icons = new Texture2D[4];

		public int LogFontSize = 20;
	}
}
