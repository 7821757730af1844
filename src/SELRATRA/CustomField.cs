/*
 * One key/value row in the custom field list. On enable, it turns the key input's collider and
 * sprite on or off according to keyEditable. Its remove button asks the controller, found by the
 * object name "CustomFieldController", to delete this row.
 */
using System;


using UnityEngine;
using UnityEngine.SceneManagement;

namespace SELRATRA
{
	[Serializable]
	public class CustomField : MonoBehaviour {

			
		// Public Fields
		public UIInput inputKey;
		public UIInput inputValue;

		// Inspector Settable Fields
		public bool keyEditable = false;

		#region EventHandler
		void OnEnable()
		{
			inputKey.GetComponent<BoxCollider>().enabled = keyEditable;
			inputKey.GetComponent<UISprite>().enabled = keyEditable;
		}
		#endregion

		#region Trigger

		public void OnClickRemove()
		{
			GameObject.Find ("CustomFieldController").GetComponent<CustomFieldController> ().RemoveCustomField (this);
		}
		#endregion
	}
}
