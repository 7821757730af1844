/*
 * Keeps a registry of prefab GameObjects that lives across scene loads. Each scene can carry a
 * Prefabs component that lists its prefabs under sceneName. The first component becomes the
 * singleton. Later ones merge their lists into it and destroy themselves. The mapping records
 * which prefabs each scene brought, so UnloadPrefabs can remove them per scene. GetPrefab finds an
 * entry by loose name matching.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class Prefabs : MonoBehaviour
{
    public static Prefabs Instance
    {
        get
        {
            // AddComponent runs Awake at once on the new active object, so _instance is already
            // set and kept across loads before the assignment repeats it. The created singleton
            // has no prefabs and no sceneName.
            if(_instance == null)
            {
                GameObject go = new GameObject("Prefabs_SingleTon");
                _instance = go.AddComponent<Prefabs>();
            }
            return _instance;
        }
    }

    public List<GameObject> prefabs = new List<GameObject>();

    private Dictionary<string, List<GameObject>> mapping = new Dictionary<string, List<GameObject>>();
    private static Prefabs _instance;

    public string sceneName;

    private void Awake()
    {
        // A second component hands its list to the singleton and is destroyed immediately, so only
        // one Prefabs ever persists. The return skips the singleton setup below.
        if( _instance != null)
        {
            _instance.MergePrefabList(prefabs, sceneName);
            DestroyImmediate(gameObject);

            return;
        }
        
        _instance = this;
        DontDestroyOnLoad(_instance.gameObject);
        // The singleton's own list is recorded as a copy. With an empty sceneName or an empty list
        // nothing is recorded, and those prefabs are never unloaded.
        if(!string.IsNullOrEmpty(sceneName) && prefabs.Count > 0)
        {
            mapping.Add(sceneName, new List<GameObject>(prefabs));
        }
    }

    protected void MergePrefabList(List<GameObject> listPrefabs, string sceneName)
    {
        if (string.IsNullOrEmpty(sceneName))
        {
            Debug.LogError("Should specify scene name in inspector");
            return;
        }

        if(listPrefabs == null || listPrefabs.Count == 0)
        {
            Debug.LogError("listPrefabs should not be null or empty");
            return;
        }

        StringBuilder sb = new StringBuilder();
        sb.Append("<color=#2233FF>MergePrefabList:</color>\n");

        // Record the changed prefabs for certain scene. Remove all the listed changed prefabs when unload this scene
        if (!mapping.ContainsKey(sceneName))
        {
            mapping.Add(sceneName, listPrefabs);
        }

        // Replacing prefabs when duplicated
        for (int i = 0; i < listPrefabs.Count; ++i)
        {
            for(int j = 0; j < prefabs.Count; ++j)
            {
                if (listPrefabs[i] != null && prefabs[j] != null && listPrefabs[i].name == prefabs[j].name)
                {
                    prefabs[j] = listPrefabs[i];
                    break;
                }
            }
        }

        // Traverse the listPrefabs, merge into prefabs if does not exist prefabs
        foreach (GameObject listPrefab in listPrefabs)
        {
            if(listPrefab != null && !prefabs.Contains(listPrefab))
            {
                prefabs.Add(listPrefab);
                sb.AppendFormat("{0}\n", listPrefab.name);
            }
        }
        SELRATRA.Logger.Log(sb.ToString(), "UnityConsole", LogType.Log);
    }

    // excludeSceneNames should not unload
    public void UnloadPrefabs(List<string> excludeSceneNames = null)
    {
        StringBuilder sb = new StringBuilder();
        sb.Append("<color=#2233FF>Prefabs to be unload:</color>\n");

        List<string> names = new List<string>();

        foreach (KeyValuePair<string, List<GameObject>> keyValue in mapping)
        {
            string sceneName = keyValue.Key;
            List<GameObject> listPrefabToBeRemoved = keyValue.Value;

            // Find returns null when no name matches, so a null or non-matching exclusion list
            // lets the scene be unloaded.
            if(excludeSceneNames == null || excludeSceneNames.Find(x => sceneName.Equals(x)) == null)
            {
                prefabs.RemoveAll(prefab =>
                {
                    bool ret = listPrefabToBeRemoved.Contains(prefab);
                    if (ret)
                    {
                        sb.AppendFormat("{0}\n", prefab.name);
                    }
                    return ret;
                });
                names.Add(sceneName);
            }
        }

        foreach (string sceneName in names)
        {
            mapping.Remove(sceneName);
        }
        SELRATRA.Logger.Log(sb.ToString(), "UnityConsole", LogType.Log);
    }

    public GameObject GetPrefab (string prefabName)
    {
        if (string.IsNullOrEmpty(prefabName))
        {
            Debug.LogError("prefab name should not be null or empty");
            return null;
        }

        GameObject ret = null;
        foreach (GameObject prefab in prefabs)
        {
            if(prefab != null)
            {
                // Compare with the game object's name and string (long name ending with Download_x.y.z.assetbundle) in the prefab full path
                if (prefab.name.Contains(prefabName) || prefabName.Contains(prefab.name))
                {
                    ret = prefab;
                    break;
                }
            }
        }

        if(ret == null)
        {
            Debug.LogError("Can not find prefab: " + prefabName);
        }
        SELRATRA.Logger.Log("Successfully get prefab: " + prefabName, "UnityConsole", LogType.Log);

        return ret;
    }
}
