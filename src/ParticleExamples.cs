using UnityEngine;

//This script creates a helper class
[System.Serializable]
public class ParticleExamples
{
    //Title is used in the header of panel
    public string title;
    //Description is used in the description space of the panel
    [TextArea]
    public string description;
    //Checks wether the effect is categorized as a weapon effect
    public bool isWeaponEffect;
    //Used to assign the particle system prefab to the specific panel
    public GameObject particleSystemGO;
    //Sets the suggested particle system position and rotation
    public Vector3 particlePosition;
    /// <summary>
    /// Kept as a Vector3 like particlePosition, so the Inspector edits it as three numbers.
    /// </summary>
    public Vector3 particleRotation;
}
