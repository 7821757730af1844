/*
 * Plays named audio clips through pooled AudioSources grouped by category, with a saved volume per
 * category. On first initialisation, the manager becomes the static instance and indexes every
 * inspector clip by its asset name. It also creates an empty source pool and a PlayerPrefs-backed
 * volume for each listed category. Play resolves a key to a SoundData, reuses an idle source in
 * that clip's category or adds a new one, and returns the clip length. The Stop, volume and
 * clip-cache methods walk the same pools.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using SELRATRA;
using Logger = SELRATRA.Logger;

public class SoundManager : MonoBehaviour
{
	public const string DefaultCategory = "Default";
	public const float DefaultVolume = 0.5f;

	/// <summary>
	/// A category must be listed here to get a pool and a volume. Playing a clip whose category is
	/// not listed makes GetVolume's dictionary lookup throw KeyNotFoundException.
	/// </summary>
	public List<string> _categoryList = new List<string>();
	private Dictionary<string, float> _volumeDic = new Dictionary<string, float>();
	private Dictionary<string, List<AudioSource>> _audioSourceList = new Dictionary<string, List<AudioSource>>();

	// 오디오 클립을 카테고리별로 사용하고 싶을 때.
	public List<SoundTypeData> _dataList = new List<SoundTypeData>();
	/// <summary>
	/// Inspector clips are keyed by their asset name, and AddClip entries by the caller's key.
	/// </summary>
	private Dictionary<string, SoundData> _audioDataList = new Dictionary<string, SoundData>();

	public static Action<string, float> OnChangeVolume;
	public const string PrefabPath = "Prefabs/Manager/SoundManager";
	private const string KeyString = "SoundManager_";

	public static SoundManager instance;

	private void Awake()
	{
		Initialize();
	}

	public void CreateInstance()
	{
		// The clone is assigned to instance before Initialize is called. That Initialize call
		// therefore finds instance already set and skips registration.
		instance = PKUtil.Clone<SoundManager>(this.gameObject);
		instance.Initialize();
	}

	private void Initialize()
	{
		// Only a manager that initialises while instance is null registers itself and builds the
		// tables.
		if (instance == null)
		{
			instance = this;
			DontDestroyOnLoad(this.gameObject);

			// 데이터 생성을 통해 오디오 리스트 생성.
			for (int i = 0; i < _dataList.Count; i++)
			{
				SoundTypeData soundTypeData = _dataList[i];

				for (int j = 0; j < soundTypeData._clipList.Count; j++)
				{
					string clipName = soundTypeData._clipList[j].name;

					// A clip name that repeats across the lists is logged, and only its first
					// occurrence is kept.
					if (_audioDataList.ContainsKey(clipName))
					{
						Logger.Error(clipName + " is already Contains");
					}
					else
					{
						_audioDataList.Add(clipName, new SoundData(soundTypeData._category, soundTypeData._clipList[j]));
					}
				}
			}

			for (int i = 0; i < _categoryList.Count; i++)
			{
				string category = _categoryList[i];

				_audioSourceList.Add(category, new List<AudioSource>());
				// A category with no saved value starts at DefaultVolume, 0.5.
				_volumeDic.Add(category, PlayerPrefs.GetFloat(KeyString + category, DefaultVolume));
			}
		}
	}

	private void OnDestroy()
	{
		// Clears the static instance only if it still points to this object, then stops every
		// pooled source.
		if (instance == this)
		{
			instance = null;
		}
		AllStop();
	}

	/// <summary>
	/// Returns the first non-playing source in the category's pool. If none is idle, it adds a new
	/// AudioSource to this object, so pools only grow. For example, three overlapping sounds leave
	/// three sources behind.
	/// </summary>
	private AudioSource GetFreeAudioSource(string category)
	{
		List<AudioSource> sources = _audioSourceList[category];

		for (int i = 0; i < sources.Count; i++)
		{
			var audioSource = sources[i];

			if (!audioSource.isPlaying)
			{
				return audioSource;
			}
		}

		AudioSource free = this.gameObject.AddComponent<AudioSource>();
		free.clip = null;
		free.playOnAwake = false;

		sources.Add(free);
		return free;
	}

	private SoundData GetSoundData(string key)
	{
		if (_audioDataList.ContainsKey(key))
		{
			return _audioDataList[key];
		}

		return null;
	}

	/// <summary>
	/// An empty key or an unknown key logs a warning and returns 0 without playing.
	/// </summary>
	public float Play(string key, bool isRepeat = false)
	{
		if (string.IsNullOrEmpty(key) == true)
		{
			// Exception 처리.는 아니고 그냥 로그만.
			Logger.Warning("[SoundManager] Play exception : key is null."+ key);
			return 0;
		}

		SoundData soundData = GetSoundData(key);

		if (soundData == null)
		{
			// Exception 처리.는 아니고 그냥 로그만.
			Logger.Warning("[SoundManager] Play exception : Data is null."+ key);
			return 0;
		}

		return Play(soundData, isRepeat);
	}

	public float Play(SoundData soundData, bool isRepeat = false)
	{
		if (soundData == null)
		{
			// Exception 처리.는 아니고 그냥 로그만.
			Logger.Error("[SoundManager] Play exception : soundData is null.");
			return 0;
		}

		return Play(soundData.GetClip(), soundData._category, isRepeat);
	}

	public float Play(AudioClip clip, string category, bool isRepeat)
	{
		// 예외처리.
		if (null == clip)
		{
			Logger.Error("SoundManager.Play exception : clip is null");
			return 0;
		}
		if (clip.length <= 0)
		{
			Logger.Error("SoundManager.Play exception : clip length 0");
			return 0;
		}

		float volume = GetVolume(category);
		// A negative volume skips playback, but the clip length is still returned.
		if (0 <= volume)
		{
			AudioSource source = GetFreeAudioSource(category);

			source.volume = volume;
			source.loop = isRepeat;
			source.clip = clip;
			source.Play();
		}

		// Length is in seconds from AudioClip.length and is returned whether or not playback
		// started.
		return clip.length;
	}

	public static void PlaySound(string key, bool isRepeat = false)
	{
		// Requires instance to be set, which means a manager must already have initialised.
		instance.Play(key, isRepeat);
	}

	// 전체 멈춤
	public void AllStop()
	{
		foreach (KeyValuePair<string, List<AudioSource>> item in _audioSourceList)
		{
			List<AudioSource> sourceList = item.Value;

			for (int i = 0; i < sourceList.Count; i++)
			{
				sourceList[i].Stop();
			}
		}
	}

	public void Stop(string key)
	{
		Stop(GetSoundData(key));
	}

	public void Stop(SoundData soundData)
	{
		if (soundData != null)
		{
			foreach (KeyValuePair<string, List<AudioSource>> item in _audioSourceList)
			{
				List<AudioSource> sourceList = item.Value;

				for (int i = 0; i < sourceList.Count; i++)
				{
					// Matching uses the clip currently held by the SoundData, so after ClearClip
					// the data matches no source.
					if (soundData.Equal(sourceList[i].clip))
					{
						sourceList[i].Stop();
					}
				}
			}
		}
	}

	public void Stop(AudioClip clip)
	{
		if (null != clip)
		{
			foreach (List<AudioSource> sources in _audioSourceList.Values)
			{
				for (int i = 0; i < sources.Count; i++)
				{
					if (sources[i].clip == clip)
					{
						sources[i].Stop();
					}
				}
			}
		}
	}

	// SoundManager 기능.
	// 볼륨 설정
	// category = "Default"
	public void SetVolume(float volume, string category = DefaultCategory)
	{
		// Saves the volume under "SoundManager_" plus the category and notifies listeners. It then
		// applies the volume to every source already in that category's pool. An unlisted category
		// is added to the volume table here, but it gets no pool.
		PlayerPrefs.SetFloat(KeyString + category, volume);
		_volumeDic[category] = volume;

		if (OnChangeVolume != null)
		{
			OnChangeVolume(category, volume);
		}

		// 현재 재생중인 Sound의 Volume에도 반영되도록 함.
		foreach (KeyValuePair<string, List<AudioSource>> item in _audioSourceList)
		{
			if (item.Key.Equals(category))
			{
				for (int i = 0; i < item.Value.Count; i++)
				{
					item.Value[i].volume = volume;
				}
			}
		}
	}

	// 볼륨 정보
	public float GetVolume(string category = DefaultCategory)
	{
		return _volumeDic[category];
	}

	// 에디터에서 설정한 오디오 데이타인지 확인.
	public bool Contains(string key)
	{
		return _audioDataList.ContainsKey(key);
	}

	// Clip을 교체.
	public void ReplaceClip(string key, AudioClip clip)
	{
		if (_audioDataList.ContainsKey(key))
		{
			_audioDataList[key].SetClip(clip);
		}
	}

	// Clip 추가.
	public void AddClip(string key, AudioClip clip, string category = DefaultCategory)
	{
		// An existing key is left unchanged. ReplaceClip is what swaps the clip of an existing
		// key.
		if (!_audioDataList.ContainsKey(key))
		{
			SoundData soundData = new SoundData(category, clip);
			soundData.SetClip(clip);
			_audioDataList.Add(key, soundData);
		}
	}

	// SoundData에 저장된 Clip값을 지운다.
	public void ClearClipCachingData()
	{
		// After this, every SoundData holds no clip and Play refuses it with an error until
		// SetClip or ReplaceClip gives it one again.
		foreach (KeyValuePair<string, SoundData> item in _audioDataList)
		{
			item.Value.ClearClip();
		}

		// 현재 재생중인 Clip 캐싱 정보도 제거.
		foreach (KeyValuePair<string, List<AudioSource>> item in _audioSourceList)
		{
			for (int i = 0; i < item.Value.Count; i++)
			{
				item.Value[i].clip = null;
			}
		}
	}

	public void ClearAudioSource()
	{
		foreach (KeyValuePair<string, List<AudioSource>> item in _audioSourceList)
		{
			for (int i = 0; i < item.Value.Count; i++)
			{
				// Destroys every pooled source component at once and empties the pools.
				// GetFreeAudioSource creates new sources on demand afterwards.
				DestroyImmediate(item.Value[i]);
			}

			item.Value.Clear();
		}
	}

	[Serializable]
	public class SoundData
	{
		public string _category;
		public AudioClip _clip;

		public SoundData(string category, AudioClip clip)
		{
			_category = category;
			_clip = clip;
		}

		// SoundData에 저장된 Clip값을 지운다.
		public void ClearClip()
		{
			_clip = null;
		}

		public void SetClip(AudioClip clip)
		{
			_clip = clip;
		}

		public AudioClip GetClip()
		{
			return _clip;
		}

		public bool Equal(AudioClip clip)
		{
			// The cast to object bypasses Unity's overloaded null check, so only a true null field
			// returns false before Equals is called.
			return (object)_clip != null && _clip.Equals(clip);
		}

		public static string GetFileName(string resourcePath)
		{
			// Returns the text after the last slash, or the whole path when there is none. For
			// example, "Sounds/click" gives "click", and "Sounds/" gives an empty string.
			int last = resourcePath.LastIndexOf('/') + 1;

			if (0 < last && last <= resourcePath.Length)
			{
				return resourcePath.Substring(last, resourcePath.Length - last);
			}
			else
			{
				return resourcePath;
			}
		}
	}

	[Serializable]
	public class SoundTypeData
	{
		/// <summary>
		/// Every clip in this list is registered under its asset name with this category.
		/// </summary>
		public string _category;
		public List<AudioClip> _clipList = new List<AudioClip>();
	}
}
