using UnityEngine;

public class Enemy_AI : MonoBehaviour
{
    Transform tr_Player;
    float f_MoveSpeed = 3f;
    // Start is called before the first frame update
    void Start()
    {
        tr_Player = GameObject.FindGameObjectWithTag("Player").transform;
    }

    // Update is called once per frame
    void Update()
    {
        // Moves along its own facing at a frame-rate-independent 3 units per second.
        transform.position += transform.forward * f_MoveSpeed * Time.deltaTime;
    }
}
