/// <summary>
/// 游戏事件类型
/// </summary>
public enum GameEventType
{
	/// <summary>
	/// Members take implicit values from 0 upward, in the order declared.
	/// </summary>
	ChangeBallSkin_修改小球的皮肤,
	InitSelfPosition_校对自身的位置,
	MoveAnimation_小球的移动回去的动画,
	ShowCoinCount_显示金币个数,
	JK_金块值变更消息,
	YB_银币值变更消息,
}
