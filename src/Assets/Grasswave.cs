/*
 * Each frame sets the material's _t float to five times the elapsed game time, so the value keeps
 * growing and never wraps.
 */
using System;
using UnityEngine;
[Serializable]
public class Grasswave : UnityEngine.MonoBehaviour
{
    public Material m;
    public Grasswave() {}
    public virtual void Update()
    {
        m.SetFloat("_t", Time.time * 5);
    }
    public virtual void Main() {}
}
