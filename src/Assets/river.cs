/*
 * Each frame sets the material's _t to ten times the game time, so it rises 10 units a second and
 * never wraps.
 */
using System;
using UnityEngine;
[Serializable]
public class river : UnityEngine.MonoBehaviour
{
    public Material m;
    public river() {}
    public virtual void Update()
    {
        m.SetFloat("_t", 10 * Time.time);
    }
    public virtual void Main() {}
}
