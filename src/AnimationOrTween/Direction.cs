/*
 * Enumerations for tween playback: the direction to play, when to disable or enable the object
 * around playback, and which input events start it; Reverse and Forward carry the signed values -1
 * and 1.
 */
namespace AnimationOrTween
{
	/// <summary>
	/// Tween's playback direction.
	/// </summary>

	public enum Direction
	{
		Reverse		= -1,
		Toggle		= 0,
		Forward		= 1,
	}

	public enum DisableCondition
	{
		DisableAfterReverse		= -1,
		DoNotDisable			= 0,
		DisableAfterForward		= 1,
	}

	public enum EnableCondition
	{
		DoNothing				= 0,
		EnableThenPlay			= 1,
		IgnoreDisabledState		= 2,
	}

	public enum Trigger
	{
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}
}
