// Unity UI stand-in (namespace UnityEngine.UI): plain controls holding the values the game's scripts read and
// write. As in Unity, a Slider calls its onValueChanged whenever its value changes; Toggle and Dropdown fire no
// event. Nothing is drawn.
using System;
using System.Collections.Generic;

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
		/// <summary>Whether a hit at the point counts; the whole rect does.</summary>
		public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) { return true; }
	}

	public class RawImage : Graphic
	{
		public Texture texture;
	}

	public class Toggle : Behaviour
	{
		public bool isOn;
	}

	public class Slider : Behaviour
	{
		public class SliderEvent
		{
			readonly List<Action<float>> listeners = new List<Action<float>>();
			public void AddListener(Action<float> call) { listeners.Add(call); }
			public void Invoke(float value) { foreach (Action<float> l in listeners) l(value); }
		}

		public SliderEvent onValueChanged = new SliderEvent();
		float _value;
		public float minValue;
		float _maxValue = 1;
		/// <summary>Kept within minValue and maxValue; a change calls onValueChanged.</summary>
		public float value
		{
			get { return _value; }
			set
			{
				float v = Mathf.Clamp(value, minValue, _maxValue);
				if (v == _value) return;
				_value = v;
				onValueChanged.Invoke(v);
			}
		}
		public float maxValue { get { return _maxValue; } set { _maxValue = value; this.value = _value; } }
	}

	public class InputField : Behaviour
	{
		public string text = "";
	}

	public class Dropdown : Behaviour
	{
		public class OptionData
		{
			public string text;
			public OptionData() { }
			public OptionData(string text) { this.text = text; }
		}

		int _value;
		public List<OptionData> options = new List<OptionData>();
		public Text captionText = new Text();

		/// <summary>The chosen option, kept within the options as in Unity; setting it shows that option's text in captionText.</summary>
		public int value
		{
			get { return _value; }
			set
			{
				_value = (int)Mathf.Clamp(value, 0, options.Count - 1);
				if (_value >= 0 && _value < options.Count) captionText.text = options[_value].text;
			}
		}
	}
}
