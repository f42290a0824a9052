/*
 * Each method instantiates one prefab loaded by name from Resources: level failed, level complete
 * or game complete.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {

	public void init_level_failed(){
		Instantiate(Resources.Load("level_failed"));
	}

	public void init_level_comp(){
		Instantiate(Resources.Load("level_comp"));
	}

	public void init_game_comp(){
		Instantiate(Resources.Load("game_comp"));
	}
}
