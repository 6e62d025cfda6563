/*
 * Each frame sets the material's _t to ten times the game time, so it rises 10 units a second and
 * never wraps.
 */
using System;
using UnityEngine;
[Serializable]
public class waterfall : UnityEngine.MonoBehaviour
{
    public Material m;
    public waterfall() {}
    public virtual void Update()
    {
        m.SetFloat("_t", 10 * Time.time);
    }
    public virtual void Main() {}
}
