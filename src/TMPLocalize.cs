/*
 * A TextMeshPro UGUI text that replaces its content with the translation of its '@'-prefixed key
 * whenever Localize runs or the key is set.
 */
using UnityEngine;
using TMPro;

using System;
using Vexe.Runtime.Types;

public class TMPLocalize : TextMeshProUGUI, ILocalize
{
    public string m_key = "@key";

    public void SetKey(string key)
    {
        m_key = key;
        this.Localize();
    }

	public void Localize()
	{
		if(string.IsNullOrEmpty(m_key))
			return;
			
		// Keys without '@' leave the text as it is.
		if (m_key.StartsWith("@"))
		{
            this.SetText(m_key.Translate());
		}
	}
}
