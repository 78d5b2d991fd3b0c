// Stand-in for LeanTween, the tweening library: a tween lands on its end value at once, then its completion runs.
using System;
using UnityEngine;

public class LTDescr
{
	public LTDescr setOnComplete(Action onComplete)
	{
		onComplete();
		return this;
	}
}

public static class LeanTween
{
	public static LTDescr scale(NuiBaseControl control, Vector3 to, float time)
	{
		control.scale = to;
		return new LTDescr();
	}
}
