// Stand-in for UnityEngine.Resources and prefab instantiation: a prefab or scene is a short text description under
// Resources/ (components, tags, the children and array sizes the code looks up). Instantiate fills each public serialized
// field still null: GameObjects and engine, NGUI and widget parts get a child of the field's name (arrays the described
// size), assets a blank one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        /// <summary>The folder holding the descriptions: Resources/ beside the program.</summary>
        internal static readonly string Root = Path.Combine(AppContext.BaseDirectory, "Resources");

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object Load(string path, Type type)
        {
            Object asset;
            if (!loaded.TryGetValue(path, out asset))
            {
                Description d = Description.Read(path);
                if (d == null) return null;
                if (d.asset != null)
                {
                    Type t = Prefabs.FindType(d.asset);
                    asset = (Object)Activator.CreateInstance(t, true);
                }
                else
                {
                    GameObject go = new GameObject(d.roots[0].name, true);
                    go.description = d.roots[0];
                    asset = go;
                }
                asset.name = Path.GetFileName(path);
                loaded[path] = asset;
            }
            return type.IsInstanceOfType(asset) ? asset : null;
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            // Already finished when returned and frees nothing, unlike Unity, whose operation
            // completes later and unloads assets no longer referenced.
            return new AsyncOperation { progressValue = 1f, done = true };
        }
    }

    /// <summary>One object of a description: its components, tag, activity, array sizes and children.</summary>
    internal sealed class Description
    {
        public string name;
        public string prefab;
        public string tag;
        public bool inactive;
        public readonly List<string> components = new List<string>();
        public readonly List<string[]> values = new List<string[]>();
        public readonly Dictionary<string, int> arrays = new Dictionary<string, int>();
        public readonly List<Description> children = new List<Description>();
        public readonly List<Description> roots = new List<Description>();
        public string asset;
        public int lightmaps;

        /// <summary>Reads Resources/PATH.txt; null when there is none.</summary>
        public static Description Read(string path)
        {
            string file = Path.Combine(Resources.Root, path.Replace('/', Path.DirectorySeparatorChar) + ".txt");
            if (!File.Exists(file)) return null;
            Description doc = new Description();
            Description root = null, current = null;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] parts = line.Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                string word = parts[0];
                string arg = parts.Length > 1 ? parts[1].Trim() : "";
                if (word == "asset") { doc.asset = arg; continue; }
                if (word == "lightmaps") { doc.lightmaps = int.Parse(arg); continue; }
                if (word == "object" || root == null)
                {
                    root = new Description { name = word == "object" ? arg : Path.GetFileName(path) };
                    doc.roots.Add(root);
                    current = root;
                    if (word == "object") continue;
                }
                switch (word)
                {
                    case "child":
                        current = root;
                        foreach (string n in arg.Split('/'))
                        {
                            Description next = current.children.FirstOrDefault(c => c.name == n);
                            if (next == null) { next = new Description { name = n }; current.children.Add(next); }
                            current = next;
                        }
                        break;
                    case "component": current.components.Add(arg); break;
                    case "tag": current.tag = arg; break;
                    case "inactive": current.inactive = true; break;
                    case "prefab": current.prefab = arg; break;
                    case "set":
                        string[] v = arg.Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                        current.values.Add(new[] { v[0], v.Length > 1 ? v[1] : "" });
                        break;
                    case "array":
                        string[] a = arg.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        current.arrays[a[0]] = int.Parse(a[1]);
                        break;
                    default: throw new FormatException(file + ": unknown line '" + line + "'");
                }
            }
            return doc;
        }
    }

    /// <summary>Builds object trees from descriptions and fills their components' public fields.</summary>
    internal static class Prefabs
    {
        private const int MaxDepth = 8;
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        public static Type FindType(string name)
        {
            Type t;
            if (types.TryGetValue(name, out t)) return t;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                t = a.GetType(name, false) ?? a.GetType("UnityEngine." + name, false);
                if (t != null) break;
            }
            if (t == null) throw new TypeLoadException("No component type named " + name);
            types[name] = t;
            return t;
        }

        public static GameObject Instantiate(GameObject original)
        {
            GameObject copy;
            if (original.description != null) copy = Build(original.description, null, original.name + "(Clone)");
            else copy = Copy(original, null, original.name + "(Clone)");
            Finish(copy);
            return copy;
        }

        public static void BuildScene(string name)
        {
            Description doc = Description.Read("Scene/" + name);
            if (doc == null) throw new FileNotFoundException("No scene description Resources/Scene/" + name + ".txt");
            LightmapData[] maps = new LightmapData[doc.lightmaps];
            for (int i = 0; i < maps.Length; i++) maps[i] = new LightmapData();
            LightmapSettings.lightmaps = maps;
            List<GameObject> roots = doc.roots.Select(r => Build(r, null, r.name)).ToList();
            foreach (GameObject go in roots) Fill(go);
            foreach (GameObject go in roots) Awaken(go);
        }

        private static void Finish(GameObject go)
        {
            Fill(go);
            Awaken(go);
        }

        private static GameObject Build(Description d, Transform parent, string name)
        {
            GameObject go = new GameObject(name);
            go.description = d;
            if (parent != null) go.transform.parent = parent;
            if (d.prefab != null)
            {
                GameObject asset = (GameObject)Resources.Load(d.prefab);
                if (asset == null) throw new FileNotFoundException("No prefab description " + d.prefab);
                Populate(go, asset.description);
            }
            Populate(go, d);
            return go;
        }

        private static void Populate(GameObject go, Description d)
        {
            if (d.tag != null) go.tag = d.tag;
            if (d.inactive) go.activeSelfFlag = false;
            foreach (string c in d.components) go.Attach((Component)Activator.CreateInstance(FindType(c), true));
            foreach (string[] v in d.values) SetValue(go, v[0], v[1]);
            foreach (Description child in d.children)
            {
                Transform existing = go.transform.Find(child.name);
                if (existing != null) Populate(existing.gameObject, child);
                else Build(child, go.transform, child.name);
            }
        }

        /// <summary>`set Type.member value`: a serialized value of a component, as a prefab carries it.</summary>
        private static void SetValue(GameObject go, string target, string value)
        {
            int dot = target.LastIndexOf('.');
            Component c = go.GetComponent(FindType(target.Substring(0, dot)));
            string member = target.Substring(dot + 1);
            FieldInfo f = c.GetType().GetField(member, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            PropertyInfo p = f == null ? c.GetType().GetProperty(member, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) : null;
            Type t = f != null ? f.FieldType : p.PropertyType;
            object parsed;
            float[] n = t == typeof(Color) || t == typeof(Vector3) ? value.Split(' ').Select(x => float.Parse(x, System.Globalization.CultureInfo.InvariantCulture)).ToArray() : null;
            if (t == typeof(Color)) parsed = new Color(n[0], n[1], n[2], n.Length > 3 ? n[3] : 1f);
            else if (t == typeof(Vector3)) parsed = new Vector3(n[0], n[1], n[2]);
            else if (t.IsEnum) parsed = Enum.Parse(t, value);
            else parsed = Convert.ChangeType(value, t, System.Globalization.CultureInfo.InvariantCulture);
            if (f != null) f.SetValue(c, parsed);
            else p.SetValue(c, parsed);
        }

        private static GameObject Copy(GameObject original, Transform parent, string name)
        {
            GameObject go = new GameObject(name);
            go.tag = original.tag;
            go.activeSelfFlag = original.activeSelf;
            if (parent != null) go.transform.parent = parent;
            foreach (Component c in original.components.Where(c => !(c is Transform) && !c.destroyed))
                go.Attach((Component)Activator.CreateInstance(c.GetType(), true));
            foreach (Transform child in original.transform.children.ToArray())
                Copy(child.gameObject, go.transform, child.gameObject.name);
            return go;
        }

        private static void Fill(GameObject root)
        {
            foreach (GameObject go in root.transform.SelfAndDescendants().ToArray())
                foreach (Component c in go.components.ToArray()) FillFields(c, 0);
        }

        private static void Awaken(GameObject root)
        {
            foreach (GameObject go in root.transform.SelfAndDescendants().ToArray())
            {
                if (!go.activeInHierarchy) continue;
                foreach (Component c in go.components.ToArray()) Engine.Awaken(c);
            }
        }

        private static bool Serialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral) return false;
            if (f.IsDefined(typeof(HideInInspector), true) || f.IsDefined(typeof(NonSerializedAttribute), true)) return false;
            return !typeof(Delegate).IsAssignableFrom(f.FieldType);
        }

        private static bool IsPlaceholder(Type t)
        {
            return typeof(Object).IsAssignableFrom(t) && !typeof(Component).IsAssignableFrom(t) && t != typeof(GameObject)
                && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null;
        }

        private static bool IsWidget(Type t)
        {
            for (Type b = t; b != null; b = b.BaseType) if (b.Name == "AbstractWidget") return true;
            return t.Name.EndsWith("Widget");
        }

        private static bool Fillable(Type t)
        {
            if (t == typeof(GameObject) || IsPlaceholder(t)) return true;
            if (!typeof(Component).IsAssignableFrom(t) || t.IsAbstract) return false;
            string asm = t.Assembly.GetName().Name;
            return asm == "UnityEngine" || asm == "NGUI" || IsWidget(t);
        }

        private static void FillFields(Component c, int depth)
        {
            Description d = c.gameObject.description;
            foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (!Serialized(f) || f.GetValue(c) != null) continue;
                Type t = f.FieldType;
                if (t.IsArray && Fillable(t.GetElementType()))
                {
                    int n;
                    if (d == null || !d.arrays.TryGetValue(f.Name, out n)) n = 0;
                    Array arr = Array.CreateInstance(t.GetElementType(), n);
                    for (int i = 0; i < n; i++) arr.SetValue(Make(c.gameObject, f.Name + i, t.GetElementType(), depth), i);
                    f.SetValue(c, arr);
                }
                else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && Fillable(t.GetGenericArguments()[0]))
                {
                    int n;
                    if (d == null || !d.arrays.TryGetValue(f.Name, out n)) n = 0;
                    IList list = (IList)Activator.CreateInstance(t);
                    for (int i = 0; i < n; i++) list.Add(Make(c.gameObject, f.Name + i, t.GetGenericArguments()[0], depth));
                    f.SetValue(c, list);
                }
                else if (Fillable(t))
                {
                    // Unity leaves a reference field empty when nothing was assigned to it, while
                    // here the field receives an object that Make finds or creates.
                    f.SetValue(c, Make(c.gameObject, f.Name, t, depth));
                }
                else if (typeof(Component).IsAssignableFrom(t))
                {
                    // Controllers, views and other own parts are only bound when the description names them.
                    Transform named = FindDescendant(c.transform, f.Name);
                    if (named != null) f.SetValue(c, named.gameObject.GetComponent(t));
                }
            }
        }

        /// <summary>
        /// A child of that name, else the nearest described object of that name (case aside) deeper below t,
        /// breadth first, so a description may place or rename it; objects filled in for other fields don't count.
        /// </summary>
        private static Transform FindDescendant(Transform t, string name)
        {
            foreach (Transform c in t.children) if (c.gameObject.name == name) return c;
            Queue<Transform> queue = new Queue<Transform>(t.children);
            while (queue.Count > 0)
            {
                Transform c = queue.Dequeue();
                if (c.gameObject.description != null && string.Equals(c.gameObject.name, name, StringComparison.OrdinalIgnoreCase)) return c;
                foreach (Transform g in c.children) queue.Enqueue(g);
            }
            return null;
        }

        private static object Make(GameObject parent, string name, Type t, int depth)
        {
            if (IsPlaceholder(t))
            {
                Object blank = (Object)Activator.CreateInstance(t);
                blank.name = name;
                return blank;
            }
            Transform child = FindDescendant(parent.transform, name);
            if (child == null)
            {
                GameObject go = new GameObject(name);
                go.transform.parent = parent.transform;
                child = go.transform;
            }
            if (t == typeof(GameObject)) return child.gameObject;
            if (t == typeof(Transform)) return child;
            Component comp = child.gameObject.GetComponent(t);
            if (comp == null)
            {
                comp = (Component)Activator.CreateInstance(t, true);
                child.gameObject.Attach(comp);
                if (depth < MaxDepth) FillFields(comp, depth + 1);
            }
            return comp;
        }
    }
}
