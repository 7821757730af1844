// Stand-in for TextMesh Pro (TMPro): text components and the input field that keep their text.
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
	public class TMP_Text : MaskableGraphic
	{
		public string text { get; set; } = "";
		public float fontSize { get; set; } = 36f;
		public void SetText(string sourceText) { text = sourceText; }
	}

	public class TextMeshProUGUI : TMP_Text { }


	public class TMP_InputField : Selectable
	{
		public class OnChangeEvent : UnityEvent<string> { }
		string current = "";
		public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
		public string text { get { return current; } set { value = value ?? ""; if (value != current) { current = value; onValueChanged.Invoke(value); } } }
	}
}
