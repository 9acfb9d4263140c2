// Stand-in for the Unity engine: only what the scripts call.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class Transform
    {
        public float x, y, z;

        public void Translate(float x, float y, float z)
        {
            this.x += x;
            this.y += y;
            this.z += z;
        }
    }

    public class GameObject
    {
        public bool activeSelf = true;
        public Transform transform = new Transform();
        public GameObject gameObject => this;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Collider
    {
        public string tag;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string sceneName;

        /// <summary>
        /// Unity loads the named scene; this stub only stores the name.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            SceneManager.sceneName = sceneName;
        }
    }
}
