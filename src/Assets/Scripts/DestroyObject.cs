/*
 * Destroys its own game object once Data.LevelCounter differs from the value read at Start, which
 * ties the object to one level.
 */
using UnityEngine;

public class DestroyObject : MonoBehaviour
{
    private int levelCounter;

    void Start()
    {
        levelCounter = Data.LevelCounter;
    }

    void Update()
    {
        if(Data.LevelCounter != levelCounter) Destroy(gameObject);
    }
}
