/*
 * Stores the object's starting world position once, in Awake, for later reads.
 */
using UnityEngine;

public class PowerUPSpawn : MonoBehaviour {

    [HideInInspector]
    public Vector3 DefaultPosition;

    void Awake()
    {
        DefaultPosition = transform.position;
    }

	void Update () {
		
	}
	
}
