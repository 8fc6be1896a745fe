/*
 * Internal class with no fields or methods.
 */
using UnityEngine;

internal class be
{
}
