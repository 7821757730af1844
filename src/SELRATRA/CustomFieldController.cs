/*
 * Keeps the list of custom field rows under rootInitiate and converts them to and from a JSON
 * array of objects with "KEY" and "VALUE". Rows come from the input form or from JSON through Set,
 * and are removed one at a time or all together. After each change, the ConfigApp on
 * "ConfigController" is told through ChangedCustomField, which reads GetJsonString back into its
 * data.
 */
using SELRATRA;
using System;
using System.Collections.Generic;
using UnityEngine;

using LitJson;

namespace SELRATRA
{
	public class CustomFieldController : MonoBehaviour
	{
		// Inspector Settable Fields
		[HideInInspector]
		public List<GameObject> listCustomFieldObj = new List<GameObject>(); 
		public GameObject prefabCustomField;
		public GameObject rootInitiate;

		public UIScrollBar scrollBar;
		public UIScrollView scrollView;

		public GameObject inputForm;

		ConfigApp cc;

		#region EventHandlers
		void Awake()
		{		
			// Looked up by object name, so such an object must exist when Awake runs.
			cc = GameObject.Find("ConfigController").GetComponent<ConfigApp>();

			listCustomFieldObj.Clear ();
		}

		#endregion
		#region Builders

		public void AddCustomField ()
		{		
			// A row is added only when both key and value are non-empty.
			if (inputForm.GetComponent<CustomField>().inputKey.value.Length > 0 &&
				inputForm.GetComponent<CustomField>().inputValue.value.Length > 0) {
				
				CustomField cf = inputForm.GetComponent<CustomField>();
				
				//Shouldn't validation check in here.
				this.Create(
					cf.inputKey.value,
					cf.inputValue.value
				);
				
				rootInitiate.GetComponent<UITable>().Reposition();
				
				//Update ConfigApp
				cc.ChangedCustomField();
			}
		}

		void Create (string key, string value)
		{				
			// A key already in the list is skipped, so the first row with a key wins.
			if (!this.IsExistKey(key)) {
				GameObject new_field = NGUITools.AddChild(rootInitiate, prefabCustomField);			
				CustomField modeled_field = new_field.GetComponent<CustomField>();

			 	modeled_field.inputKey.Set(key, true);
				modeled_field.inputValue.Set(value, true);
				
				// The row object is named after its key.
				new_field.name = key;
				listCustomFieldObj.Add (new_field);
			}
		}

		public bool IsExistKey(string key) 
		{		
			foreach (GameObject each in listCustomFieldObj) {
				if (each.GetComponent<CustomField>().inputKey.value == key) {
					return true;
				}
			}

			return false;
		}
		#endregion

		#region Remover

		public void RemoveCustomField(CustomField target) {

			Logger.Info("[RemovedCustomField]=" + listCustomFieldObj.Count.ToString() + "/" + target.name);

			if (listCustomFieldObj.Count > 0) {		
				// Matches by key text rather than by reference; keys are unique, so this finds the
				// row whose key equals the target's.
				GameObject obj = listCustomFieldObj.Find(	
					delegate(GameObject a) {
						return (a.GetComponent<CustomField>().inputKey.value == target.inputKey.value);
					}
				);
				listCustomFieldObj.Remove(obj);
				Destroy(obj);
				
				rootInitiate.GetComponent<UITable>().Reposition();
				
				//Update ConfigApp
				cc.ChangedCustomField();
			}

		}

		#endregion

		#region Clear & Set
		public void Clear ()
		{
			if (listCustomFieldObj.Count > 0) {
				foreach(GameObject each in listCustomFieldObj)
				{
					Destroy(each);
				}
				listCustomFieldObj.Clear();

				//Update ConfigApp
				cc.ChangedCustomField();
			}		
		}

		public void Set (string jsonString)
		{		
			var list = JsonMapper.ToObject (jsonString);

			for (int i = 0; i < list.Count; i++) {
				// ToJson gives the value in quotes, and stripping every quote leaves the bare
				// text, e.g. "abc" becomes abc; quotes inside a value are stripped as well.
				var key = list [i]["KEY"].ToJson().Replace("\"","");
				var value = list [i]["VALUE"].ToJson().Replace("\"","");
							
				Create (key , value);
			} 

			rootInitiate.GetComponent<UITable>().Reposition();

			//Update ConfigApp
			cc.ChangedCustomField();
		}

		#endregion

		// [{ "KEY" : "*", "VALUE" : "*"}, (ConfigKey.CustomField) ]
		#region Getters

		public string GetJsonString() 
		{
			// An empty list gives "", which ConfigApp reads as having no custom fields.
			if (listCustomFieldObj.Count == 0) {
				return "";
			}
			//Not Empty
			var arr = "[ ";
			foreach (GameObject each in listCustomFieldObj)
			{
				// Each row adds one object followed by a comma.
				arr += "{ \"KEY\" : \"" 
						+ each.GetComponent<CustomField>().inputKey.value 
						+ "\", \"VALUE\" : \""
						+ each.GetComponent<CustomField>().inputValue.value
						+ "\" },";						
			}
			
			// Drops the trailing comma and closes the array, e.g. "[ {..},{..}," becomes "[
			// {..},{..} ]".
			arr = arr.Remove(arr.LastIndexOf(",")) + " ]";
			
			return arr;		
		}
		#endregion


	}
}
