// Stand-in of the engine's UI components: they keep what the scripts set; nothing is drawn.
namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
	}

	public class Text : Graphic
	{
		public string text = "";
	}

	public class Image : Graphic
	{
		public Sprite sprite;
		float fill = 1;

		public float fillAmount { get { return fill; } set { fill = Mathf.Clamp(value, 0, 1); } }
	}

	/// <summary>A disabled button takes no click (the host checks).</summary>
	public class Button : Behaviour { }

	public class Slider : Behaviour
	{
		float min, max = 1, val;

		public float minValue { get { return min; } set { min = value; this.value = val; } }
		public float maxValue { get { return max; } set { max = value; this.value = val; } }
		public float value { get { return val; } set { val = Mathf.Clamp(value, min, max); } }
	}
}
