// Stand-in for NGUI's UITextList, UISpriteAnimation and UIKeyBinding: a chat log shown in a label, a sprite cycling through its atlas frames, a key binding.
using System.Collections.Generic;
using UnityEngine;

public class UITextList : MonoBehaviour
{
	public UILabel textLabel;
	public int paragraphHistory = 100;

	List<string> mParagraphs = new List<string>();

	public void Add(string text)
	{
		mParagraphs.Add(text);
		if (mParagraphs.Count > paragraphHistory) mParagraphs.RemoveAt(0);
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
	public int framesPerSecond = 30;
	public string namePrefix = "";
	public bool loop = true;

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
			mSpriteNames.AddRange(mSprite.atlas.GetListOfSprites(namePrefix));
			mSpriteNames.Sort();
		}
	}

	void Update()
	{
		if (!mActive || mSpriteNames.Count < 2 || framesPerSecond <= 0) return;
		mDelta += Time.deltaTime;
		float rate = 1f / framesPerSecond;
		while (rate < mDelta)
		{
			mDelta -= rate;
			if (++mIndex >= mSpriteNames.Count)
			{
				mIndex = 0;
				mActive = loop;
			}
			if (mActive) mSprite.spriteName = mSpriteNames[mIndex];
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
