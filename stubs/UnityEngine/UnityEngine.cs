// Stand-in for Unity's engine (namespace UnityEngine): only the members the game's scripts call, and
// what the host in example/ needs to build a scene. No sound device and no browser here: both write a
// line to the console. PlayerPrefs is a real store, kept in the text file PlayerPrefs.txt.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public class Object {
		public string name;
	}

	public class Component : Object {
		public GameObject gameObject;
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	/// <summary>
	/// Awake and Start are private in the scripts; the host calls them by name, as Unity does.
	/// </summary>
	public class MonoBehaviour : Behaviour {
	}

	public class GameObject : Object {
		/// <summary>
		/// The objects of the loaded scene; the host empties it before it builds another scene.
		/// </summary>
		public static readonly List<GameObject> scene = new List<GameObject>();
		readonly List<Component> components = new List<Component>();

		public GameObject(string name){
			this.name=name;
			scene.Add(this);
		}

		public static GameObject Find(string name){
			return scene.Find(o => o.name==name);
		}

		public T GetComponent<T>(){
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new(){
			T component=new T();
			component.gameObject=this;
			components.Add(component);
			return component;
		}
	}

	public class Sprite : Object {
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Behaviour {
		public void PlayOneShot(AudioClip clip, float volumeScale){
			Console.WriteLine("(sound: "+clip.name+")");
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a){
			this.r=r;
			this.g=g;
			this.b=b;
			this.a=a;
		}
	}

	public struct Color32 {
		public byte r, g, b, a;

		public Color32(byte r, byte g, byte b, byte a){
			this.r=r;
			this.g=g;
			this.b=b;
			this.a=a;
		}

		public static implicit operator Color(Color32 c){
			return new Color(c.r/255f, c.g/255f, c.b/255f, c.a/255f);
		}
	}

	/// <summary>
	/// A key-value store in the text file PlayerPrefs.txt of the working directory, a "key\tvalue"
	/// line each. Every call reads the file and every Set writes it, so progress survives a restart.
	/// </summary>
	public static class PlayerPrefs {
		const string path="PlayerPrefs.txt";

		static Dictionary<string, string> read(){
			Dictionary<string, string> values=new Dictionary<string, string>();
			if(File.Exists(path)){
				foreach(string line in File.ReadAllLines(path)){
					int tab=line.IndexOf('\t');
					values[line.Substring(0, tab)]=line.Substring(tab+1);
				}
			}
			return values;
		}

		static void write(string key, string value){
			Dictionary<string, string> values=read();
			values[key]=value;
			File.WriteAllLines(path, values.Select(p => p.Key+"\t"+p.Value));
		}

		public static int GetInt(string key){
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue){
			string value;
			return read().TryGetValue(key, out value) ? int.Parse(value) : defaultValue;
		}

		public static void SetInt(string key, int value){
			write(key, value.ToString());
		}

		public static string GetString(string key, string defaultValue){
			string value;
			return read().TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetString(string key, string value){
			write(key, value);
		}
	}

	public static class Application {
		/// <summary>
		/// Set by Quit; the host ends once the handler returns, and a test can read it.
		/// </summary>
		public static bool quitting;

		public static void Quit(){
			quitting=true;
		}

		public static void OpenURL(string url){
			Console.WriteLine("(open: "+url+")");
		}
	}
}
