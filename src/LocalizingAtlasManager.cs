/*
 * Swaps the sprite data, material and texture of NGUI atlases at runtime to match a chosen
 * language, then redraws the sprites that use them. SetLanguage starts CoSetLanguage, which runs
 * ChangeLanguage for each root atlas in _rootAtlasList in turn. ChangeLanguage steps LoadAsset by
 * hand to pick up the UIAtlas it yields, then copies that atlas's sprite list and material into
 * the root atlas. The changed atlases are gathered in one list, which RefreshCurrentScene uses to
 * choose the sprites under every UIRoot to redraw. The chosen language is stored in PlayerPrefs
 * under this type's name once all atlases are processed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// 언어별로 UIAtlas의 텍스처와 SpriteInfo를 교체한다.
// 각 언어별로 UIAtlas를 준비해준다음 root UIAtlas에서 각 값을 가져온다.
//
// root ------ UIAtlas
//  |    
//  ------ ko ---- UIAtlas
//  |        
//  ------ ja ---- UIAtlas
//  |        
//  ------ vi ---- UIAtlas

public class LocalizingAtlasManager : MonoBehaviour
{
    /// <summary>
    /// The PlayerPrefs key for the saved atlas language, which is the type's name as text.
    /// </summary>
    public static string _typeString = typeof(LocalizingAtlasManager).ToString();
	#region SINGLETON
	private static LocalizingAtlasManager _instance = null;

	/// <summary>
	/// Loads the prefab from Resources, instantiates it and caches its component.
	/// </summary>
	public static LocalizingAtlasManager GetInstance()
	{
		if (_instance == null)
		{
			GameObject prefab = Resources.Load<GameObject>("LocalizingAtlasManager");
			_instance = Instantiate(prefab).GetComponent<LocalizingAtlasManager>();
		}
		return _instance;
	}
	#endregion
	/// <summary>
	/// The root atlases that sprites reference; each one's name is the prefix of the bundle file
	/// loaded for a language.
	/// </summary>
	public List<UIAtlas> _rootAtlasList = new List<UIAtlas>();

	void Awake()
	{   
	}

	void OnDestroy()
	{
		// Clearing the cache lets GetInstance build a fresh instance after this one is destroyed.
		_instance = null;
	}

    public void SetLanguage(SystemLanguage language)
	{
		SELRATRA.Logger.Log("Set Language : " + language.ToString());
		
        StartCoroutine(CoSetLanguage(language));
    }

	void RefreshCurrentScene(List<INGUIAtlas> changeAtlasList)
    {
        // Walks every UIRoot in the loaded scenes, so sprites anywhere under NGUI roots are
        // covered.
        UIRoot[] roots = FindObjectsOfType<UIRoot>();
        foreach (UIRoot root in roots)
        {
            RecursicveRefresh(root.transform, changeAtlasList);
        }
    }

    /// <summary>
    /// A depth-first walk over all descendants of currTransform, but not currTransform itself. It
    /// refreshes only Simple sprites whose atlas is in changeAtlasList.
    /// </summary>
    void RecursicveRefresh(Transform currTransform, List<INGUIAtlas> changeAtlasList)
    {
        int childCount = currTransform.childCount;
        for (int childIndex = 0; childIndex < childCount; ++childIndex)
        {
            Transform childTransform = currTransform.GetChild(childIndex);

            UISprite sprite = childTransform.GetComponent<UISprite>();
            if (null != sprite)
            {
                if (sprite.type == UIBasicSprite.Type.Simple 
                && changeAtlasList.Contains(sprite.atlas))
                {
                    if (null != sprite.mainTexture)
                    {
                        // For an inactive sprite, setting the name to empty and then back gives
                        // the setter a changed value each time, so the sprite looks up its data in
                        // the updated atlas again.
                        if (false == sprite.gameObject.activeSelf)
                        {
                            string spriteName = sprite.spriteName;
                            sprite.spriteName = string.Empty;
                            sprite.spriteName = spriteName;
                        }

                        // Resizes the widget to the pixel size of the sprite data now in the
                        // atlas.
                        sprite.MakePixelPerfect();
                    }
                    // Marks every matching sprite for redraw, whether or not it has a texture.
                    sprite.Invalidate(false);
                }
            }

            RecursicveRefresh(childTransform, changeAtlasList);
        }
    }

    public IEnumerator CoSetLanguage(SystemLanguage language)
    {
        PlayerPrefs.GetInt(_typeString, (int)SystemLanguage.Unknown);

        Debug.LogError("Start ChangeLanguage : " + language.ToString());
        List<INGUIAtlas> changeAtlasList = new List<INGUIAtlas>();
        foreach (UIAtlas rootAtlas in _rootAtlasList)
        {
            // Waiting on each ChangeLanguage loads the atlases one after another, so
            // changeAtlasList is complete before the refresh below.
            yield return StartCoroutine(this.ChangeLanguage(rootAtlas, language, changeAtlasList));
        }

        RefreshCurrentScene(changeAtlasList);

        // Stored after all atlases are processed, including when some of them failed to load.
        PlayerPrefs.SetInt(_typeString, (int)language);
        yield return null;
	}

    public IEnumerator ChangeLanguage(UIAtlas rootAtlas, SystemLanguage language, List<INGUIAtlas> changeAtlasList)
    {
        UIAtlas languageAtlas = null;
        
        Debug.LogError("Start Load Asset : " + rootAtlas.name + " / " + language.ToString());
        // The loaded atlas comes back as a yielded value. The loop below steps LoadAsset one frame
        // at a time and keeps the last UIAtlas it yields.
        IEnumerator coLoadAsset = LoadAsset(rootAtlas.name, language, languageAtlas);
        while (coLoadAsset.MoveNext())
        {
            if (coLoadAsset.Current is UIAtlas)
                languageAtlas = (UIAtlas)coLoadAsset.Current;
            yield return null;
        }
        
        // A failed load leaves the root atlas as it was and keeps it out of changeAtlasList, so
        // its sprites are not refreshed.
        if (null == languageAtlas)
        {
            Debug.LogError("ChangeLanguage LoadAsset null : " + rootAtlas.name + " language : " + language.ToString());
            yield break;
        }

        // The root atlas gets its own copy of the sprite list and its own Material object; the
        // texture is then set on the copied material explicitly.
        rootAtlas.spriteList = new List<UISpriteData>(languageAtlas.spriteList);
        rootAtlas.spriteMaterial = new Material(languageAtlas.spriteMaterial);
        rootAtlas.spriteMaterial.mainTexture = languageAtlas.spriteMaterial.mainTexture;
        changeAtlasList.Add(rootAtlas);
        yield return null;
    }

    IEnumerator LoadAsset(string atlasName, SystemLanguage language, UIAtlas outputAtlas)
    {
        // The file name is the atlas name plus the language's name, with no extension; for
        // example, atlas "Main" in Korean gives "MainKorean".
        string fileNameWithExtension = atlasName + LanguageAtlas.GetLanguageString((int)language);
        // Bundles are read from the temporary cache folder through a file URL.
        string url = "file:///" + Application.temporaryCachePath + "/" + fileNameWithExtension;

        Debug.LogError("start download : " + url);
        var request = UnityEngine.Networking.UnityWebRequest.Get(url);
        WWW www = new WWW(url);
        // Polls once per frame until the read finishes.
        while (false == www.isDone)
        {
            yield return null;
        }

        // On an error nothing is yielded, which ChangeLanguage treats as a null atlas.
        if (false == string.IsNullOrEmpty(www.error))
        {
            Debug.LogError("LoadAsset fail : " + url + " error : " + www.error);
            yield break;
        }

        var assetBundle = www.assetBundle;
        UIAtlas atlas = null;
        Material atlasMaterial = null;
        Texture texture = null;

        // Loads every asset in the bundle. For each kind, the last one found wins: the UIAtlas on
        // a GameObject, a Material, and a Texture.
        string[] allAssetNames = assetBundle.GetAllAssetNames();
        for (int i = 0; i < allAssetNames.Length; i++)
        {
            UnityEngine.Object loadAsset = assetBundle.LoadAsset(allAssetNames[i]);
            Debug.LogError("Load Asset : " + loadAsset);
            if (loadAsset is GameObject)
            {
                atlas = (loadAsset as GameObject).GetComponent<UIAtlas>();
            }
            else if (loadAsset is Material)
            {
                atlasMaterial = loadAsset as Material;
            }
            else if (loadAsset is Texture)
            {
                texture = loadAsset as Texture;
            }
        }

        // Links the loaded material to the atlas and the texture to the material, so the atlas
        // draws with this bundle's texture.
        atlas.spriteMaterial = atlasMaterial;
        atlasMaterial.mainTexture = texture;

        // Passing false unloads the bundle itself while keeping the assets already loaded from it.
        assetBundle.Unload(false);
        www.Dispose();

        // This final yielded value is the atlas that ChangeLanguage picks up.
        yield return atlas;
    }
}
