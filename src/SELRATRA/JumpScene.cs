/*
 * Draws a debug scene menu while isShow is true. It shows one centered 400×30 button per
 * build-settings scene, stacked 30 pixels apart, so button i sits at y = 30·i. Clicking a button
 * loads that scene by build index.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace SELRATRA
{
    public class JumpScene : MonoBehaviour
    {
        public bool isShow;
        private int countInBuildSetting;
        private List<Scene> listScenes = new List<Scene>();

        // Start is called before the first frame update
        void Start()
        {
            countInBuildSetting = SceneManager.sceneCountInBuildSettings;
            isShow = false;
        }

        void OnGUI()
        {
            if (!isShow)
                return;

            for (int i = 0; i < countInBuildSetting; i++)
            {
                // 스타일
                GUIStyle style = GUI.skin.GetStyle("Button");


                Scene scene = SceneManager.GetSceneByBuildIndex(i);

                // 버튼 위치
                Rect buttonRect = new Rect(Screen.width / 2 - 200, 30 * i, 400, 30);

                // A scene that reports buildIndex -1 is labeled by its loop index alone; otherwise
                // the label is "[index : name]".
                if (GUI.Button(buttonRect, "[" + (scene.buildIndex == -1 ? i.ToString() : scene.buildIndex + " : " + scene.name) + "]"))
                {
                    // Outside build index 0, every SELRATRACoreInspector and PopupManager
                    // component found is destroyed before the load; Destroy acts on the component,
                    // not its GameObject.
                    if (SceneManager.GetActiveScene().buildIndex != 0)
                    {
                        List<System.Type> listTypes = new List<System.Type>();
                        listTypes.Add(typeof(SELRATRACoreInspector));
                        listTypes.Add(typeof(PopupManager));

                        foreach (var type in listTypes)
                        {
                            foreach (var item in GameObject.FindObjectsOfType(type))
                            {
                                SELRATRA.Logger.Info("Removed [" + item.name + "]");
                                Destroy(item);
                            }
                        }
                    }

                    SceneManager.LoadScene(i);
                }
            }
        }
    }
}
