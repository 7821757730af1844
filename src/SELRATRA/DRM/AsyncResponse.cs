using System.Collections;
using SELRATRA.DRM.Handler;
using SELRATRA.DRM.Internal;

namespace SELRATRA.DRM
{
	/// <summary>
	/// A result that arrives later; a coroutine waits for it with yield return.
	/// </summary>
	public class AsyncResponse<T> : IEnumerator
	{
		bool isDone;
		WebRequest request;

		public Optional<T> Result { get; private set; }

		public static AsyncResponse<T> OfImmediately(T result)
		{
			return new AsyncResponse<T> { Result = result, isDone = true };
		}

		public static AsyncResponse<T> Of(WebRequest request)
		{
			return new AsyncResponse<T> { request = request };
		}

		/// <summary>
		/// A failed download, or bytes the handler cannot read, give no result.
		/// </summary>
		public AsyncResponse<T> RequestAsync(string url, IHandler<T> handler)
		{
			request.Get(url, bytes =>
			{
				if (bytes != null)
				{
					Result = handler.Deserialize(bytes);
				}
				isDone = true;
			});
			return this;
		}

		object IEnumerator.Current
		{
			get { return null; }
		}

		bool IEnumerator.MoveNext()
		{
			return !isDone;
		}

		void IEnumerator.Reset()
		{
		}
	}
}
