/*
 * MonoBehaviour that edits configuration per app and environment, stored as a JSON string in a
 * preference store under the key "app_env". Start creates the store and loads the last chosen
 * pair. Load parses that pair's JSON into the static _data, and UpdateUI pushes each setting into
 * NGUI widgets, writing defaults into _data for keys it lacks. The Changed handlers copy widget
 * values back into _data, and Save serializes the whole object under the current pair.
 */
using SELRATRA;
using LitJson;
using UnityEngine;

namespace SELRATRA
{
	public class ConfigApp : MonoBehaviour {
		
		// Public Fields
		public UIPopupList popuplistApp;
		public UIPopupList popuplistEnv;
		public UIInput inputServerIp;
		public UIInput inputServerPort;
		public GameObject buttonObjUIConsole;
		public GameObject buttonObjDebugInfo;
		public string iOSGroupId;
		public string launchAppInfo;

		// Consts
		const string REG_APP_DEFAULT = "NGTAPP";
		const string REG_ENV_DEFAULT = "dev";

		// Local Fields		
		private string selectedApplication = REG_APP_DEFAULT;
		private string selectedEnvironment = REG_ENV_DEFAULT;
		/// <summary>
		/// Static, so it is shared by every ConfigApp instance; UpdateUI does nothing while it is
		/// null.
		/// </summary>
		private static JsonData _data = null;
		private INativePreference preference = null;


		#region EventHandlers

		void Start ()
		{
			// The same PlayerPrefs-backed store that ConfigAppLoader reads.
			preference = new DefaultPreference();

			LoadLastestSetting ();
		}

		public void LoadLastestSetting() {

			// Restores the pair chosen last; the defaults apply on first run.
			selectedApplication = preference.GetString("LASTEST_SELECTED_APP", REG_APP_DEFAULT);
			selectedEnvironment = preference.GetString("LASTEST_SELECTED_ENV", REG_ENV_DEFAULT);

			Logger.Info("LoadedLastestSetting=[" + selectedApplication + "] [" + selectedEnvironment + "]");

			Load (selectedApplication, selectedEnvironment);
		}

		public void SaveLastestSetting() {

			preference.SetString ("LASTEST_SELECTED_APP", selectedApplication);
			preference.SetString ("LASTEST_SELECTED_ENV", selectedEnvironment);

			Logger.Info ("SaveLastestSetting=[" + selectedApplication + "] [" + selectedEnvironment + "]");
		}

		public void Load(string reg_app = REG_APP_DEFAULT, string reg_env = REG_ENV_DEFAULT)
		{	
			// With the defaults the key is "NGTAPP_dev"; a missing entry yields "{}", an empty
			// object.
			var newData = preference.GetString(reg_app + "_" + reg_env, "{}");
			
			Logger.Info("Load(" + reg_app + "/" + reg_env + ")=[" + newData + "]");

			_data = JsonMapper.ToObject(newData);			

			selectedApplication = reg_app;
			selectedEnvironment = reg_env;

			UpdateUI ();
		}
		public void Save(string reg_app = REG_APP_DEFAULT, string reg_env = REG_ENV_DEFAULT)
		{		
			preference.SetString(reg_app + "_" + reg_env, JsonMapper.ToJson(_data));		

			Logger.Info ("SavedJsonString=[" + reg_app + "_" + reg_env + "][" + JsonMapper.ToJson(_data) + "]");
		}

		private void Clear()
		{		
			selectedApplication = REG_APP_DEFAULT;
			selectedEnvironment = REG_ENV_DEFAULT;
			popuplistApp.value = REG_APP_DEFAULT;
			popuplistEnv.value = REG_ENV_DEFAULT;
			inputServerIp.value = "0.0.0.0";
			inputServerPort.value = "12000";
			_data = null;

			// Wipes every stored key, including the last-selected pair, so the following Load
			// finds nothing and starts from "{}".
			preference.Clear();

			Load(REG_APP_DEFAULT, REG_ENV_DEFAULT);
		}

		private void Remove(string remove_key)
		{            
			preference.RemoveString(remove_key);
			UpdateUI();
		}
				
		public void UpdateUI() {
			
			if(null == _data) return;			
					
			UpdateAppId ();		
			UpdateEnvironment();
			UpdateServerIp();
			UpdateServerPort ();						
			UpdateUIConsoleToggle ();
			UpdateDebugInfoToggle ();
			UpdateCustomFieldList ();														
		}

		void UpdateAppId ()
		{
			popuplistApp.Set (selectedApplication, false);
		}

		void UpdateEnvironment ()
		{		
			// A stored value wins; otherwise the current environment is written into _data so the
			// next Save persists it.
			if (_data.Keys.Contains (GetKey (ConfigKey.Environment))) {			
				popuplistEnv.Set (GetValue (ConfigKey.Environment), true);
			} else {			
				_data [GetKey (ConfigKey.Environment)] = selectedEnvironment;
				popuplistEnv.Set (selectedEnvironment, false);
			}		
		}		
		void UpdateServerIp()
		{		
			if (_data.Keys.Contains (GetKey (ConfigKey.ServerIp))) {
				inputServerIp.Set (GetValue (ConfigKey.ServerIp), false);
			} else {
				var defaultServerIp = "0.0.0.0";		
				_data [GetKey (ConfigKey.ServerIp)] = defaultServerIp;
				inputServerIp.Set (defaultServerIp, false);
			}		
		}
		void UpdateServerPort()
		{		
			if (_data.Keys.Contains (GetKey (ConfigKey.ServerPort))) {
				inputServerPort.Set (GetValue (ConfigKey.ServerPort), false);
			} else {			
				var defaultServerPort = "12000";	
				_data [GetKey (ConfigKey.ServerPort)] = defaultServerPort;
				inputServerPort.Set (defaultServerPort, false);
			}		
		}		

