/*
 * Drives SupersonicAndroidEvents the way native callbacks do: a method name and payload sent to an
 * object by name, routed by reflection to the receiver's method, which raises a static event. Each
 * test subscribes plain delegates, sends its messages, removes the delegates in a finally block so
 * the shared static events stay clean, and only then asserts on what the delegates captured. Send
 * only works once the receiver's object carries the name it looks up. The last test pins the
 * integer values of several enums.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// One receiver, as in the game; the events are static, so the tests of this class run one at a time
// and each removes what it subscribed.
public class SupersonicAndroidEventsTests
{
	/// <summary>
	/// AddComponent calls Awake by reflection, so Awake has run before any test sends a message;
	/// the initializer runs once for the class.
	/// </summary>
	static readonly SupersonicAndroidEvents receiver = new GameObject( "Receiver" ).AddComponent<SupersonicAndroidEvents>();

	// Delivers a callback as the native side does: to the object found by name.
	static void Send( string method, string payload )
	{
		// GameObject.Find returns the first object with this name, or null if none has it, in
		// which case SendMessage throws.
		GameObject.Find( "SuperSonicAndroidManager" ).SendMessage( method, payload );
	}

	[Fact]
	public void AwakeNamesTheReceiverAndKeepsItAcrossSceneLoads()
	{
		// The object was created as "Receiver", so these checks only pass if Awake renamed it and
		// called DontDestroyOnLoad.
		Assert.Equal( "SuperSonicAndroidManager", receiver.gameObject.name );
		Assert.Same( receiver.gameObject, GameObject.Find( "SuperSonicAndroidManager" ) );
		Assert.Equal( "DontDestroyOnLoad", receiver.gameObject.scene.name );
	}

	[Fact]
	public void RewardedVideoCallbacksReachTheirEvents()
	{
		Dictionary<string,object> credited = null;
		bool noMoreOffers = false;
		Action<Dictionary<string,object>> onCredited = payload => credited = payload;
		Action onNoMoreOffers = () => noMoreOffers = true;
		SupersonicAndroidEvents.onRVAdCreditedEvent += onCredited;
		SupersonicAndroidEvents.onRVNoMoreOffersEvent += onNoMoreOffers;
		try
		{
			Send( "onRVAdCredited", "{\"placement\":\"Home\",\"amount\":5}" );
			Send( "onRVNoMoreOffers", "" );
		}
		finally
		{
			SupersonicAndroidEvents.onRVAdCreditedEvent -= onCredited;
			SupersonicAndroidEvents.onRVNoMoreOffersEvent -= onNoMoreOffers;
		}
		Assert.Equal( "Home", credited["placement"] );
		// Json.Deserialize yields integral JSON numbers as long, so a boxed 5 would not match
		// here.
		Assert.Equal( 5L, credited["amount"] );
		Assert.True( noMoreOffers );
	}

	[Fact]
	public void InterstitialCallbacksReachTheirEventsAndLogTheFailedLoadFirst()
	{
		var json = "{\"error\":\"no fill\"}";
		var log = new StringWriter();
		var output = Console.Out;
		bool loggedFirst = false, initSucceeded = false;
		Dictionary<string,object> failure = null;
		Action<Dictionary<string,object>> onLoadedFail = payload =>
		{
			// This records whether the raw JSON was already in the captured output when the event
			// fired, proving the log came first.
			loggedFirst = log.ToString().Contains( json );
			failure = payload;
		};
		Action onInitSuccess = () => initSucceeded = true;
		SupersonicAndroidEvents.onISLoadedFailEvent += onLoadedFail;
		SupersonicAndroidEvents.onISInitSuccessEvent += onInitSuccess;
		Console.SetOut( log );
		try
		{
			Send( "onISLoadedFail", json );
			Send( "onISInitSuccess", "" );
		}
		finally
		{
			// Restored in finally so a failing send cannot leave later output redirected into the
			// writer.
			Console.SetOut( output );
			SupersonicAndroidEvents.onISLoadedFailEvent -= onLoadedFail;
			SupersonicAndroidEvents.onISInitSuccessEvent -= onInitSuccess;
		}
		Assert.True( loggedFirst );
		Assert.Equal( "no fill", failure["error"] );
		Assert.True( initSucceeded );
	}

	[Fact]
	public void OfferwallCreditReachesItsEvent()
	{
		Dictionary<string,object> credited = null;
		Action<Dictionary<string,object>> onCredited = payload => credited = payload;
		SupersonicAndroidEvents.onOWAdCreditedEvent += onCredited;
		try
		{
			Send( "onOWAdCredited", "{\"credits\":10,\"totalCredits\":30}" );
		}
		finally
		{
			SupersonicAndroidEvents.onOWAdCreditedEvent -= onCredited;
		}
		Assert.Equal( 10L, credited["credits"] );
		Assert.Equal( 30L, credited["totalCredits"] );
	}

	[Fact]
	public void PayloadsThatAreNotJsonObjectsArriveAsNullAndNoSubscriberIsNeeded()
	{
		var payloads = new List<Dictionary<string,object>>();
		Action<Dictionary<string,object>> onShowFail = payloads.Add;
		SupersonicAndroidEvents.onOWShowFailEvent += onShowFail;
		try
		{
			// These are a JSON array, text that does not parse, and an empty string; the test
			// expects each to arrive as a null payload.
			Send( "onOWShowFail", "[1,2]" );
			Send( "onOWShowFail", "not json" );
			Send( "onOWShowFail", "" );
		}
		finally
		{
			SupersonicAndroidEvents.onOWShowFailEvent -= onShowFail;
		}
		Assert.Equal( new Dictionary<string,object>[] { null, null, null }, payloads );

		// With every subscriber removed, each public handler is sent an empty object; the test
		// passes if none throws.
		foreach( var handler in typeof( SupersonicAndroidEvents ).GetMethods( BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly ) )
			Send( handler.Name, "{}" );
	}

	[Fact]
	public void NativeCodesKeepTheirNumbers()
	{
		// Renumbering or reordering any of these enum members makes this fail.
		Assert.Equal( new[] { 0, 2, 7000, 6003, 1, 666 }, new[] {
			(int)GPGRoomUpdateStatus.STATUS_OK, (int)GPGRoomUpdateStatus.STATUS_CLIENT_RECONNECT_REQUIRED,
			(int)GPGRoomUpdateStatus.STATUS_REAL_TIME_CONNECTION_FAILED, (int)GPGRoomUpdateStatus.STATUS_MULTIPLAYER_DISABLED,
			(int)GPGRoomUpdateStatus.STATUS_INTERNAL_ERROR, (int)GPGRoomUpdateStatus.STATUS_IOS_DOESNT_HAVE_THIS } );
		Assert.Equal( -1, (int)GPGTurnBasedParticipantStatus.Unknown );
		Assert.Equal( -1, (int)GPGLeaderboardTimeScope.Unknown );
		Assert.Equal( 3, (int)GPGTurnBasedParticipantResultStatus.None );
		Assert.Equal( 3, (int)GameCenterChallengeState.Declined );
		Assert.Equal( 2, (int)FacebookSessionLoginBehavior.SUPPRESS_SSO );
		Assert.Equal( 0, (int)FlurryAdPlacement.BannerBottom );
	}
}
