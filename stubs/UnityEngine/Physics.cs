// Stand-in for the Unity engine: colliders as boxes, rays, rigid bodies, the camera's aim and particle collisions.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public abstract class Collider : Component
	{
		public bool isTrigger;

		// The collider's box in its object's space: its centre and its size.
		internal abstract Vector3 Center { get; }
		internal abstract Vector3 Size { get; }

		internal Vector3 ToLocal(Vector3 point) => Quaternion.Inverse(transform.rotation) * (point - transform.position) - Center;
		internal Vector3 ToWorld(Vector3 local) => transform.position + transform.rotation * (local + Center);

		internal Vector3 ClosestPoint(Vector3 point)
		{
			Vector3 p = ToLocal(point), half = Size / 2;
			return ToWorld(new Vector3(Math.Clamp(p.x, -half.x, half.x), Math.Clamp(p.y, -half.y, half.y), Math.Clamp(p.z, -half.z, half.z)));
		}

		// The distance along the ray to the box, or -1 where the ray misses it.
		internal float Cast(Ray ray)
		{
			Vector3 o = ToLocal(ray.origin), d = Quaternion.Inverse(transform.rotation) * ray.direction, half = Size / 2;
			float near = 0, far = float.MaxValue;
			foreach (var (start, dir, extent) in new[] { (o.x, d.x, half.x), (o.y, d.y, half.y), (o.z, d.z, half.z) })
			{
				if (Math.Abs(dir) < 1e-9f)
				{
					if (Math.Abs(start) > extent)
						return -1;
					continue;
				}
				float t1 = (-extent - start) / dir, t2 = (extent - start) / dir;
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			return near <= far ? near : -1;
		}
	}

	public sealed class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1, 1, 1);
		internal override Vector3 Center => center;
		internal override Vector3 Size => size;
	}

	// Taken as the box around the upright capsule.
	public sealed class CapsuleCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f;
		public float height = 2;
		internal override Vector3 Center => center;
		internal override Vector3 Size => new Vector3(radius * 2, Math.Max(height, radius * 2), radius * 2);
	}

	public sealed class Rigidbody : Component
	{
		public float mass = 1;
		public Vector3 velocity;

		// A force over one physics step of 0.02 s; the engine then moves the body by its velocity each frame.
		public void AddForce(Vector3 force) => velocity += force / mass * 0.02f;

		// Gravity pulls the body down (Unity's default); a move down into a solid collider stops its fall there.
		internal void Move()
		{
			velocity.y -= 9.81f * Time.deltaTime;
			Vector3 step = velocity * Time.deltaTime;
			var down = new Ray(transform.position + new Vector3(step.x, 0, step.z), new Vector3(0, -1, 0));
			float ground = Engine.Live<Collider>().Where(c => c.gameObject != gameObject && !c.isTrigger)
				.Select(c => c.Cast(down)).Where(d => d >= 0).DefaultIfEmpty(float.MaxValue).Min();
			if (ground <= -step.y)
			{
				step.y = -ground;
				velocity.y = 0;
			}
			transform.position += step;
		}
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;
		public float distance;
	}

	public static class Physics
	{
		// The nearest box or capsule collider of an active object on the ray, triggers included.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit { distance = float.MaxValue };
			foreach (Collider c in Engine.Live<Collider>())
			{
				float distance = c.Cast(ray);
				if (distance >= 0 && distance < hitInfo.distance)
					hitInfo = new RaycastHit { collider = c, point = ray.origin + ray.direction * distance, distance = distance };
			}
			return hitInfo.collider != null;
		}
	}

	public sealed class Camera : Component
	{
		const float FieldOfView = 60;

		// The ray from the camera through a point of the view: (0, 0) bottom left, (1, 1) top right.
		public Ray ViewportPointToRay(Vector3 position)
		{
			float tan = (float)Math.Tan(FieldOfView * Math.PI / 360);
			var local = new Vector3((2 * position.x - 1) * tan * Screen.width / Screen.height, (2 * position.y - 1) * tan, 1);
			return new Ray(transform.position, transform.rotation * local);
		}
	}

	// One burst: its particles fly out at startSpeed for startLifetime seconds and hit the solid
	// (non-trigger) colliders within that reach; both sides get OnParticleCollision, as in Unity.
	public sealed class ParticleSystem : Component
	{
		public struct CollisionEvent
		{
			public Vector3 velocity;
		}

		public float startSpeed = 5;
		public float startLifetime = 5;
		bool emitted;
		readonly List<(GameObject other, CollisionEvent hit)> collisions = new List<(GameObject, CollisionEvent)>();

		public int safeCollisionEventSize => collisions.Count;

		public int GetCollisionEvents(GameObject go, CollisionEvent[] collisionEvents)
		{
			CollisionEvent[] found = collisions.Where(c => c.other == go).Select(c => c.hit).Take(collisionEvents.Length).ToArray();
			found.CopyTo(collisionEvents, 0);
			return found.Length;
		}

		internal void Emit()
		{
			if (emitted)
				return;
			emitted = true;
			Vector3 from = transform.position;
			foreach (Collider c in Engine.Live<Collider>().Where(c => c.gameObject != gameObject))
			{
				Vector3 point = c.ClosestPoint(from);
				if (!c.isTrigger && Vector3.Distance(point, from) <= startSpeed * startLifetime)
					collisions.Add((c.gameObject, new CollisionEvent { velocity = (point - from).normalized * startSpeed }));
			}
			foreach (GameObject other in collisions.Select(c => c.other).Distinct().ToList())
			{
				foreach (MonoBehaviour script in gameObject.components.OfType<MonoBehaviour>().ToList())
					Engine.Send(script, "OnParticleCollision", other);
				foreach (MonoBehaviour script in other.components.OfType<MonoBehaviour>().ToList())
					Engine.Send(script, "OnParticleCollision", gameObject);
			}
		}
	}
}
