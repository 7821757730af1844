using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

using SELRATRA.Facebook;
#if UNITY_IPHONE
using SELRATRA.PhotoLibrary;
#endif

public class PopupChangePhoto : PopupSimple, IEscapeSignalReceiver
{
    private Action<Texture2D> photoCallback;
    private Texture2D imageUpload;
    const int pickSize = 300;
    public void RegisterCallback(Action<Texture2D> callback)
    {
        this.photoCallback = callback;
    }

    public void OnReceiveEscape()
    {
        Hide();
    }

    public void OnBtnCamera()
    {
    }

    public void OnBtnPhotoLibrary()
    {
    }

    public void OnBtnCancel()
    {
        Hide();
    }

    void NativeFileCallback(string path)
    {   
        if (string.IsNullOrEmpty(path))
        {
            //---File Open Error
            Debug.Log("File upload Error!");
        }
        else
        {
            Debug.Log("File upload success! (paths.Length: " + path.Length + ")");

            imageUpload = new Texture2D(pickSize, pickSize, TextureFormat.ARGB32, false, true); 
            imageUpload.name = path;
            imageUpload.filterMode = FilterMode.Bilinear;

            byte[] bytes = File.ReadAllBytes(path);
            imageUpload.LoadImage(bytes, false);
            imageUpload = SetActiveReadableTexture(imageUpload);

            Debug.Log("file.filePath: " + path + " exists:" + File.Exists(path));
            Debug.Log("File.ReadAllBytes:byte[].Length: " + bytes.Length);
        }
        photoCallback(imageUpload);
    }

    private Texture2D SetActiveReadableTexture(Texture2D texture)
    {
        RenderTexture temp = RenderTexture.GetTemporary(
        pickSize,
        pickSize,
        0,
        RenderTextureFormat.Default,
        RenderTextureReadWrite.sRGB);

        // Blit the pixels on texture to the RenderTexture
        Graphics.Blit(texture, temp);
        // Backup the currently set RenderTexture
        RenderTexture previous = RenderTexture.active;
        // Set the current RenderTexture to the temporary one we 
        RenderTexture.active = temp;
        // Create a new readable Texture2D to copy the pixels to it
        Texture2D myTexture2D = new Texture2D(texture.width, texture.height, TextureFormat.ARGB32, false);
        // Reinitialize the Texture2D with the correct size
        myTexture2D.Reinitialize(pickSize, pickSize);
        myTexture2D.name = texture.name;
        // Copy the pixels from the RenderTexture to the new Texture
        myTexture2D.ReadPixels(new Rect(0, 0, temp.width, temp.height), 0, 0);
        myTexture2D.Apply();
        // Reset the active RenderTexture
        RenderTexture.active = previous;
        // Release the temporary RenderTexture
        RenderTexture.ReleaseTemporary(temp);

        return myTexture2D;
    }

    public void OnPhotoComplete(string filePath)
    {
        Indicator.Instance.Show(5f);
        StartCoroutine(CoLoadImg(filePath));
        Debug.Log("OnPhotoComplete" + filePath);
    }

    private IEnumerator CoLoadImg(string imagePath)
    {
        // -------------------------- Process : Image Load
        FileInfo fileInfo = new FileInfo(imagePath);
        FileStream fileStream = File.OpenRead(imagePath);
        BinaryReader binaryReader = new BinaryReader(fileStream);
        byte[] fileData = binaryReader.ReadBytes((int)fileStream.Length);

        // texture 생성 텍스쳐 생성시 기본 크기는 차후 load에서 변경됨
        Texture2D texture = new Texture2D(1, 1);
        texture.LoadImage(fileData);
        photoCallback(texture);
        Indicator.Instance.Hide("CoLoadImg");
        Hide();
        yield break;
    }
}
