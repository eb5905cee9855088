// Stand-in for the Unity engine (UnityEngine), not Unity's code: colliders with box overlaps and ray hits,
// the camera's touch rays, and the plain components (animator, sound, text, meshes, particles) that src/ uses.
// Nothing is drawn, played or simulated.
using System.Collections.Generic;

namespace UnityEngine
{
    public abstract class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;

        protected abstract Vector3 LocalSize { get; }

        protected abstract Vector3 LocalCenter { get; }

        /// <summary>
        /// The box ignores the transform's rotation and stays aligned with the world axes, unlike
        /// Unity's colliders, which turn with their object.
        /// </summary>
        internal void Box(out Vector3 min, out Vector3 max)
        {
            Vector3 scale = transform.lossyScale;
            scale = new Vector3(System.Math.Abs(scale.x), System.Math.Abs(scale.y), System.Math.Abs(scale.z));
            Vector3 centre = transform.position + Vector3.Scale(LocalCenter, scale), half = Vector3.Scale(LocalSize, scale) / 2;
            min = centre - half;
            max = centre + half;
        }

        internal bool Live { get { return enabled && !destroyed && gameObject.activeInHierarchy; } }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = new Vector3(1, 1, 1);

        protected override Vector3 LocalSize { get { return size; } }

        protected override Vector3 LocalCenter { get { return center; } }
    }

    public class CapsuleCollider : Collider
    {
        public float radius = 0.5f;
        public float height = 2f;

        /// <summary>
        /// The capsule is tested as its upright bounding box, with no center offset or direction,
        /// unlike Unity, which tests the rounded shape along its set axis.
        /// </summary>
        protected override Vector3 LocalSize { get { return new Vector3(radius * 2, System.Math.Max(height, radius * 2), radius * 2); } }

        protected override Vector3 LocalCenter { get { return Vector3.zero; } }
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
        public Vector3 velocity;

        /// <summary>
        /// The force goes straight into velocity, with no scaling by mass or time, and nothing in
        /// this stub moves the body by it; Unity's default mode applies force over mass per physics
        /// step and simulates the motion.
        /// </summary>
        public void AddForce(Vector3 force) { velocity = velocity + force; }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            hit = new RaycastHit();
            float best = float.MaxValue;
            foreach (Collider c in EngineHost.Colliders())
            {
                c.Box(out Vector3 min, out Vector3 max);
                float near = 0, far = float.MaxValue;
                if (!Slab(ray.origin.x, ray.direction.x, min.x, max.x, ref near, ref far)) continue;
                if (!Slab(ray.origin.y, ray.direction.y, min.y, max.y, ref near, ref far)) continue;
                if (!Slab(ray.origin.z, ray.direction.z, min.z, max.z, ref near, ref far)) continue;
                if (near >= best) continue;
                best = near;
                hit.collider = c;
                hit.point = ray.origin + ray.direction * near;
            }
            return hit.collider != null;
        }

        static bool Slab(float origin, float dir, float min, float max, ref float near, ref float far)
        {
            if (System.Math.Abs(dir) < 1e-9f) return origin >= min && origin <= max;
            float t1 = (min - origin) / dir, t2 = (max - origin) / dir;
            if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
            if (t1 > near) near = t1;
            if (t2 < far) far = t2;
            return near <= far;
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                foreach (GameObject go in EngineHost.scene)
                    if (go.tag == "MainCamera" && go.activeInHierarchy && go.GetComponent<Camera>() is Camera cam && cam.enabled) return cam;
                return null;
            }
        }

        // The touch's screen point, laid in front of the camera, looking along it.
        public Ray ScreenPointToRay(Vector3 position)
        {
            // No projection is made here: each screen pixel is one world unit and every ray runs
            // parallel, unlike Unity, which casts through the camera's projection.
            return new Ray(transform.position + new Vector3(position.x, position.y, 0), transform.rotation * new Vector3(0, 0, 1));
        }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, int> integers = new Dictionary<string, int>();
        public float speed = 1f;

        public void SetInteger(string name, int value) { integers[name] = value; }

        public int GetInteger(string name) { return integers.TryGetValue(name, out int value) ? value : 0; }
    }

    public class AudioClip : Object
    {
        public AudioClip(string name, float length) { this.name = name; this.length = length; }

        public float length { get; }
    }

    public class AudioSource : Behaviour
    {
        double playedAt = -1;
        public AudioClip clip;

        public void Play() { playedAt = EngineHost.now; }

        public void Stop() { playedAt = -1; }

        public bool isPlaying
        {
            get
            {
                if (playedAt < 0) return false;
                double length = clip == null ? 0 : clip.length;
                return EngineHost.now < playedAt + length || (clip == null && EngineHost.now == playedAt);
            }
        }
    }

    public class TextMesh : Component
    {
        public string text = "";
    }

    public class GUITexture : Behaviour
    {
        public Rect pixelInset;
    }

    public class GUIStyle
    {
    }

    public class Mesh : Object
    {
        public Vector3[] vertices;
        public int[] triangles;
        public Vector2[] uv;
        public Vector2[] uv2;
    }

    public struct Particle
    {
        public Vector3 position;
        public float energy;
    }

    public class ParticleEmitter : Component
    {
        Particle[] held = new Particle[0];
        public float maxEnergy;

        public Particle[] particles { get { return (Particle[])held.Clone(); } set { held = (Particle[])value.Clone(); } }

        public int particleCount { get { return held.Length; } }
    }
}
