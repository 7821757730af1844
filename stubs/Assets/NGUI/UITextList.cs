// Stand-in for NGUI's UITextList, UISpriteAnimation and UIKeyBinding: a chat log shown in a label, a sprite cycling through its atlas frames, a key binding.
using System.Collections.Generic;
using UnityEngine;

public class UITextList : MonoBehaviour
{
	public UILabel textLabel;

	List<string> mParagraphs = new List<string>();

	public void Add(string text)
	{
		mParagraphs.Add(text);
		Rebuild();
	}

	public void Clear()
	{
		mParagraphs.Clear();
		Rebuild();
	}

	void Rebuild()
	{
		if (textLabel != null) textLabel.text = string.Join("\n", mParagraphs);
	}
}

public class UISpriteAnimation : MonoBehaviour
{
	UISprite mSprite;
	List<string> mSpriteNames = new List<string>();
	float mDelta;
	int mIndex;
	bool mActive = true;

	public bool isPlaying { get { return mActive; } }

	void Start()
	{
		mSprite = GetComponent<UISprite>();
		mSpriteNames.Clear();
		if (mSprite != null && mSprite.atlas != null)
		{
			mSpriteNames.AddRange(mSprite.atlas.GetListOfSprites());
			mSpriteNames.Sort();
		}
	}

	void Update()
	{
		if (!mActive || mSpriteNames.Count < 2) return;
		mDelta += Time.deltaTime;
		// 30 frames a second
		float rate = 1f / 30;
		while (rate < mDelta)
		{
			mDelta -= rate;
			if (++mIndex >= mSpriteNames.Count) mIndex = 0;
			mSprite.spriteName = mSpriteNames[mIndex];
		}
	}

	public void Play()
	{
		mActive = true;
	}
}

public class UIKeyBinding : MonoBehaviour
{
	public enum Modifier { Any, Shift, Control, Alt, None }
}
