// Stand-in for the Unity engine, which hosts this plug-in and is not rebuilt here: only the members
// that src/, the example and the tests call. No scene is ever loaded; objects are found by name.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		// Moves the object out of the loaded scene, as the engine does, so no scene load destroys it.
		public static void DontDestroyOnLoad( Object target )
		{
			( (GameObject)target ).scene = new Scene { name = "DontDestroyOnLoad" };
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
	}

	public class MonoBehaviour : Component
	{
	}

	public sealed class GameObject : Object
	{
		static readonly List<GameObject> all = new List<GameObject>();
		readonly List<Component> components = new List<Component>();

		public GameObject( string name )
		{
			this.name = name;
			all.Add( this );
		}

		public Scene scene { get; internal set; }

		public static GameObject Find( string name )
		{
			return all.Find( gameObject => gameObject.name == name );
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add( component );
			Call( component, "Awake" );
			return component;
		}

		// Calls the method on every component that has it, as the engine does for a message that
		// native code sends to an object by name.
		public void SendMessage( string methodName, object value )
		{
			bool received = false;
			foreach( var component in components )
				received |= Call( component, methodName, value );
			if( !received )
				Debug.Log( "SendMessage " + methodName + " has no receiver!" );
		}

		static bool Call( Component component, string methodName, params object[] arguments )
		{
			var method = component.GetType().GetMethod( methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic );
			if( method == null )
				return false;
			method.Invoke( component, arguments );
			return true;
		}
	}

	public static class Debug
	{
		public static void Log( object message )
		{
			Console.WriteLine( message );
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}
}
