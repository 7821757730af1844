// Stand-in for TextMesh Pro (TMPro): text components and the input field that keep their text.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
	public class TMP_Text : MaskableGraphic
	{
		public string text { get; set; } = "";
		public void SetText(string sourceText) { text = sourceText; }
	}

	public class TextMeshProUGUI : TMP_Text { }


	public class TMP_InputField : Selectable
	{
		string current = "";
		public string text { get { return current; } set { current = value ?? ""; } }
	}
}
