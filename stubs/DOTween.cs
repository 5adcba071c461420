// A small working replacement for DOTween.
using UnityEngine;

namespace DG.Tweening;

public enum LoopType { Yoyo }

/// <summary>
/// Unlike DOTween's managed tweens, this one is a component that moves only on its object's Update.
/// </summary>
public class Tweener : MonoBehaviour
{
    internal Vector3 byValue, moved;
    internal float duration, elapsed;
    int loops = 1;
    public Tweener SetSpeedBased(bool isSpeedBased)
    {
        duration = isSpeedBased ? byValue.Length() / duration : duration;
        return this;
    }
    public Tweener SetLoops(int loops, LoopType loopType)
    {
        this.loops = loops;
        return this;
    }
    void Update()
    {
        elapsed = Math.Min(elapsed + Time.deltaTime, loops < 0 ? float.MaxValue : loops * duration);
        Vector3 now = byValue * (1 - Math.Abs(elapsed / duration % 2 - 1));
        transform.position += now - moved;
        moved = now;
    }
}

public static class ShortcutExtensions
{
    public static Tweener DOBlendableMoveBy(this Transform target, Vector3 byValue, float duration)
    {
        Tweener tween = target.gameObject.AddComponent<Tweener>();
        tween.byValue = byValue;
        tween.duration = duration;
        return tween;
    }
}
