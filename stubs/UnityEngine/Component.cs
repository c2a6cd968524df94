// Stand-in for UnityEngine.Component, Behaviour and MonoBehaviour, with coroutines and yield
// instructions. The frame loop in StandIn.cs calls Start before a behaviour's first Update, then Update
// each frame, then steps the coroutines once.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        [NonSerialized] internal GameObject m_GameObject;

        public GameObject gameObject
        {
            get { return m_GameObject; }
        }

        public Transform transform
        {
            get { return m_GameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return m_GameObject.GetComponent<T>();
        }

        public Component GetComponent(Type type)
        {
            return m_GameObject.GetComponent(type);
        }

        public T[] GetComponents<T>()
        {
            return m_GameObject.GetComponents<T>();
        }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            return m_GameObject.GetComponentInChildren<T>(includeInactive);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            return m_GameObject.GetComponentsInChildren<T>(includeInactive);
        }

        public void SendMessage(string methodName, object value)
        {
            m_GameObject.SendMessage(methodName, value);
        }

        internal virtual void RunAwake()
        {
        }
    }

    public class Behaviour : Component
    {
        [NonSerialized] internal bool m_Enabled = true;
        [NonSerialized] internal bool m_Awoken;
        [NonSerialized] internal bool m_Started;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value)
                {
                    return;
                }
                m_Enabled = value;
                if (m_Awoken && gameObject.activeInHierarchy)
                {
                    StandIn.SendLifecycle(this, value ? "OnEnable" : "OnDisable");
                }
            }
        }

        public bool isActiveAndEnabled
        {
            get { return m_Enabled && gameObject.activeInHierarchy; }
        }

        internal override void RunAwake()
        {
            if (!m_Awoken)
            {
                m_Awoken = true;
                StandIn.SendLifecycle(this, "Awake");
            }
            if (m_Enabled && !m_Destroyed)
            {
                StandIn.SendLifecycle(this, "OnEnable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal readonly List<Coroutine> m_Coroutines = new List<Coroutine>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            // Unity refuses to start a coroutine on an inactive object and logs an error. This
            // stub has no such check and runs the routine's first part here regardless.
            Coroutine coroutine = new Coroutine(this, routine);
            m_Coroutines.Add(coroutine);
            // As in Unity, the routine runs at once up to its first yield.
            coroutine.Step();
            return coroutine;
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null)
            {
                routine.m_Done = true;
                m_Coroutines.Remove(routine);
            }
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine coroutine in m_Coroutines)
            {
                coroutine.m_Done = true;
            }
            m_Coroutines.Clear();
        }
    }

    public class YieldInstruction
    {
        internal virtual bool KeepWaiting
        {
            get { return false; }
        }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        private readonly float m_Until;

        public WaitForSeconds(float seconds)
        {
            // The deadline is fixed when the instruction is made, not when it is yielded as in
            // Unity. An instance that is kept and yielded again later therefore ends its wait at
            // once.
            m_Until = Time.time + seconds;
        }

        internal override bool KeepWaiting
        {
            get { return Time.time < m_Until; }
        }
    }

    /// <summary>
    /// A running routine: a stack of enumerators, stepped once a frame while its owner is active.
    /// </summary>
    public sealed class Coroutine : YieldInstruction
    {
        private readonly MonoBehaviour m_Owner;
        private readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        private object m_Waiting;
        internal bool m_Done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner;
            m_Stack.Push(routine);
        }

        internal override bool KeepWaiting
        {
            get { return !m_Done; }
        }

        internal void Step()
        {
            if (m_Done || Object.IsNull(m_Owner))
            {
                m_Done = true;
                return;
            }
            if (m_Waiting is YieldInstruction instruction && instruction.KeepWaiting)
            {
                return;
            }
            if (m_Waiting is AsyncOperation operation && !operation.isDone)
            {
                return;
            }
            m_Waiting = null;

            while (m_Stack.Count > 0)
            {
                IEnumerator top = m_Stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    m_Done = true;
                    m_Owner.m_Coroutines.Remove(this);
                    return;
                }
                if (!more)
                {
                    m_Stack.Pop();
                    continue;
                }
                object current = top.Current;
                if (current is IEnumerator nested)
                {
                    m_Stack.Push(nested);
                    continue;
                }
                if (current is YieldInstruction || current is AsyncOperation)
                {
                    m_Waiting = current;
                }
                return;
            }
            m_Done = true;
            m_Owner.m_Coroutines.Remove(this);
        }
    }
}
