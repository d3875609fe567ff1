/*
 * Draws a column of Text rows as a scrolling strip of values around Value. DisplayValues runs
 * every Update, giving each row a value stepped from Value rounded down and shifting all rows
 * vertically by Value's fractional part. The result is a strip that slides smoothly as the value
 * changes. Start caches each row's RectTransform for use during play.
 */
using UnityEngine;
using UnityEngine.UI;

public class InfiniteUIValueScrollList : PropertiesCache
{
	public int minValue;

	public bool invert;

	private Text source = null;

	public Text[] scrollListElements = null;

	public RectTransform[] scrollListRects = null;

	public float currentValue = 30f;

	public int maxValue = 100;

	public int stepValue = 10;

	public string metrics = "KNOT";

	public string thousands = "00";

	public int pixelSpaceSize = 50;

	public float Value
	{
		get
		{
			return currentValue;
		}
		set
		{
			currentValue = value;
		}
	}

	public bool Invert
	{
		get
		{
			return invert;
		}
		set
		{
			invert = value;
		}
	}

	public int MaxValue
	{
		get
		{
			return maxValue;
		}
		set
		{
			maxValue = value;
		}
	}

	public int MinValue
	{
		get
		{
			return minValue;
		}
		set
		{
			minValue = value;
		}
	}

	public int StepValue
	{
		get
		{
			return stepValue;
		}
		set
		{
			stepValue = value;
		}
	}

	public int PixelSpaceSize
	{
		get
		{
			return pixelSpaceSize;
		}
		set
		{
			pixelSpaceSize = value;
		}
	}

	public Text Source
	{
		get
		{
			return source;
		}
		set
		{
			source = value;
		}
	}

	public string Thousands
	{
		get
		{
			return thousands;
		}
		set
		{
			thousands = value;
		}
	}

	public string Metrics
	{
		get
		{
			return metrics;
		}
		set
		{
			metrics = value;
		}
	}

	protected override void Start()
	{
		base.Start();
		scrollListRects = new RectTransform[scrollListElements.Length];
		for (int i = 0; i < scrollListRects.Length; i++)
		{
			scrollListRects[i] = scrollListElements[i].GetComponent<RectTransform>();
		}
	}

	protected override void Update()
	{
		base.Update();
		DisplayValues();
	}

	protected override void Awake()
	{
		base.Awake();
	}

	public void DisplayValues()
	{
		if (scrollListElements == null)
		{
			return;
		}
		// Outside play mode Start has not cached the rects, so they are rebuilt on every call.
		if (!Application.isPlaying)
		{
			scrollListRects = new RectTransform[scrollListElements.Length];
			for (int i = 0; i < scrollListRects.Length; i++)
			{
				scrollListRects[i] = scrollListElements[i].GetComponent<RectTransform>();
			}
		}
		for (int j = 0; j < scrollListElements.Length; j++)
		{
			Vector2 anchoredPosition = scrollListRects[j].anchoredPosition;
			// With the default Thousands of "00" the divisor is 100.
			int divisor = (int)Mathf.Pow(10f, Thousands.Length);
			// The middle row gets offset 0. With five rows the offsets are -2 through 2.
			int rowOffset = (int)(j - Mathf.Floor(scrollListRects.Length * 0.5f));
			// Example with Value 2350, step 10 and row offset -2: floor(23.5)*100 = 2300, plus 20,
			// gives 2320.
			int rowValue = (int)(Mathf.Floor(Value / divisor) * divisor - rowOffset * StepValue);
			float scaledValue = Value / divisor;
			string label = string.Empty;
			// Rows whose value lies outside the min–max range are left blank.
			if (rowValue >= minValue && rowValue <= maxValue)
			{
				// Without a LanguageManager the label is the number followed directly by Metrics.
				label = LanguageManager.Instance == null ? $"{rowValue}{Metrics}" : LanguageManager.Instance.GetFinalTextForCurrentLanguage("SCROLLING_VALUE_STRIP_UNIT", rowValue, Metrics);
			}
			Value = Mathf.Clamp(Value, MinValue, MaxValue);
			scrollListElements[j].text = label;
			// For Value 2350 the fraction of 23.5 is 0.5. Row offset -2 gives (-2 + 0.5) * 50 =
			// -75 pixels.
			anchoredPosition.y = rowOffset + (scaledValue - Mathf.Floor(scaledValue));
			anchoredPosition.y *= PixelSpaceSize;
			// Invert mirrors the whole strip vertically.
			anchoredPosition.y *= Invert ? -1 : 1;
			scrollListRects[j].anchoredPosition = anchoredPosition;
		}
	}
}
