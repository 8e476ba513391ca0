// A stand-in for the Unity engine: sphere triggers, rigidbodies, raycasts, cameras that look
// straight down, and particle collisions that the host reports.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Physics.Step moves every rigidbody, then finds overlapping enabled spheres, keeping the last
    /// step's pairs so it can choose between enter, stay and exit messages.
    /// </summary>
    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class SphereCollider : Collider
    {
        public float radius = 0.5f;
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        Vector3 force;

        public void AddForce(Vector3 force) { this.force += force; }

        internal void Step(float dt)
        {
            // No gravity is applied here, unlike Unity, whose rigidbodies fall under gravity by
            // default.
            velocity += force * dt;
            force = Vector3.zero;
            transform.position += velocity * dt;
        }
    }

    public struct Ray
    {
        public Vector3 origin, direction;

        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
        public Collider collider;
    }

    public static class Physics
    {
        internal static readonly HashSet<(SphereCollider, SphereCollider)> touching = new HashSet<(SphereCollider, SphereCollider)>();

        static List<SphereCollider> Colliders()
        {
            return Engine.Active().SelectMany(g => g.components.OfType<SphereCollider>()).Where(c => c.enabled).ToList();
        }

        /// <summary>The nearest enabled sphere that the ray meets within maxDistance.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            Vector3 d = ray.direction / ray.direction.magnitude;
            float best = maxDistance;
            foreach (SphereCollider c in Colliders())
            {
                Vector3 toCentre = c.transform.position - ray.origin;
                float along = Vector3.Dot(toCentre, d);
                float miss = Vector3.Dot(toCentre, toCentre) - along * along;
                if (miss > c.radius * c.radius) continue;
                float entry = along - (float)Math.Sqrt(c.radius * c.radius - miss);
                // A ray that starts inside a sphere hits it at distance 0 here, whereas Unity does
                // not report a collider that contains the ray's origin.
                if (entry < 0) entry = 0;
                if (along + c.radius >= 0 && entry <= best)
                {
                    best = entry;
                    hitInfo.collider = c;
                }
            }
            return hitInfo.collider != null;
        }

        /// <summary>Moves the rigidbodies, then sends OnTriggerEnter, OnTriggerStay and
        /// OnTriggerExit to both objects of every pair of spheres that overlap.</summary>
        internal static void Step(float dt)
        {
            foreach (Rigidbody body in Engine.Active().SelectMany(g => g.components.OfType<Rigidbody>()).ToList()) body.Step(dt);
            List<SphereCollider> all = Colliders();
            var now = new HashSet<(SphereCollider, SphereCollider)>();
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    SphereCollider a = all[i], b = all[j];
                    // Any two enabled spheres on different objects trigger here, with no trigger
                    // flag or rigidbody needed; Unity sends trigger messages only when a trigger
                    // collider and a rigidbody are involved.
                    if (a.gameObject == b.gameObject || Vector3.Distance(a.transform.position, b.transform.position) >= a.radius + b.radius) continue;
                    now.Add((a, b));
                    Send(touching.Contains((a, b)) || touching.Contains((b, a)) ? "OnTriggerStay" : "OnTriggerEnter", a, b);
                }
            foreach (var (a, b) in touching.Where(p => !now.Contains(p) && !now.Contains((p.Item2, p.Item1))).ToList())
                if (all.Contains(a) && all.Contains(b)) Send("OnTriggerExit", a, b);
            touching.Clear();
            touching.UnionWith(now);
        }

        static void Send(string message, Collider a, Collider b)
        {
            foreach (MonoBehaviour m in a.gameObject.components.OfType<MonoBehaviour>().ToList()) Engine.Call(m, message, b);
            foreach (MonoBehaviour m in b.gameObject.components.OfType<MonoBehaviour>().ToList()) Engine.Call(m, message, a);
        }
    }

    public class Camera : Behaviour
    {
        /// <summary>The first enabled camera on an active object tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                return Engine.Active().Where(g => g.tag == "MainCamera")
                    .SelectMany(g => g.components.OfType<Camera>()).FirstOrDefault(c => c.enabled);
            }
        }

        /// <summary>Screen point (x, y) lies over world point (x, z); the ray points down.</summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray(new Vector3(position.x, transform.position.y, position.y), Vector3.down);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return new Vector3(position.x, transform.position.y - position.z, position.y);
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; } = true;
        readonly List<ParticleCollisionEvent> collisions = new List<ParticleCollisionEvent>();

        public void Stop() { isPlaying = false; }

        /// <summary>For the host: this system's particles hit target. Records the collision and
        /// sends OnParticleCollision with target's object to this object.</summary>
        public void Hit(Collider target)
        {
            collisions.Add(new ParticleCollisionEvent { colliderComponent = target });
            gameObject.SendMessage("OnParticleCollision", target.gameObject);
            collisions.Clear();
        }

        public int GetCollisionEvents(GameObject other, List<ParticleCollisionEvent> collisionEvents)
        {
            collisionEvents.Clear();
            collisionEvents.AddRange(collisions.Where(e => e.colliderComponent.gameObject == other));
            return collisionEvents.Count;
        }
    }

    public struct ParticleCollisionEvent
    {
        public Component colliderComponent { get; internal set; }
    }
}
