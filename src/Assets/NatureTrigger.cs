/*
 * Loads the scene at build index 3 as soon as any collider enters this trigger, with no condition.
 */
using System;
using UnityEngine;
[Serializable]
public class NatureTrigger : UnityEngine.MonoBehaviour
{
    public NatureTrigger() {}
    public virtual void OnTriggerEnter(Collider other)
    {
        Application.LoadLevel(3);
    }
    public virtual void Main() {}
}
