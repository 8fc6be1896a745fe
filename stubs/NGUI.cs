// Stand-in for the NGUI plug-in: a sprite, and a button that is the current one while its click runs.
using UnityEngine;

public class UISprite : MonoBehaviour
{
}

public class UIButton : MonoBehaviour
{
	public static UIButton current;
}
