/*
 * Cycles an NGUI label through text_seq, one entry every refreshTime seconds, with Invoke
 * rescheduling itself after each change.
 */
using UnityEngine;

/// <summary>
/// Change UILabel ( Text ) after time.
/// </summary>
public class LabelAutoChanger : MonoBehaviour
{
	public string[] text_seq;
	[Range(0,10)]
	public float refreshTime;
	int _index;
	UILabel _label;

	// Use this for initialization
	void Start ()
	{
		_label = GetComponent<UILabel>();
		Refresh();
	}

	public void Refresh()
	{
		if(_label)
		{
			Invoke("RefreshText", refreshTime);
		}
	}

	void RefreshText()
	{
		// A null or empty sequence returns without rescheduling, so the cycle stops.
		if(text_seq == null ||
			text_seq.Length == 0 ||
			_index < 0 ||
			_index >= text_seq.Length)
		{
			return;
		}

		// Advances and wraps. For example, with 3 entries the index goes 1, 2, 0, so the first
		// entry shown is index 1.
		_index = ++_index % text_seq.Length;
		_label.text = text_seq[_index];

		Refresh();
	}
}
