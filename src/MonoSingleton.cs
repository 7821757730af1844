/// <summary>
/// The global name of SELRATRA.UtilMono.MonoSingleton; both share one instance per type.
/// </summary>
public abstract class MonoSingleton<T> : SELRATRA.UtilMono.MonoSingleton<T> where T : UnityEngine.MonoBehaviour
{
}
