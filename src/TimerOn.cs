/*
 * Counts timer1 down each frame; once it drops below zero, it hides canvas and shows canvas2 and
 * canvas3, and repeats that every later frame.
 */
using UnityEngine;
using GUIAnimator;

public class TimerOn : MonoBehaviour
{
	public float timer1;
	public Transform canvas;
	public Transform canvas2;
	public Transform canvas3;


	void Update () {
		timer1 -= Time.deltaTime;
		if (timer1 < 0)
		{
			canvas.gameObject.SetActive(false);
			canvas2.gameObject.SetActive(true);
			canvas3.gameObject.SetActive(true);                  
		}
	}
}
