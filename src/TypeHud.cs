/*
 * Two HUD modes, Increasing and Decreasing; Increasing is zero and the default.
 */
using UnityEngine;

public enum TypeHud
{
	Increasing,

	Decreasing
}
