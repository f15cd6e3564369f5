/*
 * Spawns each prefab in objects at the position and rotation of the Point-tagged scene object with
 * the same index.
 */
using UnityEngine;

public class Level : MonoBehaviour {
    public GameObject[] objects;
    public GameObject[] points;

    string[] names;

    public void CreateLevel() {
        // The points array is replaced by this scene search, so the scene needs at least as many
        // Point-tagged objects as objects has entries.
        points = GameObject.FindGameObjectsWithTag("Point");
        for (int i = 0; i < objects.Length; i++) {
            Instantiate(objects[i], points[i].transform.position, points[i].transform.rotation);
        }
    }
}
