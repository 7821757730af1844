using UnityEngine;

namespace SELRATRA.UtilMono
{
	/// <summary>
	/// Finds the component in the loaded scenes, or makes it on its own object kept across scene
	/// loads.
	/// </summary>
	public abstract class MonoSingleton<T> : MonoBehaviour where T : MonoBehaviour
	{
		static T instance;

		public static T Instance
		{
			get
			{
				if (!instance)
				{
					instance = Object.FindObjectOfType(typeof(T)) as T;
					if (!instance)
					{
						GameObject go = new GameObject(typeof(T).Name);
						Object.DontDestroyOnLoad(go);
						instance = go.AddComponent<T>();
					}
				}
				return instance;
			}
		}

		public static bool HasInstance
		{
			get { return instance; }
		}
	}
}
