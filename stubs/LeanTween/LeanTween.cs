// Stand-in for the LeanTween tweening plug-in: moveY of a RectTransform's anchored position over time
// on the frame clock, with linear or easeOutQuint easing and a completion callback.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Only linear and easeOutQuint exist in this stub, unlike LeanTween, whose LeanTweenType offers
/// many more easing curves.
/// </summary>
public enum LeanTweenType
{
    linear,
    easeOutQuint
}

public class LTDescr
{
    internal RectTransform rectTransform;
    internal float from;
    internal float to;
    internal float time;
    internal float startTime;
    internal LeanTweenType ease = LeanTweenType.linear;
    internal Action onComplete;

    public LTDescr setOnComplete(Action onComplete)
    {
        this.onComplete = onComplete;
        return this;
    }

    public LTDescr setEase(LeanTweenType easeType)
    {
        ease = easeType;
        return this;
    }

    /// <summary>Moves to the eased point for the current time; true once the tween has ended.</summary>
    internal bool Step()
    {
        if (rectTransform == null)
        {
            return true;
        }
        float progress = time <= 0 ? 1 : Math.Min(1, (Time.time - startTime) / time);
        float eased = ease == LeanTweenType.easeOutQuint ? 1 - (float)Math.Pow(1 - progress, 5) : progress;
        Vector2 position = rectTransform.anchoredPosition;
        position.y = from + (to - from) * eased;
        rectTransform.anchoredPosition = position;
        if (progress < 1)
        {
            return false;
        }
        onComplete?.Invoke();
        return true;
    }
}

public class LeanTween
{
    private static readonly List<LTDescr> s_Tweens = new List<LTDescr>();
    private static bool s_Hooked;

    public static LTDescr moveY(RectTransform rectTrans, float to, float time)
    {
        if (!s_Hooked)
        {
            s_Hooked = true;
            StandIn.AddHook(Update);
        }
        LTDescr tween = new LTDescr
        {
            rectTransform = rectTrans,
            from = rectTrans.anchoredPosition.y,
            to = to,
            time = time,
            startTime = Time.time
        };
        s_Tweens.Add(tween);
        return tween;
    }

    private static void Update()
    {
        foreach (LTDescr tween in s_Tweens.ToArray())
        {
            if (tween.Step())
            {
                s_Tweens.Remove(tween);
            }
        }
    }
}
