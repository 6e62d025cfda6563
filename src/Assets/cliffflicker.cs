/*
 * Switches the material's _t between 0 and 0.1 on a cycle of roughly one second.
 */
using System;
using UnityEngine;
[Serializable]
public class cliffflicker : UnityEngine.MonoBehaviour
{
    public Material m;
    private float t;
    public cliffflicker() {}
    public virtual void Update()
    {
        t += Time.deltaTime;
        // Once t passes 1 it restarts at 0 and the excess is dropped. For example, t = 0.3 gives
        // _t = 0 and t = 0.7 gives _t = 0.1.
        if (t > 1) {
            t = 0;
        }
        m.SetFloat("_t", t <= 0.5f ? 0 : 0.1f);
    }
    public virtual void Main() {}
}
