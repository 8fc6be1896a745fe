/*
 * An empty script component: it adds no fields or methods to MonoBehaviour.
 */
using UnityEngine;

public class drill1 : MonoBehaviour {
}
