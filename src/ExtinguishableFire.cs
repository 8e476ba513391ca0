using UnityEngine;

/// <summary>
/// A fire that ParticleCollision can put out: Extinguish stops the particle system on this object.
/// </summary>
public class ExtinguishableFire : MonoBehaviour {

    public void Extinguish()
    {
        GetComponent<ParticleSystem>().Stop();
    }
}
