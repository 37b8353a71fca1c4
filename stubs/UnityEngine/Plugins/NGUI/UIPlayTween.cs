// Stand-in for NGUI's UIPlayTween: the component that starts the tweens of a target node; only declared by the files, so it holds its target.
using UnityEngine;

public class UIPlayTween : MonoBehaviour
{
    public GameObject tweenTarget;
}
