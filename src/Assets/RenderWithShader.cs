/*
 * At start, makes camera c render everything it draws with shader s in place of each material's
 * own shader. Update does nothing.
 */
using System;
using UnityEngine;
[Serializable]
public class RenderWithShader : UnityEngine.MonoBehaviour
{
    [ExecuteInEditMode]
    public Shader s;
    public Camera c;
    public RenderWithShader() {}
    public virtual void Start()
    {
        c.SetReplacementShader(s, string.Empty);
    }
    public virtual void Update() {}
    public virtual void Main() {}
}
