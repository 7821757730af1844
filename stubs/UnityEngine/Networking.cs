// Stand-in for the Unity engine: UnityEngine.Networking (UnityWebRequest over real HTTP and file://, with a host map to loopback).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
	public class DownloadHandler : IDisposable
	{
		public byte[] data { get; internal set; }
		public string text { get { return data == null ? null : Encoding.UTF8.GetString(data); } }
		public bool isDone { get; internal set; }
		public void Dispose() { }
	}

	public class DownloadHandlerBuffer : DownloadHandler { }

	public class UploadHandler : IDisposable
	{
		public byte[] data { get; protected set; }
		public string contentType { get; set; }
		public void Dispose() { }
	}

	public class UploadHandlerRaw : UploadHandler
	{
		public UploadHandlerRaw(byte[] data) { this.data = data; }
	}

	public class UnityWebRequestAsyncOperation : AsyncOperation
	{
		public UnityWebRequest webRequest { get; internal set; }
	}

	public class UnityWebRequest : IDisposable
	{
		public enum Result { InProgress, Success, ConnectionError, ProtocolError, DataProcessingError }

		// host -> "127.0.0.1:port": requests to a named host go to this machine (plain http)
		public static readonly Dictionary<string, string> HostMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		static readonly HttpClient client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = true }) { Timeout = Timeout.InfiniteTimeSpan };

		readonly Dictionary<string, string> headers = new Dictionary<string, string>();
		UnityWebRequestAsyncOperation operation;

		public UnityWebRequest() { }
		public UnityWebRequest(string url, string method) { this.url = url; this.method = method; }
		public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
		{
			this.url = url;
			this.method = method;
			this.downloadHandler = downloadHandler;
			this.uploadHandler = uploadHandler;
		}

		public string url { get; set; }
		public string method { get; set; } = "GET";
		public int timeout { get; set; }
		public DownloadHandler downloadHandler { get; set; }
		public UploadHandler uploadHandler { get; set; }
		public long responseCode { get; private set; }
		public string error { get; private set; }
		public Result result { get; private set; }
		public bool isDone { get { return operation != null && operation.isDone; } }
		public bool isNetworkError { get { return result == Result.ConnectionError; } }
		public bool isHttpError { get { return result == Result.ProtocolError; } }

		public static UnityWebRequest Get(string uri) { return new UnityWebRequest(uri, "GET", new DownloadHandlerBuffer(), null); }
		public static UnityWebRequest Post(string uri, Dictionary<string, string> formFields)
		{
			var body = string.Join("&", formFields.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
			var r = new UnityWebRequest(uri, "POST", new DownloadHandlerBuffer(), new UploadHandlerRaw(Encoding.UTF8.GetBytes(body)));
			r.uploadHandler.contentType = "application/x-www-form-urlencoded";
			return r;
		}

		public void SetRequestHeader(string name, string value) { headers[name] = value; }

		// Runs on the thread pool; the result is handed to the frame thread
		public UnityWebRequestAsyncOperation SendWebRequest()
		{
			// A second send gives back the same operation here, while Unity throws because the
			// request was already sent.
			if (operation != null)
				return operation;
			operation = new UnityWebRequestAsyncOperation { webRequest = this };
			if (downloadHandler == null)
				downloadHandler = new DownloadHandlerBuffer();
			Task.Run(Transfer).ContinueWith(t => Runtime.Post(() =>
			{
				downloadHandler.isDone = true;
				operation.Finish();
			}));
			return operation;
		}

		async Task Transfer()
		{
			try
			{
				var uri = MapHost(new Uri(url));
				if (uri.IsFile)
				{
					downloadHandler.data = await File.ReadAllBytesAsync(uri.LocalPath);
					responseCode = 200;
					result = Result.Success;
					return;
				}
				var msg = new HttpRequestMessage(new HttpMethod(method), uri);
				if (uploadHandler?.data != null)
				{
					msg.Content = new ByteArrayContent(uploadHandler.data);
					msg.Content.Headers.TryAddWithoutValidation("Content-Type", uploadHandler.contentType ?? "application/octet-stream");
				}
				foreach (var h in headers)
					if (!msg.Headers.TryAddWithoutValidation(h.Key, h.Value))
					{
						msg.Content ??= new ByteArrayContent(new byte[0]);
						msg.Content.Headers.Remove(h.Key);
						msg.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
					}
				using (var cts = timeout > 0 ? new CancellationTokenSource(TimeSpan.FromSeconds(timeout)) : new CancellationTokenSource())
				using (var resp = await client.SendAsync(msg, cts.Token))
				{
					responseCode = (long)resp.StatusCode;
					downloadHandler.data = await resp.Content.ReadAsByteArrayAsync(cts.Token);
					result = resp.IsSuccessStatusCode ? Result.Success : Result.ProtocolError;
					if (!resp.IsSuccessStatusCode)
						error = "HTTP/1.1 " + responseCode + " " + resp.ReasonPhrase;
				}
			}
			catch (Exception ex) when (ex is OperationCanceledException)
			{
				result = Result.ConnectionError;
				error = "Request timeout";
			}
			catch (Exception ex)
			{
				result = Result.ConnectionError;
				error = ex is HttpRequestException && ex.InnerException != null ? ex.InnerException.Message : ex.Message;
			}
		}

		internal static Uri MapHost(Uri uri)
		{
			if (uri.IsFile || !HostMap.TryGetValue(uri.Host, out var to))
				return uri;
			// A mapped host is always reached over plain http, even for an https URL, on port 80
			// unless the map names one; path and query stay as they were.
			var b = new UriBuilder(uri) { Scheme = "http" };
			var parts = to.Split(':');
			b.Host = parts[0];
			b.Port = parts.Length > 1 ? int.Parse(parts[1]) : 80;
			return b.Uri;
		}

		/// <summary>
		/// Does nothing here, while Unity's Dispose frees the request's native resources.
		/// </summary>
		public void Dispose() { }
	}
}
