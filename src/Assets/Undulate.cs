/*
 * Bobs the object up and down around the position it had when Start ran.
 */
using System;
using UnityEngine;
[Serializable]
public class Undulate : UnityEngine.MonoBehaviour
{
    public float amount = 2;
    private Vector3 initloc;
    public virtual void Start()
    {
        initloc = this.transform.position;
    }
    public virtual void Update()
    {
        // The offset is sin(2t) × amount, so with amount 2 the object swings ±2 units, with a
        // period of about 3.14 seconds.
        this.transform.position = initloc + new Vector3(0, Mathf.Sin(Time.time * 2) * amount, 0);
    }
    public virtual void Main() {}
}
