/*
 * Each frame scrolls the material by raising leftSeparation by 1 every 5 seconds and
 * rightSeparation by 1 every 8 seconds. At 40 seconds they are 8 and 5.
 */
using System;
using UnityEngine;
[Serializable]
public class landscroll : UnityEngine.MonoBehaviour
{
    public Material m;
    public landscroll() {}
    public virtual void Update()
    {
        m.SetFloat("leftSeparation", Time.time / 5);
        m.SetFloat("rightSeparation", Time.time / 8);
    }
    public virtual void Main() {}
}
