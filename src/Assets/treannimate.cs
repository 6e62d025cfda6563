/*
 * Each frame sets _t1 to a slow sine between −1 and 1 with a period of about 31 seconds, and _t2
 * to a fast one with a period of about 0.63 seconds.
 */
using System;
using UnityEngine;
[Serializable]
public class treannimate : UnityEngine.MonoBehaviour
{
    public Material m;
    public treannimate() {}
    public virtual void Update()
    {
        m.SetFloat("_t1", Mathf.Sin(Time.time / 5));
        m.SetFloat("_t2", Mathf.Sin(Time.time * 10));
    }
    public virtual void Main() {}
}
