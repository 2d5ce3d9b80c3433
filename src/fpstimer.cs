/*
 * Displays the current FPS from the smoothed frame time, plus its running minimum, maximum and
 * integer average, in four Text fields; Start looks up the current-value Text by name.
 */
using UnityEngine;
using UnityEngine.UI;

public class FPStimer : MonoBehaviour
{
	private int fps;
	
	
	private int averfps;
	/// <summary>
	/// These extreme starting values make the first sample set both bounds.
	/// </summary>
	private int minfps = 10000;
	private int maxfps = -10000;
	
	
	private int numberfps;
	private int SumFPS;
	
	
	
	
	
	
	private Text FPSAMOUNT;
	
	
	public Text AverageFPS;
	public Text MinimumFPS;
	public Text MaximalFPS;




	
	
	void Start()
	{
		
		FPSAMOUNT = GameObject.Find ("FPSAMOUNT").GetComponent<Text> ();
			
	}

	// Update is called once per frame
	void Update () {
		// Skips values too large for Int32, such as the infinity from a zero smoothed delta.
		if (1f/Time.smoothDeltaTime >= int.MaxValue) return;
		fps = (System.Convert.ToInt32 (1f/Time.smoothDeltaTime));
		if (fps < minfps) {
			minfps = fps;
		}
		if (fps > maxfps) {
			maxfps = fps;
		}

		numberfps++;
		SumFPS += fps;
		averfps = SumFPS / numberfps;

		FPSAMOUNT.text = System.Convert.ToString (fps);


		

		
		MinimumFPS.text = System.Convert.ToString (minfps);
		MaximalFPS.text = System.Convert.ToString (maxfps);
		AverageFPS.text = System.Convert.ToString (averfps);
		

		

	}
}
