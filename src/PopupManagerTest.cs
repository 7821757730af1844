/*
 * Draws a debug overlay with IMGUI while isEnableGUI is set. It shows memory figures from the
 * Unity Profiler, buttons that hide, show or reserve popups through the PopupManager singleton,
 * and the manager's reserved and showing lists. Everything is rebuilt on each OnGUI call, so the
 * lists reflect the manager's state at that moment.
 */
using UnityEngine;
using UnityEngine.Profiling;
using SELRATRA;
using SELRATRA.UtilMono;

public class PopupManagerTest : MonoBehaviour
{
    public bool isEnableGUI;

    void OnGUI()
    {
        if (isEnableGUI == false) return;

        GUIStyle normalText = new GUIStyle();
        normalText.normal.textColor = Color.black;

        GUIStyle headerText = new GUIStyle();
        headerText.normal.textColor = Color.red;
        headerText.fontSize = 20;
        var usedMonoMemory = Profiler.GetMonoUsedSizeLong();
        var monoHeapSize = Profiler.GetMonoHeapSizeLong();
        var allocatedMemory = Profiler.GetTotalAllocatedMemoryLong();
        var totalReserved = Profiler.GetTotalReservedMemoryLong();
        
        // Byte counts are shown in kB by integer division, and the percentage is computed in
        // double. For example, 3145728 used of 4194304 gives 3072/4096 kb (75.0%). A zero heap or
        // reserved size yields NaN or Infinity rather than an exception.
        GUILayout.Label(string.Format("mono:{0}/{1} kb({2:f1}%)\ntotal:{3}/{4} kb({5:f1}%)\n", 
            usedMonoMemory / 1024, monoHeapSize / 1024, 100.0 * (usedMonoMemory) / monoHeapSize,
            allocatedMemory / 1024, totalReserved / 1024, 100.0 * allocatedMemory / totalReserved
        ), normalText);
        
        
        
        if (GUILayout.Button("hide popup"))
        {
            MonoSingleton<PopupManager>.Instance.HideHighestOne();
        }

        if (GUILayout.Button("show popup - Sample"))
        {
            MonoSingleton<PopupManager>.Instance.Show("SamplePopup");
        }
        if (GUILayout.Button("show popup - select not exist file"))
        {
            MonoSingleton<PopupManager>.Instance.Show("NOT_EXIST_FILE");
        }

        if (GUILayout.Button("reserve Popup - SamplePopup"))
        {
            MonoSingleton<PopupManager>.Instance.Reserve("SamplePopup");
        }

        GUILayout.Label("==== Reserved Popup List ====", headerText);    
        // HasInstance is checked first, so these listings read the manager only when it already
        // exists.
        if (MonoSingleton<PopupManager>.HasInstance)
        {
            foreach (var popupData in MonoSingleton<PopupManager>.Instance.waitingPopupData)
            {
                GUILayout.Label("[" + popupData + "]", normalText);
            }    
        }
        

        GUILayout.Label("==== Showing Popup List ====", headerText);
        if (MonoSingleton<PopupManager>.HasInstance)
        {
            foreach (var popup in MonoSingleton<PopupManager>.Instance.showingPopups)
            {
                // seq is zero-padded to two digits, so 7 prints as [07].
                GUILayout.Label("[" + popup.seq.ToString("00") + "] " + popup.gameObject.name, normalText);
            }    
        }        
    }
}
