// Plays the host's part: creates the receiver as the engine does, then sends it each line of standard
// input, "<method> [payload]", by object name as the native ad SDK does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

new GameObject( "Receiver" ).AddComponent<SupersonicAndroidEvents>();

// Prints each raise of every static event, with its payload's keys and values or null.
foreach( var info in typeof( SupersonicAndroidEvents ).GetEvents( BindingFlags.Public | BindingFlags.Static ) )
{
	var name = info.Name;
	if( info.EventHandlerType == typeof( Action ) )
		info.AddEventHandler( null, new Action( () => Console.WriteLine( name ) ) );
	else
		info.AddEventHandler( null, new Action<Dictionary<string,object>>( payload => Console.WriteLine( name + " " +
			( payload == null ? "null" : string.Join( ", ", payload.Select( pair => pair.Key + "=" + pair.Value ) ) ) ) ) );
}

string line;
while( ( line = Console.ReadLine() ) != null )
{
	var parts = line.Trim().Split( ' ', 2 );
	if( parts[0].Length > 0 )
		GameObject.Find( "SuperSonicAndroidManager" ).SendMessage( parts[0], parts.Length > 1 ? parts[1] : "" );
}
