// Stand-in for Unity's UI (UnityEngine.UI): a label's text and a bar's fill, which nothing draws here.
using System;

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; } = "";
    }

    public class Image : MonoBehaviour
    {
        float fill = 1;

        // Clamped to 0..1, as Unity clamps it.
        public float fillAmount
        {
            get => fill;
            set => fill = Math.Clamp(value, 0f, 1f);
        }
    }
}
