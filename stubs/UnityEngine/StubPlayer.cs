/*
 * Stand-in for the Unity player loop (not Unity's code). The host example drives it: each Frame
 * advances Time.time, calls Start on new scripts, sends OnMouseDown/OnMouseDrag/OnMouseUp/
 * OnMouseEnter/OnMouseExit to the active collider nearest the camera under the pointer, calls
 * Update, runs the Invoke calls that are due, destroys what Destroy marked and loads a requested
 * scene. Instantiate copies an object with its components and children as the player does.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class StubPlayer
    {
        struct Call_ { public MonoBehaviour target; public string method; public float time; public long order; }

        /// <summary>Play time that one frame adds.</summary>
        public static float FrameTime = 1f / 60f;
        /// <summary>Exceptions thrown by scripts; the player logs them and goes on, as Unity does.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();
        /// <summary>Pointer position in screen pixels and the state of the left button.</summary>
        public static Vector3 MousePosition { get { return Input.mousePosition; } set { Input.mousePosition = value; } }
        public static bool MouseButton;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Collider2D> colliders = new List<Collider2D>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Call_> invokes = new List<Call_>();
        static readonly List<Object> toDestroy = new List<Object>();
        static readonly Dictionary<string, Action<object>> methods = new Dictionary<string, Action<object>>();
        static readonly Dictionary<Type, FieldInfo[]> copiedFields = new Dictionary<Type, FieldInfo[]>();
        static GameObject hover, pressed;
        static bool buttonBefore, inFrame;
        static long invokeOrder;
        static string sceneToLoad;
        static LoadSceneMode sceneMode;
        internal static string activeScene = string.Empty;

        /// <summary>Destroys every object and starts play time again from 0.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray()) if (go.transform.parent == null) DestroyNow(go);
            objects.Clear(); colliders.Clear(); behaviours.Clear(); invokes.Clear(); toDestroy.Clear(); Errors.Clear();
            Time.time = 0f;
            Input.mousePosition = Vector3.zero;
            MouseButton = buttonBefore = false;
            hover = pressed = null;
            sceneToLoad = null;
            activeScene = string.Empty;
        }

        /// <summary>Runs frames until seconds of play time have passed.</summary>
        public static void Run(float seconds)
        {
            float end = Time.time + seconds - FrameTime / 2f;
            do Frame(); while (Time.time < end);
        }

        /// <summary>
        /// Only Start, Update, the mouse messages and the Invoke targets are called here; unlike
        /// Unity, no FixedUpdate, LateUpdate or OnMouseOver ever runs.
        /// </summary>
        public static void Frame()
        {
            inFrame = true;
            Time.deltaTime = FrameTime;
            Time.time += FrameTime;
            bool any = true;
            while (any)
            {
                any = false;
                foreach (MonoBehaviour mb in behaviours.ToArray())
                    if (!mb.started && mb.awakened && Runs(mb)) { mb.started = true; any = true; Call(mb, "Start"); }
            }
            SendMouseEvents();
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (mb.started && Runs(mb)) Call(mb, "Update");
            var due = invokes.FindAll(c => c.time <= Time.time);
            due.Sort((a, b) => a.time != b.time ? a.time.CompareTo(b.time) : a.order.CompareTo(b.order));
            invokes.RemoveAll(c => c.time <= Time.time);
            foreach (Call_ c in due) if (!c.target.destroyed) Call(c.target, c.method);
            foreach (Object o in toDestroy.ToArray()) DestroyNow(o);
            toDestroy.Clear();
            behaviours.RemoveAll(b => b.destroyed);
            colliders.RemoveAll(c => c.destroyed);
            objects.RemoveAll(o => o.destroyed);
            inFrame = false;
            if (sceneToLoad != null) LoadPendingScene();
        }

        static bool Runs(MonoBehaviour mb) { return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy; }

        static void SendMouseEvents()
        {
            GameObject hit = null;
            // Only Camera.main is tested here, and the hit is the collider whose box holds the
            // pointer's x and y and whose object has the smallest z not behind the camera; Unity
            // tests every camera and casts a ray instead.
            Camera cam = Camera.main;
            if (cam != null)
            {
                Vector3 p = cam.ScreenToWorldPoint(Input.mousePosition);
                float nearest = float.MaxValue;
                foreach (Collider2D c in colliders)
                {
                    GameObject go = c.gameObject;
                    if (c.destroyed || !c.enabled || !go.activeInHierarchy || go.layer == 2 || (cam.eventMask & (1 << go.layer)) == 0) continue;
                    Bounds b = c.WorldBounds;
                    float z = go.transform.position.z;
                    if (p.x >= b.min.x && p.x <= b.max.x && p.y >= b.min.y && p.y <= b.max.y && z >= cam.transform.position.z && z < nearest)
                    {
                        nearest = z;
                        hit = go;
                    }
                }
            }
            if (hit != hover)
            {
                if (hover != null) hover.SendMessage("OnMouseExit");
                hover = hit;
                if (hit != null) hit.SendMessage("OnMouseEnter");
            }
            if (MouseButton && !buttonBefore)
            {
                pressed = hit;
                if (hit != null) hit.SendMessage("OnMouseDown");
            }
            else if (MouseButton && pressed != null)
            {
                pressed.SendMessage("OnMouseDrag");
            }
            else if (!MouseButton && buttonBefore && pressed != null)
            {
                GameObject up = pressed;
                pressed = null;
                up.SendMessage("OnMouseUp");
                if (up == hit) up.SendMessage("OnMouseUpAsButton");
            }
            buttonBefore = MouseButton;
        }

        /// <summary>Calls a parameterless method of the script by name, if it has one.</summary>
        internal static void Call(Component target, string name)
        {
            Type type = target.GetType();
            string key = type.FullName + "." + name;
            Action<object> call;
            if (!methods.TryGetValue(key, out call))
            {
                MethodInfo mi = null;
                for (Type t = type; mi == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                    mi = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (mi != null)
                {
                    ParameterExpression p = Expression.Parameter(typeof(object));
                    // A Start or Update that returns IEnumerator is only called here, so its body
                    // never runs, whereas Unity runs it as a coroutine.
                    call = Expression.Lambda<Action<object>>(Expression.Call(Expression.Convert(p, mi.DeclaringType), mi), p).Compile();
                }
                methods[key] = call;
            }
            if (call == null) return;
            try { call(target); }
            catch (Exception e)
            {
                Errors.Add(e);
                Console.Error.WriteLine(e);
            }
        }

        internal static void QueueInvoke(MonoBehaviour target, string name, float delay)
        {
            invokes.Add(new Call_ { target = target, method = name, time = Time.time + delay, order = invokeOrder++ });
        }

        internal static Component Attach(GameObject go, Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = go;
            go.components.Add(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null) behaviours.Add(mb);
            return c;
        }

        /// <summary>
        /// No OnEnable follows Awake in this stub, unlike Unity, which calls it right after Awake
        /// for an enabled script.
        /// </summary>
        internal static void Awake(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null || mb.awakened || mb.destroyed) return;
            mb.awakened = true;
            Call(mb, "Awake");
        }

        /// <summary>Awakes the scripts of an object that became active, and of its active children.</summary>
        internal static void AwakeTree(GameObject go)
        {
            foreach (Component c in go.components.ToArray()) Awake(c);
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf) AwakeTree(child.gameObject);
        }

        internal static void QueueDestroy(Object obj) { if (obj != null) toDestroy.Add(obj); }

        /// <summary>
        /// Destroyed scripts get neither OnDisable nor OnDestroy here, while Unity sends both.
        /// </summary>
        internal static void DestroyNow(Object obj)
        {
            if (obj == null) return;
            GameObject go = obj as GameObject;
            if (go == null)
            {
                Component c = (Component)obj;
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                return;
            }
            foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
            go.transform.SetParentKeepLocal(null);
            foreach (Component c in go.components) c.destroyed = true;
            go.destroyed = true;
        }

        /// <summary>An axis-aligned box around a local box of the transform, after its rotation and scale.</summary>
        internal static Bounds WorldBox(Transform t, Vector3 localCenter, Vector3 localSize)
        {
            Vector3 scale = t.lossyScale;
            Quaternion rot = t.rotation;
            Vector3 half = Vector3.Scale(localSize, scale) * 0.5f;
            Vector3 center = t.position + rot * Vector3.Scale(localCenter, scale);
            float ex = 0, ey = 0, ez = 0;
            for (int i = 0; i < 8; i++)
            {
                Vector3 corner = rot * new Vector3((i & 1) == 0 ? -half.x : half.x, (i & 2) == 0 ? -half.y : half.y, (i & 4) == 0 ? -half.z : half.z);
                ex = Math.Max(ex, Math.Abs(corner.x)); ey = Math.Max(ey, Math.Abs(corner.y)); ez = Math.Max(ez, Math.Abs(corner.z));
            }
            return new Bounds(center, new Vector3(2 * ex, 2 * ey, 2 * ez));
        }

        /// <summary>
        /// Copies an object with its children and components. Engine components keep all their
        /// state, scripts keep their public fields, and references into the copied tree point to
        /// the copies.
        /// </summary>
        internal static Object Clone(Object original)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<object, object>();
            GameObject copy = CloneTree(source, map);
            copy.name = source.name + "(Clone)";
            foreach (var pair in new List<KeyValuePair<object, object>>(map))
                if (pair.Key is Component && !(pair.Key is Transform)) CopyFields((Component)pair.Key, (Component)pair.Value, map);
            foreach (object c in map.Values)
            {
                if (c is Collider2D) colliders.Add((Collider2D)c);
                if (c is Camera) Camera.all.Add((Camera)c);
            }
            if (copy.activeInHierarchy) AwakeTree(copy);
            return original is GameObject ? (Object)copy : (Object)map[original];
        }

        static GameObject CloneTree(GameObject source, Dictionary<object, object> map)
        {
            GameObject go = new GameObject(source.name) { tag = source.tag, layer = source.layer };
            go.SetActiveQuiet(source.activeSelf);
            map[source] = go;
            map[source.transform] = go.transform;
            go.transform.localPosition = source.transform.localPosition;
            go.transform.localRotation = source.transform.localRotation;
            go.transform.localScale = source.transform.localScale;
            foreach (Component c in source.components)
                if (!(c is Transform) && !c.destroyed) map[c] = Attach(go, c.GetType());
            foreach (Transform child in source.transform.children)
                CloneTree(child.gameObject, map).transform.SetParentKeepLocal(go.transform);
            return go;
        }

        static void CopyFields(Component from, Component to, Dictionary<object, object> map)
        {
            Type type = from.GetType();
            FieldInfo[] fields;
            if (!copiedFields.TryGetValue(type, out fields))
            {
                var list = new List<FieldInfo>();
                for (Type t = type; t != typeof(Component) && t != typeof(Object); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if ((f.IsPublic || t.Namespace == "UnityEngine") && f.DeclaringType != typeof(MonoBehaviour)) list.Add(f);
                fields = list.ToArray();
                copiedFields[type] = fields;
            }
            foreach (FieldInfo f in fields) f.SetValue(to, Remap(f.GetValue(from), map));
        }

        static object Remap(object value, Dictionary<object, object> map)
        {
            object mapped;
            if (value == null) return null;
            if (value is Object && map.TryGetValue(value, out mapped)) return mapped;
            if (value is Array)
            {
                Array a = (Array)((Array)value).Clone();
                if (!a.GetType().GetElementType().IsValueType)
                    for (int i = 0; i < a.Length; i++) a.SetValue(Remap(a.GetValue(i), map), i);
                return a;
            }
            if (value is IList && value.GetType().IsGenericType)
            {
                IList list = (IList)Activator.CreateInstance(value.GetType());
                foreach (object item in (IList)value) list.Add(Remap(item, map));
                return list;
            }
            return value;
        }

        internal static void RequestScene(string name, LoadSceneMode mode)
        {
            sceneToLoad = name;
            sceneMode = mode;
            if (!inFrame) LoadPendingScene();
        }

        /// <summary>Scenes have no content here: a single load clears every object not kept with DontDestroyOnLoad.</summary>
        static void LoadPendingScene()
        {
            if (sceneMode == LoadSceneMode.Single)
                foreach (GameObject go in objects.ToArray())
                    if (go.transform.parent == null && !go.dontDestroyOnLoad) DestroyNow(go);
            objects.RemoveAll(o => o.destroyed);
            // Unlike Unity, an additive load also makes the named scene the active one here.
            activeScene = sceneToLoad;
            sceneToLoad = null;
        }
    }
}
