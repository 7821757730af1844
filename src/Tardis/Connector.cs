using UnityEngine;

namespace Tardis
{
	/// <summary>
	/// The one session, made on first use (before any connect), and the object whose Update
	/// dispatches what the socket received.
	/// </summary>
	public static class Connector
	{
		static SessionAgent _session;
		static ConnectorUpdater _updater;

		public static SessionAgent GetSession()
		{
			if (_session == null)
			{
				_session = new SessionAgent();
			}
			if (!_updater)
			{
				GameObject go = new GameObject("TardisConnector");
				Object.DontDestroyOnLoad(go);
				_updater = go.AddComponent<ConnectorUpdater>();
			}
			return _session;
		}

		public static void CloseSocket()
		{
			GetSession().Close(true);
		}
	}

	public class ConnectorUpdater : MonoBehaviour
	{
		void Update()
		{
			Connector.GetSession().Update();
		}

		// The app's end ends its connection.
		void OnApplicationQuit()
		{
			Connector.GetSession().Close(false);
		}
	}
}
