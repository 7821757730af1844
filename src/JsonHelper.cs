using System.Collections.Generic;
using Newtonsoft.Json;

/// <summary>
/// Lists as JSON arrays; an empty text gives null.
/// </summary>
public static class JsonHelper
{
    public static List<T> ListFromJson<T>(string json)
    {
        return JsonConvert.DeserializeObject<List<T>>(json);
    }

    public static string ToJson<T>(T[] array)
    {
        return JsonConvert.SerializeObject(array);
    }
}
