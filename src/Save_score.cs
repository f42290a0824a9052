/*
 * Stores stars in PlayerPrefs, and current_lvl + 1 under "level" only when level_comp is true.
 */
using UnityEngine;

public class Save_score : MonoBehaviour {

	public bool level_comp, level_failed;
	public int current_lvl, stars;

	public void save_progress(){
		PlayerPrefs.SetInt("stars", stars);
		if(level_comp){
			PlayerPrefs.SetInt("level", current_lvl + 1);
		}
	}
}
