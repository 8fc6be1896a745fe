/*
 * Once move's static flag is set, each FixedUpdate pushes rb by (0,-5,5) times speed, which is
 * (0,-250,250) at the default 50.
 */
using UnityEngine;

public class rock : MonoBehaviour {
	public Rigidbody rb;
    public Rigidbody rb1;
    public float speed=50f;

	// Use this for initialization
	void Start () {
        // Replaces any inspector value of rb with this object's own Rigidbody; rb1 keeps its
        // assigned value.
        rb = GetComponent<Rigidbody>();

	}
	
    void FixedUpdate()
    {
        if (move.kinematic)
        {
            Debug.Log("12345");
            rb.AddForce(new Vector3(0, -5, 5) * speed);
            rb1.AddForce(new Vector3(0, 0, 0) * speed);
        }

        }
}
