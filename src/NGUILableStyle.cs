/*
 * Restyles the attached UILabel through NGUILableStyleManager for the current game type, on Awake,
 * on OnEnable and whenever ChangeGameType is called.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
[RequireComponent( typeof( UILabel) )]
public class NGUILableStyle : MonoBehaviour, IChangeGameTypeReceiver 
{
	[System.Serializable]
	public class StyleData
	{
		public GameType type;
		public string style;
	}
	[SerializeField]
	private List<StyleData> styleList = new List<StyleData>();

	private UILabel label;	

	// Use this for initialization
	void Awake () 
	{
		label = GetComponent<UILabel>();
		if( Application.isPlaying )
		{
			ChangeStyle(NGUILableStyleManager.Instance.gameType);
		}
	}
	void OnEnable()
	{
		if( Application.isPlaying )
		{
			ChangeStyle(NGUILableStyleManager.Instance.gameType);
		}
	}

	private void ChangeStyle(GameType type)
	{
		if ( label != null )
		{
			foreach( var k in styleList )
			{
				// A first pass matches PKUtil.GetGuiStyle(type, true), and the pass with false
				// runs only when nothing matched; in each pass the first matching entry wins.
				if (PKUtil.GetGuiStyle(type,true) == k.type)
				{
					// Under ExecuteInEditMode a match in edit mode still returns early but applies
					// no style.
					if( Application.isPlaying )
					{
						NGUILableStyleManager.Instance.GetStyle(k.style, ref label);
					}
					
						return;
					
				}
			}

			foreach( var k in styleList )
			{
				if ( PKUtil.GetGuiStyle(type,false) == k.type)
				{
					if( Application.isPlaying )
					{
						NGUILableStyleManager.Instance.GetStyle(k.style, ref label);
					}
					return;
				}
			}
		}
	}

	public void ChangeGameType( GameType type)
	{
		ChangeStyle (type);
	}

}
