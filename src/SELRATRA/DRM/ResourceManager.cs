using System;
using System.Collections.Generic;
using System.Text;
using LitJson;
using SELRATRA.DRM.Handler;
using SELRATRA.DRM.Internal;

namespace SELRATRA.DRM
{
	public enum LocalizationCode
	{
		EN,
		KO,
	}

	/// <summary>
	/// A resource the metadata lists: its file name, category and type ("image", ...).
	/// </summary>
	public class ResourceInfo
	{
		public string Name;
		public Category Category;
		public string Type;
	}

	/// <summary>
	/// Resources listed by a metadata file and kept in the Cache once downloaded. The metadata maps
	/// each category path to its files and their types, e.g. {"logo": {"a.png": "image"}}; the
	/// files sit beside it, at &lt;metadata folder&gt;/&lt;category path&gt;/&lt;file name&gt;.
	/// </summary>
	public class ResourceManager : Util.Singleton<ResourceManager>
	{
		string baseUrl = "";
		List<ResourceInfo> resources = new List<ResourceInfo>();

		public void LoadAsync(string metadataUrl, Action<bool> callback)
		{
			new WebRequest().Get(metadataUrl, bytes =>
			{
				bool success = bytes != null && Parse(metadataUrl, Encoding.UTF8.GetString(bytes));
				if (callback != null)
				{
					callback(success);
				}
			});
		}

		bool Parse(string metadataUrl, string json)
		{
			List<ResourceInfo> list = new List<ResourceInfo>();
			try
			{
				foreach (var category in JsonMapper.ToObject(json).ToDictionary())
				{
					foreach (var file in category.Value.ToDictionary())
					{
						list.Add(new ResourceInfo { Name = file.Key, Category = Category.Of(category.Key), Type = (string)file.Value });
					}
				}
			}
			catch (Exception e)
			{
				Logger.Error("DRM metadata error : " + e.Message);
				return false;
			}
			resources = list;
			baseUrl = metadataUrl.Substring(0, metadataUrl.LastIndexOf('/') + 1);
			return true;
		}

		public IEnumerable<string> GetFileNameList(Category category)
		{
			return resources.FindAll(info => info.Category.Path == category.Path).ConvertAll(info => info.Name);
		}

		public IEnumerable<ResourceInfo> GetResourceListWithType(string type)
		{
			return resources.FindAll(info => info.Type == type);
		}

		/// <summary>
		/// From the Cache when it holds a readable copy, else downloaded and cached.
		/// </summary>
		public AsyncResponse<T> GetFileAsync<T>(string name, Category category, IHandler<T> handler)
		{
			byte[] bytes;
			if (Cache.TryLoadResource(category, name, out bytes))
			{
				T data = handler.Deserialize(bytes);
				if (data != null)
				{
					return AsyncResponse<T>.OfImmediately(data);
				}
			}

			WebRequest request = new WebRequest();
			request.OnSuccess += downloaded => Cache.SaveData(category, name, downloaded);
			return AsyncResponse<T>.Of(request).RequestAsync(baseUrl + category.Path + "/" + name, handler);
		}
	}
}
