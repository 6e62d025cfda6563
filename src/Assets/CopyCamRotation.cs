/*
 * Each frame copies this object's world rotation onto target, so target turns exactly as this
 * object does.
 */
using System;
using UnityEngine;
[Serializable]
public class CopyCamRotation : UnityEngine.MonoBehaviour
{
    public GameObject target;
    public CopyCamRotation() {}
    public virtual void Update()
    {
        target.transform.rotation = this.transform.rotation;
    }
    public virtual void Main() {}
}
