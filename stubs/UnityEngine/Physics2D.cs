// Stand-in for Unity's 2D physics, plain: bodies move by velocity, gravity and forces in fixed steps;
// enabled circle and box colliders touch by their world positions and scales; a circle body touching a
// solid collider is pushed out and bounces (velocity reflected); both sides get OnCollisionEnter2D,
// Stay2D and Exit2D, or OnTriggerEnter2D when one of them is a trigger. Raycast finds the first solid
// collider along a ray.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }

        internal Rigidbody2D attachedBody
        {
            get
            {
                for (Transform t = transform; t != null; t = t.mParent)
                    if (t.gameObject.GetComponent<Rigidbody2D>() is Rigidbody2D b) return b;
                return null;
            }
        }

        internal bool Live => !mDestroyed && enabled && gameObject.activeInHierarchy;
    }

    public sealed class CircleCollider2D : Collider2D
    {
        public float radius = 0.5f;

        internal float WorldRadius
        {
            get
            {
                Vector3 s = transform.lossyScale;
                return radius * Math.Max(Math.Abs(s.x), Math.Abs(s.y));
            }
        }
    }

    public sealed class BoxCollider2D : Collider2D
    {
        public Vector2 size = new Vector2(1, 1);

        internal Vector2 HalfExtents
        {
            get
            {
                Vector3 s = transform.lossyScale;
                return new Vector2(size.x * Math.Abs(s.x) / 2, size.y * Math.Abs(s.y) / 2);
            }
        }
    }

    public sealed class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        public float gravityScale { get; set; } = 1;
        public bool freezeRotation { get; set; }
        Vector2 mForce;

        public void AddForce(Vector2 force) => mForce += force;

        internal void Integrate(float dt)
        {
            // Forces change velocity as if mass were 1, which is Unity's default; this stub has no
            // mass or drag to set.
            velocity += (Physics2D.gravity * gravityScale + mForce) * dt;
            mForce = Vector2.zero;
            transform.position += (Vector3)(velocity * dt);
        }
    }

    public class Collision2D
    {
        public Collider2D collider { get; internal set; }
        public GameObject gameObject { get; internal set; }
    }

    /// <summary>
    /// Unlike Unity's RaycastHit2D, this struct has no conversion to bool, so a miss shows only as
    /// a null collider and zero distance.
    /// </summary>
    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Vector2 point { get; internal set; }
        public float distance { get; internal set; }
    }

    public static class Physics2D
    {
        internal static readonly Vector2 gravity = new Vector2(0, -9.81f);
        static Dictionary<(Collider2D, Collider2D), bool> sContacts = new Dictionary<(Collider2D, Collider2D), bool>();

        internal static void Reset() => sContacts.Clear();

        internal static void Step(float dt)
        {
            foreach (Rigidbody2D body in Runtime.sBodies.ToArray())
                if (!body.mDestroyed && body.gameObject.activeInHierarchy) body.Integrate(dt);

            List<(Collider2D collider, Rigidbody2D body)> live = new List<(Collider2D, Rigidbody2D)>();
            foreach (Collider2D c in Runtime.sColliders)
                if (c.Live) live.Add((c, c.attachedBody));
            Dictionary<(Collider2D, Collider2D), bool> now = new Dictionary<(Collider2D, Collider2D), bool>();
            foreach ((Collider2D a, Rigidbody2D body) in live)
            {
                if (body == null) continue;
                foreach ((Collider2D b, Rigidbody2D other) in live)
                {
                    if (a == b || other == body) continue;
                    // A pair of two bodies is seen from both sides; keep the first.
                    if (other != null && now.ContainsKey((b, a))) continue;
                    if (!Overlap(a, b, out Vector2 normal, out float depth)) continue;
                    bool trigger = a.isTrigger || b.isTrigger;
                    now[(a, b)] = trigger;
                    if (!trigger && a is CircleCollider2D) PushOut(body, normal, other == null || b is BoxCollider2D ? depth : depth / 2);
                }
            }

            Dictionary<(Collider2D, Collider2D), bool> before = sContacts;
            sContacts = now;
            foreach (KeyValuePair<(Collider2D, Collider2D), bool> pair in now)
            {
                bool had = before.TryGetValue(pair.Key, out bool wasTrigger) || before.TryGetValue((pair.Key.Item2, pair.Key.Item1), out wasTrigger);
                if (pair.Value)
                {
                    // Trigger pairs only ever get this enter message; OnTriggerStay2D and
                    // OnTriggerExit2D, which Unity sends, are never sent here.
                    if (!had || !wasTrigger) Send(pair.Key.Item1, pair.Key.Item2, "OnTriggerEnter2D", true);
                }
                else
                {
                    if (had && wasTrigger) had = false;
                    Send(pair.Key.Item1, pair.Key.Item2, had ? "OnCollisionStay2D" : "OnCollisionEnter2D", false);
                }
            }
            foreach (KeyValuePair<(Collider2D, Collider2D), bool> pair in before)
            {
                if (pair.Value) continue;
                if (now.TryGetValue(pair.Key, out bool t) && !t) continue;
                if (now.TryGetValue((pair.Key.Item2, pair.Key.Item1), out t) && !t) continue;
                Send(pair.Key.Item1, pair.Key.Item2, "OnCollisionExit2D", false);
            }
        }

        static void PushOut(Rigidbody2D body, Vector2 normal, float depth)
        {
            body.transform.position += (Vector3)(normal * depth);
            float into = Vector2.Dot(body.velocity, normal);
            // The whole inward part of the velocity is reversed, a fully elastic bounce; under
            // Unity's default material, with zero bounciness, the body would just stop moving into
            // the surface.
            if (into < 0) body.velocity -= normal * (2 * into);
        }

        /// <summary>Each side's object and its body's object get the message about the other side.</summary>
        static void Send(Collider2D a, Collider2D b, string message, bool trigger)
        {
            Deliver(a, b, message, trigger);
            Deliver(b, a, message, trigger);
        }

        static void Deliver(Collider2D self, Collider2D other, string message, bool trigger)
        {
            if (self.gameObject.mDestroyed) return;
            object arg = trigger ? (object)other : new Collision2D
            {
                collider = other,
                gameObject = other.attachedBody != null ? other.attachedBody.gameObject : other.gameObject
            };
            List<GameObject> targets = new List<GameObject> { self.gameObject };
            Rigidbody2D body = self.attachedBody;
            if (body != null && body.gameObject != self.gameObject) targets.Add(body.gameObject);
            // Only awoken, enabled behaviours are called here, whereas Unity also sends collision
            // and trigger messages to disabled MonoBehaviours.
            foreach (GameObject go in targets)
                foreach (Component c in go.mComponents.ToArray())
                    if (c is MonoBehaviour mb && mb.mAwoken && !mb.mDestroyed && mb.enabled && Runtime.Has(mb, message))
                        Runtime.Call(mb, message, arg);
        }

        /// <summary>Whether a overlaps b; the normal points from b towards a.</summary>
        static bool Overlap(Collider2D a, Collider2D b, out Vector2 normal, out float depth)
        {
            normal = Vector2.zero;
            depth = 0;
            Vector2 pa = a.transform.position, pb = b.transform.position;
            if (a is CircleCollider2D ca && b is CircleCollider2D cb)
            {
                Vector2 d = pa - pb;
                float r = ca.WorldRadius + cb.WorldRadius, dist = d.magnitude;
                if (dist >= r) return false;
                normal = dist > 1e-6f ? d * (1 / dist) : new Vector2(0, 1);
                depth = r - dist;
                return true;
            }
            if (a is CircleCollider2D c && b is BoxCollider2D box) return CircleBox(pa, c.WorldRadius, pb, box.HalfExtents, out normal, out depth);
            if (a is BoxCollider2D boxA && b is CircleCollider2D cB)
            {
                bool hit = CircleBox(pb, cB.WorldRadius, pa, boxA.HalfExtents, out normal, out depth);
                normal = normal * -1;
                return hit;
            }
            if (a is BoxCollider2D ba && b is BoxCollider2D bb)
            {
                Vector2 ea = ba.HalfExtents, eb = bb.HalfExtents;
                float ox = ea.x + eb.x - Math.Abs(pa.x - pb.x), oy = ea.y + eb.y - Math.Abs(pa.y - pb.y);
                if (ox <= 0 || oy <= 0) return false;
                normal = ox < oy ? new Vector2(Math.Sign(pa.x - pb.x), 0) : new Vector2(0, Math.Sign(pa.y - pb.y));
                depth = Math.Min(ox, oy);
                return true;
            }
            return false;
        }

        static bool CircleBox(Vector2 center, float radius, Vector2 boxCenter, Vector2 half, out Vector2 normal, out float depth)
        {
            Vector2 local = center - boxCenter;
            Vector2 closest = new Vector2(Math.Clamp(local.x, -half.x, half.x), Math.Clamp(local.y, -half.y, half.y));
            Vector2 d = local - closest;
            float dist = d.magnitude;
            normal = Vector2.zero;
            depth = 0;
            if (dist >= radius) return false;
            if (dist > 1e-6f)
            {
                normal = d * (1 / dist);
                depth = radius - dist;
                return true;
            }
            // The centre is inside the box: leave by the nearest side.
            float dx = half.x - Math.Abs(local.x), dy = half.y - Math.Abs(local.y);
            normal = dx < dy ? new Vector2(local.x < 0 ? -1 : 1, 0) : new Vector2(0, local.y < 0 ? -1 : 1);
            depth = Math.Min(dx, dy) + radius;
            return true;
        }

        /// <summary>The first solid collider along the ray; colliders holding the origin are skipped.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            Vector2 dir = direction.normalized;
            RaycastHit2D best = new RaycastHit2D();
            float bestDistance = float.MaxValue;
            if (dir.magnitude == 0) return best;
            foreach (Collider2D c in Runtime.sColliders)
            {
                // Triggers are skipped, and RayCircle and RayBox give no hit for a collider
                // holding the origin; by default Unity's Raycast hits triggers and reports a
                // collider holding the origin at distance zero.
                if (!c.Live || c.isTrigger) continue;
                float t = c is CircleCollider2D circle ? RayCircle(origin, dir, circle.transform.position, circle.WorldRadius)
                    : RayBox(origin, dir, c.transform.position, ((BoxCollider2D)c).HalfExtents);
                if (t > 0 && t < bestDistance)
                {
                    bestDistance = t;
                    best = new RaycastHit2D { collider = c, distance = t, point = origin + dir * t };
                }
            }
            return best;
        }

        static float RayCircle(Vector2 o, Vector2 dir, Vector2 center, float r)
        {
            Vector2 m = o - center;
            float b = Vector2.Dot(m, dir), c = Vector2.Dot(m, m) - r * r;
            if (c <= 0) return -1;
            float disc = b * b - c;
            if (disc < 0) return -1;
            return -b - (float)Math.Sqrt(disc);
        }

        static float RayBox(Vector2 o, Vector2 dir, Vector2 center, Vector2 half)
        {
            float tMin = float.MinValue, tMax = float.MaxValue;
            float[] origin = { o.x - center.x, o.y - center.y }, d = { dir.x, dir.y }, h = { half.x, half.y };
            for (int i = 0; i < 2; i++)
            {
                if (Math.Abs(d[i]) < 1e-9f)
                {
                    if (Math.Abs(origin[i]) > h[i]) return -1;
                    continue;
                }
                float t1 = (-h[i] - origin[i]) / d[i], t2 = (h[i] - origin[i]) / d[i];
                tMin = Math.Max(tMin, Math.Min(t1, t2));
                tMax = Math.Min(tMax, Math.Max(t1, t2));
            }
            return tMax < tMin || tMin <= 0 ? -1 : tMin;
        }
    }
}
