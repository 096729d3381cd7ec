/*
 * Starts a webcam texture in Start, and StopWebCam, reached through the static Instance, stops it
 * but needs Start to have run first.
 */
using UnityEngine;

public class WebCamHandler : MonoBehaviour
{
    public static WebCamHandler Instance;

    private WebCamTexture webCamTexture;

	void Awake ()
    {
        Instance = this;
    }

    void Start()
    {
        webCamTexture = new WebCamTexture();
        webCamTexture.Play();
    }

    public void StopWebCam()
    {
        webCamTexture.Stop();
    }
}
