using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Replaces the Text's contents with their translation once, at Start.
/// </summary>
public class TextTranslate : MonoBehaviour
{
	public Text								text;

    // Use this for initialization
    void Start ()
	{ 
        TextTranslateuGUI();
    }
	
	// Update is called once per frame
	void Update ()
	{
	}

	private void TextTranslateuGUI()
	{
		if (text != null)
		{
			string txt = text.text;
			text.text = txt.Translate();
		}
	}
}
