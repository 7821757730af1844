using UnityEngine;

namespace SELRATRA
{
	/// <summary>
	/// Coroutine host for code that is not a MonoBehaviour (action items and queues).
	/// </summary>
	public class UnityBase : MonoBehaviour
	{
	}
}
