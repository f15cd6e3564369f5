/*
 * Holds only a reference to the sphere object and has no behavior.
 */
using UnityEngine;

public class LoadBallTexture : MonoBehaviour
{
    public GameObject sphere;
}
