/*
 * Keeps this camera across scene loads, hands it to ManagerRenderMenuClass, then deactivates it.
 */
using UnityEngine;

public class texture_camera : MonoBehaviour
{
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        ManagerRenderMenuClass.SetReferenceTextureCamera(gameObject.GetComponent<Camera>());
        gameObject.SetActive(false);
    }
}
