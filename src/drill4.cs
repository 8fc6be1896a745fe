/*
 * A script component with an empty body: no fields, no methods.
 */
using UnityEngine;

public class drill4 : MonoBehaviour {
}
