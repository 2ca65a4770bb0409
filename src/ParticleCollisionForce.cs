/*
 * For each rigidbody that this object's particles hit, adds a force of ten times every collision
 * event's velocity, enlarging the reused event buffer when the system needs more room.
 */
using UnityEngine;

public class ParticleCollisionForce : MonoBehaviour {
	ParticleSystem.CollisionEvent[] collisionEvents = new ParticleSystem.CollisionEvent[16];

	void OnParticleCollision(GameObject other) {
		
		int safeLength = particleSystem.safeCollisionEventSize;
		if (collisionEvents.Length < safeLength)
			collisionEvents = new ParticleSystem.CollisionEvent[safeLength];
		
		int numCollisionEvents = particleSystem.GetCollisionEvents(other, collisionEvents);
		
		for (int i = 0; i < numCollisionEvents; i++)
		if (other.rigidbody){
			Vector3 force = collisionEvents[i].velocity * 10;
			other.rigidbody.AddForce(force);
		}
	}
}
