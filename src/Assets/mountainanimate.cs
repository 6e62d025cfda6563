/*
 * Each frame remaps sin(3t) from the range −1..1 into 0..1 and writes it to _t, so one cycle takes
 * about 2.1 seconds.
 */
using System;
using UnityEngine;
[Serializable]
public class mountainanimate : UnityEngine.MonoBehaviour
{
    public Material m;
    public mountainanimate() {}
    public virtual void Update()
    {
        m.SetFloat("_t", Mathf.Sin(Time.time * 3) / 2 + 0.5f);
    }
    public virtual void Main() {}
}
