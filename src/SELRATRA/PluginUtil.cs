/*
 * Builds device descriptions. GetDeviceInfo collects values from GamebaseManager and the local
 * getters into a DeviceInfo and serializes it with LitJson. ConfigWebLoader then parses that JSON
 * and reads its platform field to choose config keys.
 */
using UnityEngine;

namespace SELRATRA
{
    public class LogNCrashSupport : MonoBehaviour
    {
        // Start is called before the first frame update
        void Start()
        {
        }
    }

    public class PluginUtil
    {
        public static string GetDeviceInfo1()
        {
            var info = "";
            // The first field is empty, so with the shown getters the result is
            // "|Other|Other|Other".
            info += "" + "|";
            info += GetDeviceType() + "|";
            info += GetStore() + "|";
            info += GetPlatform();
            return info;
        }

        public static string GetDeviceInfo()
        {
            var deviceInfo = new DeviceInfo();
            deviceInfo.deviceId = GamebaseManager.GetDeviceUniqueGUID();
            deviceInfo.deviceType = GetDeviceType();
            deviceInfo.store = GetStore();
            deviceInfo.userAgent = GetUserAgent();
            deviceInfo.platform = GetPlatform();
            deviceInfo.providerAccessToken = GamebaseManager.LastGamebaseToken;
            // The product name is upper-cased; for example, "MyGame" becomes "MYGAME".
            deviceInfo.productName = Application.productName.ToUpper();
            deviceInfo.signature = GamebaseManager.signature;
            deviceInfo.message = GamebaseManager.message;
            deviceInfo.userId = GamebaseManager.LastGamebaseId;
            // With no Gamebase token, the session token falls back to "r:", while
            // providerAccessToken gets the same token, null included.
            if(GamebaseManager.LastGamebaseToken != null) deviceInfo.sessionToken = GamebaseManager.LastGamebaseToken;
            else deviceInfo.sessionToken = "r:";
            var info = LitJson.JsonMapper.ToJson(deviceInfo);
            Logger.Log("SELRATRA.PluginUtil.GetDeviceInfo = " + deviceInfo.platform + "|" + deviceInfo.deviceType + "|" + deviceInfo.store);
            return info;
        }

        private static string GetDeviceType()
        {
            // The device type, platform and store getters all return the constant "Other".
            return "Other";
        }

        private static string GetPlatform()
        {
            return "Other";
        }

        private static string GetStore()
        {
            return "Other";
        }
        private static string GetUserAgent()
        {
            return Plugin.GetUserAgent();
        }
    }
}
