/*
 * Extension helpers for UnityWebRequest results and LitJson data: one decides whether a finished
 * request counts as failed, the other copies a JSON object's entries into a string-keyed
 * dictionary.
 */
#nullable enable
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using UnityEngine.Networking;

namespace SELRATRA.DRM.Internal
{
    public static class DRMExtensions
    {
        public static bool IsFailed(this UnityWebRequest request)
        {
            if (request == null)
            {
                throw new NullReferenceException("request is null");
            }
            var bytes = request.downloadHandler.data;
            // A request fails on HTTP status 400 or above, a network error, or no downloaded
            // bytes, so a 404 with a body still fails.
            return request.responseCode >= 400 || request.isNetworkError || bytes == null;
        }
        
        public static Dictionary<string, JsonData> ToDictionary(this JsonData? jsonData)
        {
            // A null argument throws InvalidCastException; otherwise the JsonData is read through
            // its IDictionary interface.
            IDictionary? _ = jsonData == null ? throw new InvalidCastException("Failed to cast to IDictionary") : jsonData;
            var result = new Dictionary<string, JsonData>();
            var enumerator = _!.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var entry = (DictionaryEntry)(enumerator.Entry);
                // Each key is cast to string and each value to JsonData.
                result.Add((string)entry.Key, (JsonData)entry.Value);
            }

            return result;
        }
    }
}
