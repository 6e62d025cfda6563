/*
 * When a collider enters this trigger, loads the scene at build index 1, but only after
 * KingTrigger's shared flag has been set. Before that, entering does nothing.
 */
using System;
using UnityEngine;
[Serializable]
public class RiverTrigger : UnityEngine.MonoBehaviour
{
    public TextMesh tm;
    private static bool activated;
    public RiverTrigger() {}
    public virtual void OnTriggerEnter(Collider other)
    {
        if (KingTrigger.activated) {
            Application.LoadLevel(1);
        }
    }
    public virtual void Main() {}
}
