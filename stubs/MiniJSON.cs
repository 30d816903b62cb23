// Stand-in for MiniJSON, the JSON reader that ships with Unity plug-ins and is not on NuGet. It hands
// the parsing on to System.Text.Json and returns MiniJSON's shapes.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace MiniJSON
{
	public static class Json
	{
		// Returns a Dictionary<string,object>, a List<object>, a string, a long or double, a bool or
		// null; null also for null, empty or malformed text.
		public static object Deserialize( string json )
		{
			if( string.IsNullOrEmpty( json ) )
				return null;
			try
			{
				using( var document = JsonDocument.Parse( json ) )
					return Value( document.RootElement );
			}
			catch( JsonException )
			{
				return null;
			}
		}

		static object Value( JsonElement element )
		{
			switch( element.ValueKind )
			{
				case JsonValueKind.Object:
					var table = new Dictionary<string,object>();
					foreach( var property in element.EnumerateObject() )
						table[property.Name] = Value( property.Value );
					return table;
				case JsonValueKind.Array:
					return element.EnumerateArray().Select( Value ).ToList();
				case JsonValueKind.String:
					return element.GetString();
				case JsonValueKind.Number:
					long whole;
					if( element.TryGetInt64( out whole ) )
						return whole;
					return element.GetDouble();
				case JsonValueKind.True:
					return true;
				case JsonValueKind.False:
					return false;
				default:
					return null;
			}
		}
	}
}
