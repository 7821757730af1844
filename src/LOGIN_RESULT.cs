/*
 * Holds the login result code, where zero means success.
 */
using UnityEngine;
using Newtonsoft.Json;
using Google.Protobuf;
using Spine;
using Spine.Unity;


#region 로그인 사용중
public class LOGIN_RESULT
{
    public const int     SUCCESS = 0;
}
#endregion
