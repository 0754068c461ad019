// Stand-in for the Unity engine: it draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reflection;
namespace UnityEngine {
	public class AddComponentMenu : Attribute {
		public AddComponentMenu(string menuName){}
	}
	public class MonoBehaviour {
		public GameObject gameObject;
		public static void print(object message){
			Console.WriteLine(message);
		}
		/// <summary>
		/// Runs the routine to the end at once, unlike Unity, which resumes it frame by frame.
		/// </summary>
		public void StartCoroutine(IEnumerator routine){
			while(routine.MoveNext()){}
		}
	}
	public class GameObject {
		List<MonoBehaviour> components = new List<MonoBehaviour>();
		public MonoBehaviour AddComponent(Type componentType){
			MonoBehaviour component = (MonoBehaviour)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}
		public T GetComponent<T>(){
			return components.OfType<T>().FirstOrDefault();
		}
		public void SendMessage(string methodName){
			foreach(MonoBehaviour component in components){
				component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
			}
		}
	}
	public class Texture {}
	public class Texture2D : Texture {
		public Texture2D(int width, int height, TextureFormat format, bool mipChain){}
	}
	public enum TextureFormat { ARGB32 }
	public class Material {
		public Texture mainTexture;
	}
	public class Shader {}
	public static class Screen {
		/// <summary>
		/// Fixed at 800 here, while Unity reports the actual screen width.
		/// </summary>
		public static int width = 800;
	}
	public static class Application {
		public static void OpenURL(string url){
			MonoBehaviour.print("OpenURL " + url);
		}
	}
	public class WWW {
		public string text;
		public WWW(string url){
			try{
				text = new HttpClient().GetStringAsync(url).Result;
			}catch(Exception){
				text = "";
			}
		}
		public void LoadImageIntoTexture(Texture2D texture){}
		public void Dispose(){}
	}
}
