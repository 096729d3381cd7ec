/*
 * Runs a level-select carousel in which SwitchLeft and SwitchRight move a wrapping index over the
 * levels array, keeping one preview active. Awake sets the shared instance and Start shows the
 * select screen. LoadLevel then swaps to the game container and has GameScript open the level at
 * that index.
 */
using UnityEngine;

public class SelectLevel : MonoBehaviour
{
    public static SelectLevel Instance;

    public GameObject mainMenuContainer;
    public GameObject levelSelectContainer;
    public GameObject gameContainer;
    
    public GameObject[] levels;
    public int imageIndex;
    public int maxIndex;
    public int prevIndex;

	// Use this for initialization
	void Awake ()
    {
        Instance = this;
        // maxIndex is the last valid index, so four levels give 3.
        maxIndex = levels.Length -1;
        levels[0].SetActive(true); // ensure that first level active!
	}

    void Start()
    {
        ShowLevelSelect();
    }

	// Update is called once per frame
	void Update ()
    {
		
	}

    public void SwitchLeft()
    {
        prevIndex = imageIndex;

        // Wraps from the first preview to the last: with maxIndex 3, index 0 becomes 3.
        if (imageIndex == 0) {
            imageIndex = maxIndex;
        }
        else {
            imageIndex--;
        }

        // disable prev active image
        levels[prevIndex].SetActive(false);
        
        levels[imageIndex].SetActive(true);
    }

    public void SwitchRight()
    {
        prevIndex = imageIndex;

        // Wraps from the last preview to the first: with maxIndex 3, index 3 becomes 0.
        if (imageIndex == maxIndex) {
            imageIndex = 0;
        }
        else {
            imageIndex++;
        }

        // disable prev active image
        levels[prevIndex].SetActive(false);
        levels[imageIndex].SetActive(true);
    }

    public void ShowLevelSelect()
    {
        levelSelectContainer.SetActive(true);
        gameContainer.SetActive(false);
    }

    public void CloseLevelSelect()
    {
        levelSelectContainer.SetActive(false);
        gameContainer.SetActive(true);
    }

    public void LoadLevel()
    {
        CloseLevelSelect();
        GameScript.Instance.LoadLevel(imageIndex);
    }
}
