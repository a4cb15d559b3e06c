// Stand-in for Unity's UI (UnityEngine.UI): graphics, buttons and sliders hold what they are given;
// a button keeps its click listeners so the host can press it.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color { get; set; } = new Color(1, 1, 1, 1);
        public virtual void SetNativeSize() { }
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class Text : Graphic
    {
        public virtual string text { get; set; } = "";
    }

    public class Selectable : Behaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable
    {
        public sealed class ButtonClickedEvent
        {
            readonly List<Action> mListeners = new List<Action>();
            public void AddListener(Action call) => mListeners.Add(call);
            public void Invoke() { foreach (Action a in mListeners.ToArray()) a(); }
        }

        public ButtonClickedEvent onClick { get; private set; } = new ButtonClickedEvent();

        internal override void AfterClone() => onClick = new ButtonClickedEvent();
    }

    public class Slider : Selectable
    {
        float mValue;
        public virtual float value { get => mValue; set => mValue = Math.Clamp(value, 0f, 1f); }
    }
}
