// Stand-in for Unity's camera, renderers, art, sound, animation and 2D colliders (Unity cannot be had here).
// Nothing is drawn or heard: each keeps its state, for the scripts and the player's show.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        // The camera tagged MainCamera.
        public static Camera main
        {
            get
            {
                foreach (GameObject camera in GameObject.FindGameObjectsWithTag("MainCamera")) return camera.GetComponent<Camera>();
                return null;
            }
        }

        // A 1080 x 1920 screen, 100 pixels a world unit, its middle on the camera.
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 camera = transform.position;
            return new Vector3(camera.x + (position.x - 540) / 100, camera.y + (position.y - 960) / 100, camera.z + position.z);
        }
    }

    // Art is a blank placeholder with a name.
    public class Texture : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class Material
    {
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class SpriteRenderer : Renderer
    {
        public Color color = new Color(1, 1, 1, 1);
    }

    public class AudioSource : Behaviour
    {
        public bool mute;
        public bool isPlaying { get; private set; }
        public int timesPlayed { get; private set; }

        public void Play()
        {
            isPlaying = true;
            timesPlayed++;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    public class Animator : Behaviour
    {
        public List<string> triggers = new List<string>();

        public void SetTrigger(string name)
        {
            triggers.Add(name);
        }
    }

    // A box around the object's position, size wide and high.
    public class Collider2D : Behaviour
    {
        public Vector2 size = new Vector2(1, 1);
    }

    public class EdgeCollider2D : Collider2D
    {
    }
}
