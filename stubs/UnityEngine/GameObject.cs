// Stand-in for UnityEngine.GameObject: a named list of components under a Transform, active or not.
// AddComponent honours [RequireComponent]; Awake runs when a component is added to (or instantiated
// into) an active object of the running scene, or when its object is first activated.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        [NonSerialized] internal readonly List<Component> m_Components = new List<Component>();
        [NonSerialized] internal Transform m_Transform;
        [NonSerialized] internal bool m_ActiveSelf = true;
        [NonSerialized] internal bool m_IsAsset;
        [NonSerialized] internal bool m_DontDestroyOnLoad;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, true)
        {
        }

        public GameObject(string name, params Type[] components) : this(name, true)
        {
            foreach (Type type in components)
            {
                AddComponent(type);
            }
        }

        internal GameObject(string name, bool withTransform)
        {
            this.name = name;
            if (withTransform)
            {
                m_IsAsset = StandIn.s_BuildingAssets;
                m_Transform = new Transform();
                m_Transform.m_GameObject = this;
                m_Components.Add(m_Transform);
                StandIn.AddRoot(this);
            }
        }

        public Transform transform
        {
            get { return m_Transform; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return m_ActiveSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_Transform; t != null; t = t.m_Parent)
                {
                    if (!t.gameObject.m_ActiveSelf)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>Part of the running scene, rather than a prefab built by the host.</summary>
        internal bool InScene
        {
            get { return !m_Destroyed && !m_Transform.root.gameObject.m_IsAsset; }
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value)
            {
                return;
            }
            bool wasActive = activeInHierarchy;
            m_ActiveSelf = value;
            if (!wasActive && activeInHierarchy)
            {
                AwakeTree();
            }
            else if (wasActive && !activeInHierarchy)
            {
                DisableTree();
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            foreach (RequireComponent require in componentType.GetCustomAttributes<RequireComponent>(true))
            {
                foreach (Type required in require.Types)
                {
                    if (required != null && GetComponent(required) == null)
                    {
                        AddComponent(required);
                    }
                }
            }

            // Unity refuses a second component of a [DisallowMultipleComponent] type, and for an
            // abstract type it logs an error and returns null. This stub checks neither: it adds
            // the duplicate, and for an abstract type Activator throws here.
            Component component = (Component)Activator.CreateInstance(componentType, true);
            component.m_GameObject = this;
            if (component is Transform transformComponent)
            {
                // A RectTransform takes the place of the plain Transform, keeping its place in the tree.
                Transform old = m_Transform;
                transformComponent.CopyTreeFrom(old);
                m_Components[m_Components.IndexOf(old)] = transformComponent;
                m_Transform = transformComponent;
                return component;
            }
            m_Components.Add(component);
            if (InScene && activeInHierarchy && !StandIn.s_Loading)
            {
                component.RunAwake();
            }
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component component in m_Components)
            {
                if (component is T found && !component.m_Destroyed)
                {
                    return found;
                }
            }
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component component in m_Components)
            {
                if (type.IsInstanceOfType(component) && !component.m_Destroyed)
                {
                    return component;
                }
            }
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> found = new List<T>();
            foreach (Component component in m_Components)
            {
                if (component is T item && !component.m_Destroyed)
                {
                    found.Add(item);
                }
            }
            return found.ToArray();
        }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            T[] found = GetComponentsInChildren<T>(includeInactive);
            return found.Length > 0 ? found[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            List<T> found = new List<T>();
            CollectInChildren(found, includeInactive);
            return found.ToArray();
        }

        private void CollectInChildren<T>(List<T> found, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy)
            {
                return;
            }
            found.AddRange(GetComponents<T>());
            foreach (Transform child in m_Transform.m_Children)
            {
                child.gameObject.CollectInChildren(found, includeInactive);
            }
        }

        /// <summary>
        /// Finds an active object of the running scene by name, or by a path of names from a root.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject root in StandIn.Roots)
            {
                if (!root.activeSelf)
                {
                    continue;
                }
                GameObject found = root.name == name ? root : FindDeep(root.transform, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static GameObject FindDeep(Transform parent, string name)
        {
            Transform byPath = name.Contains("/") ? parent.Find(name) : null;
            if (byPath != null && byPath.gameObject.activeInHierarchy)
            {
                return byPath.gameObject;
            }
            foreach (Transform child in parent.m_Children)
            {
                if (!child.gameObject.m_ActiveSelf)
                {
                    continue;
                }
                if (child.name == name)
                {
                    return child.gameObject;
                }
                GameObject found = FindDeep(child, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Calls the named method, public or not, on every behaviour of this object, as the native
        /// layer's messages do.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (Component component in m_Components.ToArray())
            {
                MethodInfo method = StandIn.FindMessage(component.GetType(), methodName);
                if (method != null && component is MonoBehaviour)
                {
                    received = true;
                    method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
                }
            }
            if (!received)
            {
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
            }
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null);
        }

        /// <summary>Awake (once) and OnEnable for every behaviour that is now active in the scene.</summary>
        internal void AwakeTree()
        {
            if (!InScene || !activeInHierarchy || StandIn.s_Loading)
            {
                return;
            }
            foreach (Component component in m_Components.ToArray())
            {
                component.RunAwake();
            }
            foreach (Transform child in m_Transform.m_Children.ToArray())
            {
                child.gameObject.AwakeTree();
            }
        }

        private void DisableTree()
        {
            foreach (Component component in m_Components.ToArray())
            {
                if (component is MonoBehaviour behaviour)
                {
                    behaviour.StopAllCoroutines();
                }
                if (component is Behaviour b && b.m_Awoken && b.m_Enabled)
                {
                    StandIn.SendLifecycle(b, "OnDisable");
                }
            }
            foreach (Transform child in m_Transform.m_Children.ToArray())
            {
                if (child.gameObject.m_ActiveSelf)
                {
                    child.gameObject.DisableTree();
                }
            }
        }
    }
}
