/*
 * Runs one level of a vehicle game in a Unity scene. Each frame it drains fuel and copies fuel and
 * health onto two UI sliders. Trigger and collision callbacks refill fuel, collect pickups, apply
 * damage or finish the level. Both winning and losing call level_fin, which saves progress, shows
 * or requests an interstitial ad, hides the parking spot and controls, and freezes time. The
 * level_comp and level_failed flags on the shared save object stop either outcome from firing
 * twice.
 */
using UnityEngine;

public class ParkingSpot : MonoBehaviour {

	public Save_score saves;
	public GameObject ctr_obj, parking;
	GameObject spot;
	public float health = 100.0f, fuel = 100.0f;
	public GameManager manager;
	public bool pickup_mission, ads_show;
	GameObject UI_target;
	public UISlider yourSlider;
	public GameObject effect;
	// Use this for initialization
	void Start () {
		ads_show = false;
		if(pickup_mission){
			parking.SetActive(false);
		}
		Time.timeScale = 1;
		saves.level_comp = false;
		saves.level_failed = false;
		Analytics.gua.sendEventHit("Level "+saves.current_lvl,"Start",null,-1);
	}
	
	// Update is called once per frame
	void Update () {
		// Fuel drops by one unit per second of scaled time, so a full tank of 100 lasts 100
		// seconds.
		fuel -= Time.deltaTime;
		if(!saves.level_comp && !saves.level_failed){
			UI_target = GameObject.Find("fuelbar");
			yourSlider = UI_target.GetComponent<UISlider>();
			yourSlider.value = fuel/100f;

			UI_target = GameObject.Find("healthbar");
			yourSlider = UI_target.GetComponent<UISlider>();
			yourSlider.value = health/100f;
		}
		if(fuel<=0 || health <=0){
			if(!saves.level_failed && !saves.level_comp){
				saves.level_failed = true;
				Analytics.gua.sendEventHit("Level "+saves.current_lvl,"Lose",null,-1);
				manager.init_level_failed();
			 	level_fin();
			}
	}
}

	void OnTriggerStay(Collider other) {
		Debug.Log(other.name);
		if(other.name == "Parking"){
			if(!saves.level_comp){
			// The car counts as parked only when it is almost stopped, at a speed under 1, inside
			// the spot.
			if(rigidbody.velocity.magnitude<1){
				Analytics.gua.sendEventHit("Level "+saves.current_lvl,"Win",null,-1);
				saves.level_comp = true;
				if(saves.current_lvl == 15){
					manager.init_game_comp();
				}else{
					manager.init_level_comp();
				}
				level_fin();
			}
			}
		}
		else if(other.name == "Gas_station"){
			if(rigidbody.velocity.magnitude<1){
				fuel = 100;
			}
		}else if(other.name == "zombie"){
			fuel = 100;
			saves.stars++;
			Instantiate(effect,other.transform.position,other.transform.rotation);
			other.gameObject.SetActive(false);
		}
    }
	
	void OnCollisionEnter(Collision other) {
		if(other.transform.tag == "Enemy"){
			// Damage grows with speed: hitting an enemy at 5 units per second costs 50 health.
			health -= rigidbody.velocity.magnitude*10;
		}
		if(other.transform.tag == "Agent"){
			health = 0;
		}
	}

	void level_fin(){
		saves.save_progress();

		if(AppLovin.HasPreloadedInterstitial()){
			AppLovin.ShowInterstitial();
				}else{
				AdmobAd.Instance().Init("ca-app-pub-XXXXXXXXXXXXXXXX/NNNNNNNNNN");
				AdmobAd.Instance().LoadInterstitialAd();
				}
		spot = GameObject.Find("Parking");
		if(spot != null){
			spot.SetActive(false);
		}
		ctr_obj = GameObject.Find("Wheely");
		ctr_obj.SetActive(false);
		ctr_obj = GameObject.Find("controls");
		ctr_obj.SetActive(false);
		Instantiate(Resources.Load("housead"));
		// A time scale of zero also stops the fuel drain in Update.
		Time.timeScale = 0;
	}

}
