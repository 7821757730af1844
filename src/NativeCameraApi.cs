/*
 * Static wrappers that pass camera and gallery requests to SELRATRA.Plugin, with the GameObject
 * that receives the result.
 */
using UnityEngine;

public class NativeCameraApi : MonoBehaviour
{
	private static NativeCameraApi instance;

            
	public static void CallCamera(GameObject callbackGameObject)
	{
		SELRATRA.Plugin.CallCamera(callbackGameObject);
	}

    public static void CallGallary(GameObject callbackGameObject)
    {
        SELRATRA.Plugin.CallGallary(callbackGameObject);
    }

}
