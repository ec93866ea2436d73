// Stand-in for the TextFx plugin: the animated label keeps its text; an animation is a flag.
using UnityEngine;

namespace TextFx
{
    public class TextFxAnimationManager
    {
        public bool Playing { get; private set; }
        public void PlayAnimation(float delay = 0f) { Playing = true; }
        public void ResetAnimation() { Playing = false; }
    }

    public class TextFxUGUI : UnityEngine.UI.Text
    {
        [System.NonSerialized] TextFxAnimationManager m_Manager;

        public TextFxAnimationManager AnimationManager
        {
            get { if (m_Manager == null) m_Manager = new TextFxAnimationManager(); return m_Manager; }
        }

        public void SetText(string value) { text = value; }
    }
}
