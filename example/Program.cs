// Plays Unity's part: creates each script, fills its fields, calls Start, then Update or OnTriggerEnter.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

var materials = new Dictionary<MonoBehaviour, Material>();
// Each script here must have a public field named m; GetField gives null otherwise, and SetValue
// would then throw. Every script gets its own Material so its floats can be printed apart from the
// others.
foreach (var script in new MonoBehaviour[] { new Grasswave(), new river(), new waterfall(), new mountainanimate(), new treannimate(), new landscroll(), new skyscroll(), new cliffflicker() })
{
    materials[script] = new Material();
    script.GetType().GetField("m").SetValue(script, materials[script]);
}
var sign = new TextMesh();
// The keys are the names an argument can use to fire a trigger. Any argument that is not a number
// must be one of these four keys, or the lookup throws KeyNotFoundException.
var triggers = new Dictionary<string, MonoBehaviour>
{
    ["king"] = new KingTrigger { tm = sign },
    ["river"] = new RiverTrigger(),
    ["dead"] = new DeadTrigger(),
    ["nature"] = new NatureTrigger(),
};
var undulate = new Undulate();
var copy = new CopyCamRotation { target = new GameObject() };
copy.transform.rotation = new Quaternion { y = 0.6f, w = 0.8f };
var render = new RenderWithShader { s = new Shader(), c = new Camera() };
var scripts = materials.Keys.Concat(triggers.Values).Append(undulate).Append(copy).Append(render).ToList();

void Call(MonoBehaviour script, string name, params object[] args)
{
    // GetMethod finds only public methods and gives null when there is none by that name, so ?.
    // quietly skips scripts that lack Start or Update.
    script.GetType().GetMethod(name)?.Invoke(script, args);
}

foreach (var script in scripts)
{
    Call(script, "Start");
}
foreach (var arg in args)
{
    if (float.TryParse(arg, out var time))
    {
        // The delta is measured from the previous argument's time, starting from 0. For example,
        // the arguments 0.5 and 1.2 give deltaTime 0.5 and then 0.7.
        Time.deltaTime = time - Time.time;
        Time.time = time;
        foreach (var script in scripts)
        {
            Call(script, "Update");
        }
    }
    else
    {
        Call(triggers[arg], "OnTriggerEnter", new Collider());
    }
    // Floats print with up to three decimals, for example "Grasswave _t=6" at time 1.2.
    var values = materials.Select(p => p.Key.GetType().Name + " " + string.Join(" ", p.Value.floats.Select(f => $"{f.Key}={f.Value:0.###}")));
    var rotation = copy.target.transform.rotation;
    Console.WriteLine($"{arg}: level {Application.loadedLevel}, sign \"{sign.text}\"\n  {string.Join("\n  ", values)}\n  Undulate y={undulate.transform.position.y:0.###}, target rotation ({rotation.x} {rotation.y} {rotation.z} {rotation.w}), replacement shader {render.c.replacementShader == render.s}");
}
