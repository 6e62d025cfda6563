/*
 * When any collider enters this trigger, loads the scene at build index 2, but only while
 * KingTrigger's shared activated flag is still false.
 */
using System;
using UnityEngine;
[Serializable]
public class DeadTrigger : UnityEngine.MonoBehaviour
{
    public TextMesh tm;
    private static bool activated;
    public DeadTrigger() {}
    public virtual void OnTriggerEnter(Collider other)
    {
        if (!KingTrigger.activated) {
            Application.LoadLevel(2);
        }
    }
    public virtual void Main() {}
}
