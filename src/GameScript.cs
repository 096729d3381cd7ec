/*
 * Shared single-instance controller that shows the chosen level object and, while magnet mode is
 * on, vibrates the device on every frame alongside a looping sound.
 */
using UnityEngine;

public class GameScript : MonoBehaviour
{
    public static GameScript Instance;

    // items are levels to load
    public GameObject[] items;
    public GameObject activeItem;
    public AudioClip[] sounds;
    public int itemsIndex;

    private bool isMagnet;

	// Use this for initialization
	void Awake ()
    {
        Instance = this;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }
	
	// Update is called once per frame
	void Update ()
    {
		// The flag stays set until StopMagnet or CloseLevel clears it, so vibration repeats each
		// frame.
		if (isMagnet){
            Handheld.Vibrate();
        }
	}

    public void StartMagnet()
    {
        isMagnet = true;
        SoundPlayer.Instance.PlayLoopSound(sounds[0], 0.0f, string.Empty);
    }

    public void StopMagnet()
    {
        isMagnet = false;
        SoundPlayer.Instance.StopLoopSound(string.Empty);
    }

    public void LoadLevel(int levelIndex)
    {
        itemsIndex = levelIndex;
        // The index comes from SelectLevel's carousel position, so items must follow the same
        // order as its levels array.
        activeItem = items[levelIndex];
        activeItem.SetActive(true);
    }

    public void CloseLevel()
    {
        isMagnet = false;
        SoundPlayer.Instance.StopLoopSound(string.Empty);
        SelectLevel.Instance.ShowLevelSelect();
        activeItem.SetActive(false);
    }

}
