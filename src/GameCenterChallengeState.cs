/*
 * Holds challenge states with fixed values 0 to 3; Invalid is 0 and therefore the default.
 */
using UnityEngine;

public enum GameCenterChallengeState
{
    Invalid = 0,        // RTPChallengeStateInvalid
    Pending = 1,        // RTPChallengeStatePending
    Completed = 2,      // RTPChallengeStateCompleted
    Declined = 3        // RTPChallengeStateDecline
}
