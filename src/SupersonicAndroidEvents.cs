using System;
using System.Collections.Generic;
using UnityEngine;
using MiniJSON;

/// <summary>
/// Receives ad callbacks from the native side and re-raises them as static events. Each handler
/// takes one string because that is the only shape the native message call can invoke. Handlers
/// whose parameter is named "empty" ignore it.
/// </summary>
public class SupersonicAndroidEvents : MonoBehaviour
{
        #region individual events

        // Rewarded Video

        public static event Action onRVNoMoreOffersEvent;

		public static event Action<Dictionary<string,object>> onRVAdCreditedEvent;
		public static event Action<Dictionary<string,object>> onRVInitFailEvent;
	    public static event Action<Dictionary<string,object>> onRVGenericEvent;
		public static event Action<Dictionary<string,object>> onRVInitSuccessEvent;
		

        
        // Interstitial
	    public static event Action onISLoadedEvent;
	    public static event Action<Dictionary<string,object>> onISGenericEvent;
		public static event Action<Dictionary<string,object>> onISInitFailEvent;
		/// <summary>
		/// Unlike the rewarded video init success event, this one carries no payload.
		/// </summary>
		public static event Action onISInitSuccessEvent;
	    public static event Action<Dictionary<string,object>> onISLoadedFailEvent;
		public static event Action onISAdClosedEvent;


        // Offerwall
		public static event Action onGFSuccessEvent;
		public static event Action<Dictionary<string,object>> onOWShowFailEvent;
		public static event Action<Dictionary<string,object>> onGFFailEvent;
		public static event Action<Dictionary<string,object>> onGetOWCreditsFailedEvent;
		public static event Action<Dictionary<string,object>> onOWAdCreditedEvent;
		public static event Action<Dictionary<string, object>> onOWGenericEvent;

        #endregion
	    
	    void Awake()
        {
			// The native side addresses its callbacks to this object by name. If the name changes
			// here or elsewhere, none of the handlers below are reached.
			gameObject.name = "SuperSonicAndroidManager";
            // Keeps the receiver alive across scene loads. Without it, callbacks arriving after a
            // scene change would find no object with that name.
            DontDestroyOnLoad( gameObject );
        }

        #region Rewarded Video event handlers

    // this method is called when there is no more Offers for the RV
    public void onRVNoMoreOffers(string empty)
    {
        // Raising an event with no subscribers throws NullReferenceException, so every raise is
        // guarded like this.
        if (onRVNoMoreOffersEvent != null)
            onRVNoMoreOffersEvent();
    }

		// triggered when the reward is granted
        public void onRVAdCredited(string json)
		{
	        // Subscribers receive null when the payload is not a JSON object, because the "as"
	        // cast yields null instead of throwing. The same applies to every handler here that
	        // deserializes.
	        if (onRVAdCreditedEvent != null)
		        onRVAdCreditedEvent(Json.Deserialize(json) as Dictionary<string,object>);
        }

		
		// triggered when there is an error when fetching data for RV ad units.
		public void onRVInitFail(string json)
		{
			if( onRVInitFailEvent != null )
				onRVInitFailEvent( Json.Deserialize( json ) as Dictionary<string,object> );
			
		}
		
		
		// triggered whenever there is a change in the ad availability status
		public void onRVGeneric(string json)
		{
	        if (onRVGenericEvent != null)
		        onRVGenericEvent(Json.Deserialize(json) as Dictionary<string,object>);

        }
        
        
        // triggered after the initialization of the RVAdUnit is done
		public void onRVInitSuccess(string json)
        {
	        if (onRVInitSuccessEvent != null)
		        onRVInitSuccessEvent(Json.Deserialize(json) as Dictionary<string,object>);

        }
        #endregion
        
        #region Interstitial event handlers

		
		// triggered whenever there is a change in the IS availability status
		public void onISGeneric(string json)
        {
	        if (onISGenericEvent != null)
		        onISGenericEvent(Json.Deserialize(json) as Dictionary<string,object>);

        }
        
        
        // triggered after the IS was loaded
		public void onISLoaded(string empty)
        {
	        if (onISLoadedEvent != null)
		        onISLoadedEvent();

        }
        
        
        // triggered after the IS was fail to be loaded
		public void onISLoadedFail(string json)
        {
			// The raw payload is logged before parsing, so it stays visible even when parsing
			// yields null.
			Debug.Log( json );
			if( onISLoadedFailEvent != null )
				onISLoadedFailEvent( Json.Deserialize( json ) as Dictionary<string,object> );

        }
        
        
        // triggered after the interstitial is closed
		public void onISAdClosed(string empty)
        {
	        if (onISAdClosedEvent != null)
		        onISAdClosedEvent();

        }
        
        
        // triggered when the initialization of the InterstitialAdUnit fails
		public void onISInitFail(string json)
        {
	        if (onISInitFailEvent != null)
		        onISInitFailEvent(Json.Deserialize(json) as Dictionary<string,object>);

        }
        
        
        // triggered after the initialization of the InterstitialAdUnit is done
		public void onISInitSuccess(string empty)
        {
	        if (onISInitSuccessEvent != null)
		        onISInitSuccessEvent();

        }
        #endregion
        
        #region Offerwall event handlers

		public void onGFSuccess(string empty)
        {
	        if (onGFSuccessEvent != null)
		        onGFSuccessEvent();
        }
        
        
        // triggered when the OW fails to show
		public void onOWShowFail(string json)
        {
	        if (onOWShowFailEvent != null)
		        onOWShowFailEvent(Json.Deserialize(json) as Dictionary<string,object>);

        }
        
        
		public void onGFFail(string json)
        {
	        if (onGFFailEvent != null)
		        onGFFailEvent(Json.Deserialize(json) as Dictionary<string,object>);

        }
        
        
        // triggered when fetching the Offerwall credits fails
		public void onGetOWCreditsFailed(string json)
        {
	        if (onGetOWCreditsFailedEvent != null)
		        onGetOWCreditsFailedEvent(Json.Deserialize(json) as Dictionary<string,object>);

        }
        
        
        // triggered when a user completes an Offerwall offer
		public void onOWAdCredited(string json)
        {
	        if (onOWAdCreditedEvent != null)
		        onOWAdCreditedEvent(Json.Deserialize(json) as Dictionary<string,object>);

        }
        
        
		public void onOWGeneric(string json)
        {
	        if (onOWGenericEvent != null)
		        onOWGenericEvent(Json.Deserialize(json) as Dictionary<string, object>);

		}
		#endregion

	}
