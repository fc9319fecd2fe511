/*
 * Exposes the most recently awakened manager and its limit type statically.
 */
using UnityEngine;

public enum LimitType { moves, time }

public class LevelManager : MonoBehaviour
{
    public static LevelManager THIS;

    public LimitType limitType;

    void Awake()
    {
        THIS = this;
    }
}
