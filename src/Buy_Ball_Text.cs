/*
 * Keeps the ball and point balances in static fields loaded from PlayerPrefs and redraws them in
 * UI texts every frame. Public handlers trade balls for points or grant a one-time like reward,
 * and each change goes through Save_Ball_And_Point.
 */
using UnityEngine;
using UnityEngine.UI;

public class Buy_Ball_Text : MonoBehaviour {
	
	public Text total_Ball_Text;
	public Text total_Point_text;
	/// <summary>
	/// Static, so other scripts can change the balances; Update shows their changes on the next
	/// frame.
	/// </summary>
	public static int total_Ball;
	public static int total_Point;
	int like_Score;
	public Text like_Text;

	void Awake () {
		total_Ball = PlayerPrefs.GetInt ("TOTAL_BALL");
		total_Ball_Text.text = string.Empty + total_Ball;
		total_Point = PlayerPrefs.GetInt ("TOTAL_POINT");
		total_Point_text.text =  string.Empty + total_Point;

		like_Score = PlayerPrefs.GetInt ("LIKE");
		if (like_Score <= 0) {
			like_Text.text = "+30";
		}
		if (like_Score > 0) {
			like_Text.text = "Thanks";
		}
	}

	void Update () {
		total_Ball_Text.text = string.Empty + total_Ball;
		total_Point_text.text =  string.Empty + total_Point;
	}

	public void Buy_10_Point(){
		// Costs 50 balls per point; with fewer than 1000 balls nothing happens.
		if (total_Ball >= 1000) {
			total_Ball = total_Ball - 1000;
			total_Point += 20;
			Save_Ball_And_Point ();
		} 
	}

	public void Buy_50_Point(){
		// Works out to 49 balls per point, and the 9500 pack to 47.5.
		if (total_Ball >= 4900) {
			total_Ball = total_Ball - 4900;
			total_Point += 100;
			Save_Ball_And_Point ();
		} 
	}

	public void Buy_100_Point(){
		if (total_Ball >= 9500) {
			total_Ball = total_Ball - 9500;
			total_Point += 200;
			Save_Ball_And_Point ();
		} 
	}

	public void Like_30_Point(){
		
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.TelteTec.GodOfStickMan3");
		// The link opens on every call, but the 30 points are added only while the stored LIKE
		// value is zero or below; it is then set to 1.
		if (like_Score <= 0) {
			total_Point += 30;			
			like_Text.text = "Thanks";
			PlayerPrefs.SetInt ("LIKE", 1);
			like_Score = 1;
			Save_Ball_And_Point ();
			}
		}

		/// <summary>
		/// Refreshes both texts and writes both balances, then PlayerPrefs.Save flushes them to
		/// disk.
		/// </summary>
		void Save_Ball_And_Point(){
			total_Ball_Text.text = string.Empty + total_Ball;
			total_Point_text.text = string.Empty + total_Point;
			
			PlayerPrefs.SetInt ("TOTAL_BALL", total_Ball);
			PlayerPrefs.SetInt ("TOTAL_POINT", total_Point);
			PlayerPrefs.Save ();
		}
	
}
