/*
 * Keeps one entry of the levels array active, indexed by Data.LevelCounter, and puts the sphere,
 * camera and panels back into their start state. Start shows the level stored in Data.currentLevel
 * and builds it. NextLevel hides the current level, advances the index, builds the new level and
 * then calls PlayAgain, which can also be called alone to restart the same level.
 */
using UnityEngine;

public class ChangeLevel : MonoBehaviour
{
    public GameObject sphere;
    public Transform mainCamera;

    public GameObject panelLevel;
    public GameObject panelLose;
    public GameObject panelReady;
    public GameObject panelPause;

    public GameObject scorePlusCoin;

    public GameObject[] levels;
    private Level level;

    void Start()
    {
        Data.LevelCounter = Data.currentLevel;
        levels[Data.LevelCounter].SetActive(true);
        level = levels[Data.LevelCounter].GetComponent<Level>();
        level.CreateLevel();
    }

    public void NextLevel()
    {
        levels[Data.LevelCounter].SetActive(false);
        // After the last entry the index wraps to 0, so with 5 levels index 4 is followed by 0.
        if (Data.LevelCounter == (levels.Length - 1))
        {
            Data.LevelCounter = 0;
        }
        else Data.LevelCounter++;
        levels[Data.LevelCounter].SetActive(true);
        level = levels[Data.LevelCounter].GetComponent<Level>();
        level.CreateLevel();
        PlayAgain();
    }

    public void PlayAgain()
    {
        Data.SetSpeedNull();

        panelLevel.SetActive(false);
        panelLose.SetActive(false);
        panelPause.SetActive(false);

        // Falling in SphereCollided deactivates the sphere and shrinks its scale, so both are
        // restored here before the ready panel is shown.
        sphere.SetActive(true);

        sphere.transform.position = Data.startSphere;
        sphere.transform.localScale = new Vector3(0.75f, 0.75f, 0.75f);

        mainCamera.position = Data.startCamera;

        panelReady.SetActive(true);
    }
}
