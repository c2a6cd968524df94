// Stand-in for UnityEngine.UI and UnityEngine.Events: the widgets keep their state as plain values
// (colour, sprite, text, interactable); a Button's onClick runs when the host taps it.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        internal List<Delegate> m_Calls = new List<Delegate>();

        public void RemoveAllListeners()
        {
            m_Calls.Clear();
        }

        /// <summary>
        /// A copy for an instantiated object: a listener on an object of the copied tree is moved to
        /// that object's copy.
        /// </summary>
        internal UnityEventBase CloneFor(Dictionary<Object, Object> map)
        {
            // Listeners added with AddListener are copied to the clone here. In Unity such runtime
            // listeners are not serialized, so an instantiated copy starts without them and keeps
            // only listeners set up in the editor.
            UnityEventBase copy = (UnityEventBase)MemberwiseClone();
            copy.m_Calls = new List<Delegate>();
            foreach (Delegate call in m_Calls)
            {
                if (call.Target is Object target && map.TryGetValue(target, out Object moved))
                {
                    copy.m_Calls.Add(Delegate.CreateDelegate(call.GetType(), moved, call.Method));
                }
                else
                {
                    copy.m_Calls.Add(call);
                }
            }
            return copy;
        }
    }

    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call)
        {
            m_Calls.Add(call);
        }

        public void RemoveListener(UnityAction call)
        {
            m_Calls.Remove(call);
        }

        public void Invoke()
        {
            foreach (Delegate call in m_Calls.ToArray())
            {
                ((UnityAction)call)();
            }
        }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call)
        {
            m_Calls.Add(call);
        }

        public void RemoveListener(UnityAction<T0> call)
        {
            m_Calls.Remove(call);
        }

        public void Invoke(T0 arg0)
        {
            foreach (Delegate call in m_Calls.ToArray())
            {
                ((UnityAction<T0>)call)(arg0);
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        [SerializeField] private Color m_Color = Color.white;

        public Color color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }
    }

    public class MaskableGraphic : Graphic
    {
    }

    public class Image : MaskableGraphic
    {
        [SerializeField] private Sprite m_Sprite;

        public Sprite sprite
        {
            get { return m_Sprite; }
            set { m_Sprite = value; }
        }
    }

    public class Text : MaskableGraphic
    {
        [SerializeField] private string m_Text = "";
        [SerializeField] private int m_FontSize = 14;

        public string text
        {
            get { return m_Text; }
            set { m_Text = value; }
        }

        public int fontSize
        {
            get { return m_FontSize; }
            set { m_FontSize = value; }
        }
    }

    public class Selectable : Behaviour
    {
        [SerializeField] private bool m_Interactable = true;
        [SerializeField] private Graphic m_TargetGraphic;

        public bool interactable
        {
            get { return m_Interactable; }
            set { m_Interactable = value; }
        }

        public Graphic targetGraphic
        {
            get { return m_TargetGraphic; }
            set { m_TargetGraphic = value; }
        }

        /// <summary>With no target set, the object's own image, as the editor assigns it.</summary>
        public Image image
        {
            // With no target graphic this falls back to the object's own Image. Unity's image
            // getter returns only the target graphic cast to Image, so there it gives null.
            get { return m_TargetGraphic != null ? m_TargetGraphic as Image : GetComponent<Image>(); }
            set { m_TargetGraphic = value; }
        }
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        [SerializeField] private ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

        public ButtonClickedEvent onClick
        {
            get { return m_OnClick; }
            set { m_OnClick = value; }
        }
    }

    public class InputField : Selectable
    {
        public class SubmitEvent : UnityEvent<string>
        {
        }

        [SerializeField] private string m_Text = "";
        [SerializeField] private SubmitEvent m_OnEndEdit = new SubmitEvent();

        public string text
        {
            get { return m_Text; }
            set { m_Text = value; }
        }

        public SubmitEvent onEndEdit
        {
            get { return m_OnEndEdit; }
            set { m_OnEndEdit = value; }
        }
    }

    public class ScrollRect : Behaviour
    {
        [SerializeField] private float m_VerticalNormalizedPosition;

        public float verticalNormalizedPosition
        {
            // A plain stored value. In Unity the getter derives it from the content's position
            // within the viewport, and the setter moves the content.
            get { return m_VerticalNormalizedPosition; }
            set { m_VerticalNormalizedPosition = value; }
        }
    }

    /// <summary>The grid's layout settings as plain values; the stand-in lays nothing out.</summary>
    public class GridLayoutGroup : Behaviour
    {
        public enum Constraint
        {
            Flexible,
            FixedColumnCount,
            FixedRowCount
        }

        [SerializeField] private RectOffset m_Padding = new RectOffset();
        [SerializeField] private Vector2 m_CellSize = new Vector2(100, 100);
        [SerializeField] private Vector2 m_Spacing = Vector2.zero;
        [SerializeField] private Constraint m_Constraint;
        [SerializeField] private int m_ConstraintCount = 2;

        /// <summary>
        /// Only a getter here, while Unity's GridLayoutGroup also lets padding, spacing, constraint
        /// and constraintCount be set.
        /// </summary>
        public RectOffset padding
        {
            get { return m_Padding; }
        }

        public Vector2 cellSize
        {
            get { return m_CellSize; }
            set { m_CellSize = value; }
        }

        public Vector2 spacing
        {
            get { return m_Spacing; }
        }

        public Constraint constraint
        {
            get { return m_Constraint; }
        }

        public int constraintCount
        {
            get { return m_ConstraintCount; }
        }
    }

    public class CanvasScaler : Behaviour
    {
        public enum ScaleMode
        {
            ConstantPixelSize,
            ScaleWithScreenSize,
            ConstantPhysicalSize
        }

        [SerializeField] private ScaleMode m_UiScaleMode;
        [SerializeField] private Vector2 m_ReferenceResolution = new Vector2(800, 600);
        [SerializeField] private float m_ScaleFactor = 1;

        public ScaleMode uiScaleMode
        {
            get { return m_UiScaleMode; }
            set { m_UiScaleMode = value; }
        }

        public Vector2 referenceResolution
        {
            get { return m_ReferenceResolution; }
            set { m_ReferenceResolution = value; }
        }

        public float scaleFactor
        {
            get { return m_ScaleFactor; }
            set { m_ScaleFactor = value; }
        }
    }
}
