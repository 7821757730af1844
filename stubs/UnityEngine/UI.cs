// Stand-in for the Unity engine: UnityEngine.UI (uGUI widgets that keep their state; nothing is drawn).
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	/// <summary>
	/// Imitates uGUI widgets as plain state holders: nothing is drawn or laid out,
	/// Image.SetNativeSize does nothing, and Slider clamps its value between 0 and maxValue with no
	/// settable minValue.
	/// </summary>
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
		public bool isOn { get; set; }
	}

	public class Slider : Selectable
	{
		float current;
		public float maxValue { get; set; } = 1f;
		public float value { get { return current; } set { current = Mathf.Clamp(value, 0f, maxValue); } }
	}

	public class InputField : Selectable
	{
		string current = "";
		public string text { get { return current; } set { current = value ?? ""; } }
	}

	public class ScrollRect : UIBehaviour
	{
		public class ScrollRectEvent : UnityEvent<Vector2> { }
		[SerializeField] RectTransform Content, Viewport;
		public RectTransform content { get { return Content; } set { Content = value; } }
		public RectTransform viewport { get { return Viewport; } set { Viewport = value; } }
		public bool vertical { get; set; } = true;
		public Vector2 velocity { get; set; }
		public ScrollRectEvent onValueChanged { get; set; } = new ScrollRectEvent();
	}

	public abstract class LayoutGroup : UIBehaviour { }

	public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
	{
		public float spacing { get; set; }
		public bool childForceExpandHeight { get; set; } = true;
	}

	public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }

}
