// Stand-in for the Unity engine: UnityEngine.UI (uGUI widgets that keep their state; nothing is drawn).
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class Graphic : UIBehaviour
	{
		public Color color { get; set; } = Color.white;
		public virtual Texture mainTexture { get { return null; } }
	}

	public class MaskableGraphic : Graphic { }

	public class Image : MaskableGraphic
	{
		public Sprite sprite { get; set; }
		public Sprite overrideSprite { get { return overrideSpriteValue ?? sprite; } set { overrideSpriteValue = value; } }
		Sprite overrideSpriteValue;
		public float fillAmount { get; set; } = 1f;
		public override Texture mainTexture { get { return overrideSprite?.texture; } }
		public void SetNativeSize() { }
	}

	public class RawImage : MaskableGraphic
	{
		public Texture texture { get; set; }
		public override Texture mainTexture { get { return texture; } }
	}

	public class Text : MaskableGraphic
	{
		public string text { get; set; } = "";
		public int fontSize { get; set; } = 14;
		public TextAnchor alignment { get; set; }
	}

	public class Selectable : UIBehaviour
	{
		public bool interactable { get; set; } = true;
		Image targetImage;
		public Image image { get { return targetImage ?? GetComponent<Image>(); } set { targetImage = value; } }
	}

	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent { }
		public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
	}

	public class Toggle : Selectable
	{
		public class ToggleEvent : UnityEvent<bool> { }
		bool on;
		public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();
		public bool isOn { get { return on; } set { if (on != value) { on = value; onValueChanged.Invoke(value); } } }
	}

	public class Slider : Selectable
	{
		public class SliderEvent : UnityEvent<float> { }
		float current;
		public SliderEvent onValueChanged { get; set; } = new SliderEvent();
		public float maxValue { get; set; } = 1f;
		public float value { get { return current; } set { var v = Mathf.Clamp(value, 0f, maxValue); if (v != current) { current = v; onValueChanged.Invoke(v); } } }
	}

	public class InputField : Selectable
	{
		public class OnChangeEvent : UnityEvent<string> { }
		string current = "";
		public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
		public string text { get { return current; } set { value = value ?? ""; if (value != current) { current = value; onValueChanged.Invoke(value); } } }
	}

	public class ScrollRect : UIBehaviour
	{
		public class ScrollRectEvent : UnityEvent<Vector2> { }
		[SerializeField] RectTransform Content, Viewport;
		public RectTransform content { get { return Content; } set { Content = value; } }
		public RectTransform viewport { get { return Viewport; } set { Viewport = value; } }
		public bool vertical { get; set; } = true;
		public bool horizontal { get; set; } = true;
		public Vector2 velocity { get; set; }
		public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();
	}

	public abstract class LayoutGroup : UIBehaviour { }

	public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
	{
		public float spacing { get; set; }
		public bool childForceExpandWidth { get; set; } = true;
		public bool childForceExpandHeight { get; set; } = true;
	}

	public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }

}
