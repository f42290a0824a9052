// Stand-in for the Unity engine and its NGUI, analytics and ad plug-ins: only the members the game calls.
// One GameObject is an object and all its components; nothing is drawn and there is no ad network.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace UnityEngine {
	public class GameObject {
		static List<GameObject> scene = new List<GameObject>();
		public string name, tag;
		public bool activeSelf = true;
		public Vector3 position, velocity;
		public Quaternion rotation;
		public GameObject gameObject => this;
		public GameObject transform => this;
		public GameObject rigidbody => this;

		public GameObject(string name = null){
			this.name = name;
			scene.Add(this);
		}

		public static GameObject Find(string name){
			return scene.Find(o => o.activeSelf && o.name == name);
		}

		public void SetActive(bool value){
			activeSelf = value;
		}

		public T GetComponent<T>() where T : GameObject {
			return (T)this;
		}

		/// <summary>
		/// Finds only non-public methods and skips a missing one silently; Unity also calls public
		/// ones and by default errors when no method receives it.
		/// </summary>
		public void SendMessage(string methodName, params object[] values){
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, values);
		}

		public static GameObject Instantiate(GameObject original, Vector3 position = default, Quaternion rotation = default){
			Debug.Log("shows " + original.name);
			return new GameObject(original.name + "(Clone)");
		}
	}

	public class MonoBehaviour : GameObject {}
	public class Collider : GameObject {}
	public class Collision : GameObject {}
	public struct Vector3 { public float magnitude; }
	public struct Quaternion {}

	public static class Time {
		public static float deltaTime, timeScale = 1;
	}

	public static class Debug {
		public static void Log(object message){
			System.Console.WriteLine(message);
		}
	}

	public static class Resources {
		/// <summary>
		/// Never null, unlike Unity for a missing asset.
		/// </summary>
		public static GameObject Load(string path){
			return new GameObject(path);
		}
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Only logs; Unity persists the value.
		/// </summary>
		public static void SetInt(string key, int value){
			Debug.Log("saves " + key + " " + value);
		}
	}
}

public class UISlider : MonoBehaviour { public float value; }

public class Analytics {
	public static Analytics gua = new Analytics();

	public void sendEventHit(string category, string action, string label, int value){
		Debug.Log(category + " " + action);
	}
}

public static class AppLovin {
	public static bool HasPreloadedInterstitial(){
		return false;
	}
	public static void ShowInterstitial(){}
}

public class AdmobAd {
	public static AdmobAd Instance(){
		return new AdmobAd();
	}
	public void Init(string adUnitId){}
	public void LoadInterstitialAd(){}
}
