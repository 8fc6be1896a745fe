/*
 * An empty script component, adding nothing to MonoBehaviour's members.
 */
using UnityEngine;

public class drill3 : MonoBehaviour {
}
