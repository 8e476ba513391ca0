using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;

// This script expects the attached gameobject to have a particle system attached
// plus any object this particle system collides with needs to either have a collider
// and/or a rigidbody attached
public class ParticleCollision : MonoBehaviour {

    // A reference to the particle system component
    private ParticleSystem m_ParticleSystem;

    // We want to cache the collision events so we dont have to allocate
    // or destroy anything each time we get a new collision.
    private List <ParticleCollisionEvent> m_CollisionEvents = new List<ParticleCollisionEvent>();

    // Use this for initialization
    void Start() {
        // Get the particle system component
        m_ParticleSystem = GetComponent<ParticleSystem>();
    }

    private void OnParticleCollision(GameObject other)
    {
        // Get the list of events by passing an empty list to the collision method
        // We also get the total number of events so that we get can use a simple for loop to extract the events
        var numCollisionEvents = m_ParticleSystem.GetCollisionEvents(other, m_CollisionEvents);

        // Loops up to the count returned by GetCollisionEvents rather than the list's size.
        int i = 0;
        // Now we can work with all the collisions
        while (i < numCollisionEvents)
        {
            // We are interested in the 'Component' that was hit, and look for a fire on it

            Component other2 = m_CollisionEvents[i].colliderComponent;
            // Hits on objects without ExtinguishableFire are ignored. Each event on a fire calls
            // Extinguish, so the same fire can be hit more than once in a batch.
            ExtinguishableFire fire = other2.GetComponent<ExtinguishableFire>();
            if (fire != null)
            {
                fire.Extinguish();
            }
            i++;
        }
    }
}
