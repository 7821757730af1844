using UnityEngine;

namespace SELRATRA
{
	/// <summary>
	/// A button stepping through its labels; the index is the chosen setting.
	/// </summary>
	public class ToggleButtonLabelChanger : MonoBehaviour
	{
		public UILabel label;
		public string[] labels = { "OFF", "ON" };

		private int index;

		public void SetIndex(int newIndex)
		{
			index = newIndex;
			if (label != null && index >= 0 && index < labels.Length)
			{
				label.text = labels[index];
			}
		}

		public int GetIndex()
		{
			return index;
		}

		void OnClick()
		{
			SetIndex((index + 1) % labels.Length);
		}
	}
}
