using UnityEngine;

/// <summary>
/// Scales rects laid out on the 768x1024 design canvas to customWidth x customHeight.
/// </summary>
public class ScaleRect {
	public static float customWidth = 768f;
	public static float customHeight = 1024f;
	
	public static Rect scaledRect(float x, float y, float width, float height)
	{
		float sx = customWidth / 768f;
		float sy = customHeight / 1024f;
		return new Rect(x * sx, y * sy, width * sx, height * sy);
	}
}
