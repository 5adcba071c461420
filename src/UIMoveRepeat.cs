/*
 * Moves the object back and forth forever by the given offset once it starts.
 */
using DG.Tweening;
using UnityEngine;

public class UIMoveRepeat : MonoBehaviour
{
    public float xMoveOffset;
    public float yMoveOffset;
    public float speed = 1;
    private void Start()
    {
        if (speed <= 0)
        {
            speed = 0.1f;
        }
        if (xMoveOffset != 0 || yMoveOffset != 0)
        {
            // SetSpeedBased makes speed units per second rather than a duration; -1 loops without
            // end, and Yoyo reverses each loop.
            transform.DOBlendableMoveBy(new Vector3(xMoveOffset, yMoveOffset, 0), speed).SetSpeedBased(true).SetLoops(-1, LoopType.Yoyo);
        }
    }
}
