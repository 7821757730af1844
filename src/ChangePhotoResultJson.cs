/*
 * Plain holder for a status, error code and message, and upload URL.
 */
using UnityEngine;

public class ChangePhotoResultJson
{
    public string Status;
    public int ErrorCode;
    public string ErrorMessage;
    public string PhotoUploadUrl;
}
