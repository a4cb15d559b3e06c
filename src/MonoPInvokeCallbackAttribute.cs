/*
 * Marker attribute for methods called back from native code; its Type argument is discarded.
 */
using System;

/// <summary>
/// 标记可被原生代码回调的静态方法
/// </summary>
public sealed class MonoPInvokeCallbackAttribute : Attribute
{
	public MonoPInvokeCallbackAttribute(Type type)
	{
	}
}
