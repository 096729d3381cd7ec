/*
 * When OnClick runs with a non-empty levelName, it stops any active webcam, then loads that scene.
 */
using UnityEngine;

public class LoadLevel : MonoBehaviour 
{
	public string levelName;
	
	private void OnClick()
	{
		if (!string.IsNullOrEmpty(levelName)){
            if (WebCamHandler.Instance){
                WebCamHandler.Instance.StopWebCam();
            }
			Application.LoadLevel(levelName);
		}
	}
}
