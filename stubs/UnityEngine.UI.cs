// Stand-in for the Unity engine's UI module: not the engine, only the members this project uses.
namespace UnityEngine.UI
{
	public class Slider : Behaviour
	{
		public float value;
	}
	
	public class Text : Behaviour
	{
		public string text = "";
	}
	
	public class Image : Behaviour
	{
		public Color color;
	}
	
	public class Scrollbar : Behaviour
	{
		public float value;
	}
}
