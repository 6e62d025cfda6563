// A plain stand-in for the Unity engine: only the members that the scripts in src/Assets use.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class ExecuteInEditMode : Attribute {}

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
    }

    public static class Mathf
    {
        public static float Sin(float f) { return MathF.Sin(f); }
    }

    public static class Time
    {
        /// <summary>
        /// These are writable fields here, which the caller sets by hand; in Unity they are
        /// read-only and advanced by the engine each frame.
        /// </summary>
        public static float time, deltaTime;
    }

    public static class Application
    {
        public static int loadedLevel;
        /// <summary>
        /// This only records the index, whereas Unity actually loads the scene.
        /// </summary>
        public static void LoadLevel(int index) { loadedLevel = index; }
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation;
    }

    public class GameObject
    {
        public Transform transform = new Transform();
    }

    public class MonoBehaviour
    {
        /// <summary>
        /// Each script has its own Transform that is tied to no GameObject, unlike Unity, where
        /// transform belongs to the object the script is attached to.
        /// </summary>
        public Transform transform = new Transform();
    }

    public class Material
    {
        public Dictionary<string, float> floats = new Dictionary<string, float>();
        public void SetFloat(string name, float value) { floats[name] = value; }
        public float GetFloat(string name) { return floats[name]; }
    }

    public class Shader {}

    public class Camera
    {
        public Shader replacementShader;
        /// <summary>
        /// The replacementTag is ignored here; Unity uses it to choose which subshaders get
        /// replaced.
        /// </summary>
        public void SetReplacementShader(Shader shader, string replacementTag) { replacementShader = shader; }
    }

    public class TextMesh
    {
        public string text;
    }

    public class Collider {}
}
