// Stand-in for Unity's UI (namespace UnityEngine.UI): the fields the game's scripts read and set.
namespace UnityEngine.UI {

	public class Text : Behaviour {
		public string text=string.Empty;
		public Color color;
	}

	public class Image : Behaviour {
		public Sprite sprite;
	}

	/// <summary>
	/// A value type, as in Unity: ControlGame changes a copy and assigns it to each button.
	/// </summary>
	public struct ColorBlock {
		public Color normalColor;
		public Color disabledColor;
		public Color pressedColor;
	}

	/// <summary>
	/// A disabled button takes no clicks; the host checks enabled before it calls the handler.
	/// </summary>
	public class Button : Behaviour {
		public ColorBlock colors;
	}
}
