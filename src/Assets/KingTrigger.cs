/*
 * Holds the static activated flag that DeadTrigger and RiverTrigger read to decide whether to load
 * a scene. The first collider to enter this trigger sets the flag and shows the waterfall
 * instruction on tm.
 */
using System;
using UnityEngine;
[Serializable]
public class KingTrigger : UnityEngine.MonoBehaviour
{
    public TextMesh tm;
    public static bool activated;
    public KingTrigger() {}
    public virtual void Start()
    {
        // Static fields keep their value across scene loads, so the flag is cleared here each time
        // the scene starts.
        activated = false;
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        if (!activated) {
            activated = true;
            tm.text = "GO TO THE WATERFALL AND BE BAPTIZED";
        }
    }
    public virtual void Main() {}
}
