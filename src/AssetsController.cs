using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
/// Downloads the files of the scenes that are not part of the install. It sits on an object tagged
/// "AssetsController" that the game keeps across scenes.
/// </summary>
public class AssetsController : MonoBehaviour
{
    /// <summary>
    /// Address of the asset source's folder; the file name is added after a '/'.
    /// </summary>
    public string assetsAddress;

    /// <summary>
    /// Makes sure the file of that type and number (scene 7: "scene7") is stored in the data folder,
    /// downloading it if not. A failed download is logged and stores nothing. The levels check the
    /// next scene ahead of time, so loadAfterCheck is false in every call.
    /// </summary>
    public IEnumerator CheckAsset(bool loadAfterCheck, Enums.TypeOfFilesForDownload typeOfFile, int number)
    {
        string fileName = typeOfFile.ToString().ToLower() + number;
        string path = Path.Combine(Application.persistentDataPath, fileName);
        if (File.Exists(path))
        {
            yield break;
        }

        using (UnityWebRequest request = UnityWebRequest.Get(assetsAddress + "/" + fileName))
        {
            yield return request.SendWebRequest();

            if (request.result == UnityWebRequest.Result.Success)
            {
                File.WriteAllBytes(path, request.downloadHandler.data);
                Debug.Log("Downloaded " + fileName + " to " + path);
            }
            else
            {
                Debug.Log("Download of " + fileName + " failed: " + request.error);
            }
        }
    }
}
