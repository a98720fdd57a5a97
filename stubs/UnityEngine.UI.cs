// Stand-in for Unity's UI package (UnityEngine.UI): the members of Button, Image and Text that the
// game's scripts use. Nothing is drawn; the host prints what these hold.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Image : Behaviour { public Sprite overrideSprite; }

    public class Text : Behaviour { public string text = ""; }

    public class Button : Behaviour
    {
        public class ButtonClickedEvent : UnityEvent { }
        public bool interactable = true;
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
        // Unity's target graphic: the Image on the button's own object.
        public Image image { get { return GetComponent<Image>(); } }
    }
}
