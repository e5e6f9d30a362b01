// Stand-in for the Unity engine's physics, rendering, audio and UI components. Nothing is
// simulated or drawn: each keeps the values the scripts and the host set, and Physics.Raycast
// tests a ray against the boxes of the active BoxColliders.
using System;
using System.Linq;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
    }

    /// <summary>A box around its object's position, axis-aligned in world space.</summary>
    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = new Vector3(1, 1, 1);
    }

    public class WheelCollider : Collider
    {
        public float motorTorque;
        public float steerAngle;
        public float radius = 0.5f;
        /// <summary>Set by the host: the engine would get it from the simulated wheel.</summary>
        public float rpm;
    }

    public class Rigidbody : Component
    {
        public Vector3 centerOfMass;
    }

    public class Collision
    {
        public Collider collider;

        public GameObject gameObject => collider.gameObject;
    }

    public struct RaycastHit
    {
        public Collider collider;
        public Vector3 point;
        public Vector3 normal;
        public float distance;
    }

    public static class Physics
    {
        /// <summary>The nearest box the ray enters within maxDistance; a box the ray starts in is
        /// not hit, as in the engine.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            Vector3 dir = direction * (1 / direction.magnitude);
            float best = maxDistance;
            foreach (BoxCollider box in GameObject.all.Where(go => go.activeInHierarchy).SelectMany(go => go.components.OfType<BoxCollider>()))
            {
                if (!box.enabled)
                {
                    continue;
                }
                // The box ignores its object's rotation and scale, both of which Unity applies to
                // a BoxCollider. A rotated or scaled box is therefore tested as unrotated and at
                // its unscaled size.
                Vector3 min = box.transform.position + box.center - box.size * 0.5f, max = min + box.size;
                float enter = float.NegativeInfinity, exit = float.PositiveInfinity;
                int axis = -1;
                bool missed = false;
                for (int i = 0; i < 3 && !missed; i++)
                {
                    if (Math.Abs(dir[i]) < 1e-7f)
                    {
                        missed = origin[i] < min[i] || origin[i] > max[i];
                        continue;
                    }
                    float t1 = (min[i] - origin[i]) / dir[i], t2 = (max[i] - origin[i]) / dir[i];
                    if (Math.Min(t1, t2) > enter)
                    {
                        enter = Math.Min(t1, t2);
                        axis = i;
                    }
                    exit = Math.Min(exit, Math.Max(t1, t2));
                }
                if (missed || axis < 0 || enter > exit || enter < 0 || enter > best)
                {
                    continue;
                }
                best = enter;
                Vector3 normal = Vector3.zero;
                normal[axis] = -Math.Sign(dir[axis]);
                hitInfo = new RaycastHit { collider = box, point = origin + dir * enter, normal = normal, distance = enter };
            }
            return hitInfo.collider != null;
        }
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class Material : Object
    {
        public Color color = Color.white;
        public Texture mainTexture;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1;
        public float pitch = 1;
        public bool isPlaying;

        /// <summary>
        /// Play only sets isPlaying, and nothing here clears it. In Unity a clip that is not
        /// looping stops when it ends, and isPlaying turns false.
        /// </summary>
        public void Play() => isPlaying = true;
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color = Color.black;
    }

    public class Slider : Behaviour
    {
        public float value;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public Scene(string name, int buildIndex)
        {
            this.name = name;
            this.buildIndex = buildIndex;
        }

        public string name { get; }
        public int buildIndex { get; }
    }

    public enum LoadSceneMode
    {
        Single,
    }

    public static class SceneManager
    {
        internal static Scene active;

        /// <summary>Raised when a load completes, for the host to build the scene's objects.</summary>
        public static Action<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() => active;

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex) => Load(EngineLoop.BuildScenes[sceneBuildIndex]);

        public static AsyncOperation LoadSceneAsync(string sceneName) => Load(sceneName);

        static AsyncOperation Load(string sceneName)
        {
            if (!EngineLoop.BuildScenes.Contains(sceneName))
            {
                Debug.Log("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
                return null;
            }
            var load = new AsyncOperation(sceneName);
            EngineLoop.loads.Add(load);
            return load;
        }
    }
}

namespace UnityEngine
{
    /// <summary>A scene load that reaches 0.9 over three frames and completes on the next one.</summary>
    public class AsyncOperation
    {
        readonly string sceneName;

        internal AsyncOperation(string sceneName) => this.sceneName = sceneName;

        public float progress { get; private set; }
        public bool isDone { get; private set; }

        internal void Advance()
        {
            if (progress < 0.9f)
            {
                progress = Math.Min(0.9f, progress + 0.3f);
                return;
            }
            EngineLoop.loads.Remove(this);
            progress = 1;
            isDone = true;
            EngineLoop.OpenScene(sceneName);
        }
    }
}
