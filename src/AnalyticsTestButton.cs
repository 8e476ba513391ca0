using UnityEngine;
using UnityEngine.Analytics;

/// <summary>
/// Empty Start and Update, so attaching this behaviour has no effect.
/// </summary>
public class AnalyticsTestButton : MonoBehaviour {

	// Use this for initialization
	void Start () {
        
	}

	// Update is called once per frame
	void Update () {
	
	}
}
