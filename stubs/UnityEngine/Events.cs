// Stand-in for the Unity engine: UnityEngine.Events (UnityEvent, UnityAction).
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);
	public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

	public abstract class UnityEventBase { }

	public class UnityEvent : UnityEventBase
	{
		readonly List<UnityAction> calls = new List<UnityAction>();
		public void AddListener(UnityAction call) { calls.Add(call); }
		public void Invoke() { foreach (var c in calls.ToArray()) c(); }
	}

	public class UnityEvent<T0> : UnityEventBase
	{
		readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>>();
		public void AddListener(UnityAction<T0> call) { calls.Add(call); }
	}
}

namespace UnityEngine.EventSystems
{
	// base of the uGUI components (they carry a RectTransform)
	public class UIBehaviour : MonoBehaviour { }
}

namespace UnityEngine.UIElements
{
	// the code imports this namespace but uses nothing of it
	internal static class UIElementsNamespace { }
}

namespace UnityEngine.Assertions
{
	// the code imports this namespace but uses nothing of it
	internal static class AssertionsNamespace { }
}

namespace UnityEngine.Profiling
{
	public static class Profiler
	{
		public static long GetMonoUsedSizeLong() { return System.GC.GetTotalMemory(false); }
		public static long GetMonoHeapSizeLong() { return System.GC.GetGCMemoryInfo().HeapSizeBytes; }
		public static long GetTotalAllocatedMemoryLong() { return System.GC.GetTotalAllocatedBytes(); }
		public static long GetTotalReservedMemoryLong() { return System.Environment.WorkingSet; }
	}
}

namespace Spine
{
	// an animation event of the Spine runtime; the code only names the type
	public class Event { }
}

namespace Spine.Unity
{
	// the code imports this namespace but uses nothing of it
	internal static class SpineUnityNamespace { }
}
