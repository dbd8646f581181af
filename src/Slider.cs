using UnityEngine;

/// <summary>
/// On prizeGM beside newPrizes: a vertical touch drag scrolls the prize list with the finger.
/// </summary>
public class Slider : MonoBehaviour {
	
	void Update()
	{
		if(GetComponent<newPrizes>().enabled && Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Moved)
		{
			// Touch y grows upwards and the list is laid out on a 1024-high canvas, so dragging up
			// lowers hSliderValue and brings the lower rows into view.
			newPrizes.hSliderValue -= Input.GetTouch(0).deltaPosition.y * 1024f / Screen.height;
			// 625 is the top (newPrizes.Start). At -125 the cat row, the last one, whose pictures
			// end at 1017 + hSliderValue, ends at the panel's bottom edge, y = 892.
			newPrizes.hSliderValue = Mathf.Clamp(newPrizes.hSliderValue, -125f, 625f);
		}
	}
}