		void UpdateUIConsoleToggle()
		{				
			if (_data.Keys.Contains (GetKey (ConfigKey.UIConsoleMode))) {						 
				// Stored as a string and parsed, e.g. "1" gives toggle index 1; a non-numeric
				// value makes int.Parse throw.
				buttonObjUIConsole.GetComponent<ToggleButtonLabelChanger>().
					SetIndex(int.Parse(GetValue(ConfigKey.UIConsoleMode))); 
			} else {
				_data [GetKey (ConfigKey.UIConsoleMode)] = "0";				
				buttonObjUIConsole.GetComponent<ToggleButtonLabelChanger>().
					SetIndex(0); 
			}		
		}

		void UpdateDebugInfoToggle()
		{				
			if (_data.Keys.Contains (GetKey (ConfigKey.DebugInfoMode))) {						 
				buttonObjDebugInfo.GetComponent<ToggleButtonLabelChanger>().
					SetIndex(int.Parse(GetValue(ConfigKey.DebugInfoMode))); 
			} else {
				_data [GetKey (ConfigKey.DebugInfoMode)] = "0";				
				buttonObjDebugInfo.GetComponent<ToggleButtonLabelChanger>().
					SetIndex(0); 
			}		
		}

		private void UpdateCustomFieldList() {
			
			// Found among this object's children; without one, the custom field rows are left
			// untouched.
			CustomFieldController customFieldController = GetComponentInChildren<CustomFieldController> ();
			if (customFieldController) {
				customFieldController.Clear ();

				if (_data.Keys.Contains (GetKey (ConfigKey.CustomField))) {
					customFieldController.Set (JsonMapper.ToJson (GetArray (ConfigKey.CustomField)));
				}
			}			
		}
		#endregion

		#region Triggers
		public void SaveChangedSetting() {
			
			Logger.Info ("OnChangedSetting");
			Save (selectedApplication, selectedEnvironment);		
		}

		public void ChangedAppId()
		{								
			// The outgoing pair is saved before any switch, so edits made under it are kept.
			Save (selectedApplication, selectedEnvironment);

			string appId = popuplistApp.value;			
			// An empty popup value falls back to the current app, which then matches and causes no
			// reload.
			if (appId == null || appId.Length == 0) appId = selectedApplication;
			if (appId != selectedApplication) Load (appId, selectedEnvironment);		
		}

		public void ChangedEnvironment()
		{		
			Save (selectedApplication, selectedEnvironment);

			string envId = popuplistEnv.value;			
			if (envId == null || envId.Length == 0) envId = selectedEnvironment;		

		    // When the environment differs, Load below replaces _data with the new pair's data.
		    _data [GetKey (ConfigKey.Environment)] = envId;

			if (envId != selectedEnvironment) Load (selectedApplication, envId);				
		}
			
		public void ChangedServerIp()
		{		
			_data [GetKey (ConfigKey.ServerIp)] = inputServerIp.value;
			Save (selectedApplication, selectedEnvironment);
		}

		public void ChangedServerPort()
		{		
			_data [GetKey (ConfigKey.ServerPort)] = inputServerPort.value;
			Save (selectedApplication, selectedEnvironment);
		}

		public void ChangedUIConsoleMode()
		{				
			_data [GetKey (ConfigKey.UIConsoleMode)] = buttonObjUIConsole.GetComponent<ToggleButtonLabelChanger>().GetIndex().ToString();
			Save (selectedApplication, selectedEnvironment);
		}

		public void ChangedDebugInfoMode()
		{		
			_data [GetKey (ConfigKey.DebugInfoMode)] = buttonObjDebugInfo.GetComponent<ToggleButtonLabelChanger>().GetIndex().ToString();
			Save (selectedApplication, selectedEnvironment);
		}

		public void ChangedCustomField() {
			
			CustomFieldController customFieldController = GetComponentInChildren<CustomFieldController> ();					
			if (customFieldController) {
				var jsonString = customFieldController.GetJsonString ();
				// An empty string means no rows; an existing array is then emptied in memory
				// without a Save here.
				if (jsonString.Length > 0) {
					_data [GetKey (ConfigKey.CustomField)] = JsonMapper.ToObject (jsonString);
					Save (selectedApplication, selectedEnvironment);
				} else if(_data.Keys.Contains(GetKey(ConfigKey.CustomField))) {
					_data [GetKey (ConfigKey.CustomField)].Clear ();
				}
			}	
		}

		void OnApplicationPause(bool isPaused)
		{                
			Logger.Info("OnApplication" + isPaused.ToString());

			if (isPaused) {
				// Persists both the data and the pair to reopen on the next start.
				Save (selectedApplication, selectedEnvironment);
				SaveLastestSetting ();
			}
		}

		#endregion

		#region User Button Event 

		public void OnClickLoadFromWeb()
		{
					
		}

		public void OnClickSettingButton()
		{		
					
		}
			
		public void OnClickClearAllData() {
			
		}

		public void OnClickLaunchApplicationOnThisSetting() {		
			
			// Persists the current data and the selected pair.
			Save (selectedApplication, selectedEnvironment);
			SaveLastestSetting ();
		}

		#endregion

		#region Helpers

		// Child Member Helper
		private JsonData GetArray(ConfigKey key)
		{
			return _data [GetKey (key)];
		}

		private string GetValue(ConfigKey key)
		{		
			// The cast expects a JSON string value under that key.
			return (string)_data [GetKey (key)];
		}

		private string GetKey(ConfigKey key)
		{		
			// Keys are enum member names, e.g. ConfigKey.ServerIp gives "ServerIp".
			return key.ToString();		
		}

		#endregion


	}
}
