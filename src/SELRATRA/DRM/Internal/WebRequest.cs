using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

namespace SELRATRA.DRM.Internal
{
	/// <summary>
	/// One download, run on the UnityBase coroutine host; StopAllRequest ends every running one
	/// without a result.
	/// </summary>
	public class WebRequest
	{
		static readonly List<WebRequest> running = new List<WebRequest>();

		public event Action<byte[]> OnSuccess;

		UnityWebRequest request;
		Coroutine routine;
		Action<byte[]> onDone;

		/// <summary>
		/// onDone gets the body, or null when the download failed or was stopped.
		/// </summary>
		public void Get(string url, Action<byte[]> done)
		{
			onDone = done;
			running.Add(this);
			routine = UtilMono.MonoSingleton<UnityBase>.Instance.StartCoroutine(Download(url));
		}

		IEnumerator Download(string url)
		{
			request = UnityWebRequest.Get(url);
			request.timeout = (int)Configurations.TimeoutSeconds;
			yield return request.SendWebRequest();

			byte[] bytes = request.IsFailed() ? null : request.downloadHandler.data;
			if (bytes != null && OnSuccess != null)
			{
				OnSuccess(bytes);
			}
			End(bytes);
		}

		void End(byte[] bytes)
		{
			running.Remove(this);
			if (request != null)
			{
				request.Dispose();
			}
			onDone(bytes);
		}

		public static void StopAllRequest()
		{
			foreach (WebRequest item in running.ToArray())
			{
				if (UtilMono.MonoSingleton<UnityBase>.HasInstance)
				{
					UtilMono.MonoSingleton<UnityBase>.Instance.StopCoroutine(item.routine);
				}
				item.End(null);
			}
		}
	}
}
