// Plays the Unity engine's part: builds a level's scene, starts the car, then sends it each
// line's frame or contact and prints its fuel, health and stars.
using System;
using UnityEngine;

class Example {

	static void Main(string[] args){
		new UISlider { name = "fuelbar" };
		new UISlider { name = "healthbar" };
		new GameObject("Wheely");
		new GameObject("controls");
		new Collider { name = "Gas_station" };
		new Collider { name = "zombie" };
		ParkingSpot car = new ParkingSpot();
		car.saves = new Save_score { current_lvl = int.Parse(args[0]) };
		car.manager = new GameManager();
		car.parking = new Collider { name = "Parking" };
		car.effect = new GameObject("effect");
		car.pickup_mission = args.Length > 1;
		car.SendMessage("Start");
		string line;
		while((line = Console.ReadLine()) != null){
			string[] words = line.Split(' ');
			if(words[0] == "frame"){
				Time.deltaTime = float.Parse(words[1]) * Time.timeScale;
				car.SendMessage("Update");
			}else if(words[0] == "speed"){
				car.velocity.magnitude = float.Parse(words[1]);
			}else if(words[0] == "hit"){
				car.SendMessage("OnCollisionEnter", new Collision { tag = words[1] });
			}else if(words[0] == "enter" && GameObject.Find(words[1]) is Collider other){
				car.SendMessage("OnTriggerStay", other);
			}
			Console.WriteLine("fuel " + car.fuel + ", health " + car.health + ", stars " + car.saves.stars);
		}
	}
}
