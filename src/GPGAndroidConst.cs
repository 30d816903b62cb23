/*
 * Defines integer-backed enums for leaderboard time scopes, toast positions, real-time room
 * status, turn-based matches, their participants, and quests with their milestones. Nearly every
 * member has an explicit value, so it lines up with the platform constant named in its comment.
 * Reordering or renumbering members would silently change which member a given integer maps to.
 * GPGToastPlacement is the one enum that relies on implicit numbering from zero.
 */
using UnityEngine;

/// <summary>
/// Starts at 1 and uses -1 for Unknown, so the type's default value of 0 matches no named member.
/// </summary>
public enum GPGLeaderboardTimeScope
{
    Unknown = -1,
    Today = 1, // NSInteger Ints to match the order on GPGLeaderboardTimeScope.m
    ThisWeek = 2,
    AllTime = 3,
}

public enum GPGToastPlacement
{
    /// <summary>
    /// Has no explicit values, so Top is 0, Bottom 1 and Center 2; inserting a member shifts every
    /// later one.
    /// </summary>
    Top,
    Bottom,
    Center,
}

/// <summary>
/// The values are neither ascending nor contiguous (0, 1, 2, 666, 6003, 7000), so compare against
/// named members rather than ranges or indexes.
/// </summary>
public enum GPGRoomUpdateStatus
{
    STATUS_OK = 0,  // GamesStatusCodes.STATUS_OK,
    STATUS_CLIENT_RECONNECT_REQUIRED = 2,   // GamesStatusCodes.STATUS_CLIENT_RECONNECT_REQUIRED,
    STATUS_REAL_TIME_CONNECTION_FAILED = 7000,  // GamesStatusCodes.STATUS_REAL_TIME_CONNECTION_FAILED,
    STATUS_MULTIPLAYER_DISABLED = 6003, // GamesStatusCodes.STATUS_MULTIPLAYER_DISABLED,
    STATUS_INTERNAL_ERROR = 1,  // GamesStatusCodes.STATUS_INTERNAL_ERROR,
    STATUS_IOS_DOESNT_HAVE_THIS = 666   // iOS doesn't have this.
};

/// <summary>
/// Numbered 0 to 5 without gaps, so an uninitialised field of this type reads as AutoMatching.
/// </summary>
public enum GPGTurnBasedMatchStatus
{
    AutoMatching = 0,   // GamesTurnBasedMatchStatus.MatchStatusAutoMatching,
    Active = 1,         // GamesTurnBasedMatchStatus.MatchStatusActive,
    Complete = 2,       // GamesTurnBasedMatchStatus.MatchStatusComplete,
    Canceled = 3,       // GamesTurnBasedMatchStatus.MatchStatusCanceled,
    Expired = 4,        // GamesTurnBasedMatchStatus.MatchStatusExpired,
    Deleted = 5,        // GamesTurnBasedMatchStatus.MatchStatusDeleted
}

public enum GPGTurnBasedUserMatchStatus
{
    Invited = 0,        // GamesTurnBasedMatchStatus.MatchStatusUserInvited,
    AwaitingTurn = 1,   // GamesTurnBasedMatchStatus.MatchStatusUserAwaitingTurn,
    YourTurn = 2,       // GamesTurnBasedMatchStatus.MatchStatusUserTurn,
    MatchCompleted = 3  // GamesTurnBasedMatchStatus.MatchStatusUserCompleted
}

/// <summary>
/// Because Unknown is -1, the default value 0 of this type is NotInvited, not Unknown.
/// </summary>
public enum GPGTurnBasedParticipantStatus
{
    Unknown = -1,         // GamesTurnBasedParticipant.ParticipantStatusUnknown,
    NotInvited = 0,       // GamesTurnBasedParticipant.ParticipantStatusNotInvitedYet,
    Invited = 1,          // GamesTurnBasedParticipant.ParticipantStatusInvited,
    Joined = 2,           // GamesTurnBasedParticipant.ParticipantStatusJoined,
    Declined = 3,         // GamesTurnBasedParticipant.ParticipantStatusDeclined,
    Left = 4,             // GamesTurnBasedParticipant.ParticipantStatusLeft,
    Finished = 5,         // GamesTurnBasedParticipant.ParticipantStatusFinished,
    Unresponsive = 6      // GamesTurnBasedParticipant.ParticipantStatusUnresponsive
}

/// <summary>
/// None is 3, not 0, so an uninitialised field of this type reads as Win rather than None.
/// </summary>
public enum GPGTurnBasedParticipantResultStatus
{
    Win = 0,        // GamesTurnBasedParticipant.ParticipantResultStatusWin,
    Loss = 1,       // GamesTurnBasedParticipant.ParticipantResultStatusLoss,
    Tie = 2,        // GamesTurnBasedParticipant.ParticipantResultStatusTie,
    None = 3,       // GamesTurnBasedParticipant.ParticipantResultStatusNone,
    Disconnect = 4, // GamesTurnBasedParticipant.ParticipantResultStatusDisconnect,
    Disagreed = 5   // GamesTurnBasedParticipant.ParticipantResultStatusDisagreed
}



public enum GPGQuestState
{
    Upcoming = 0,       // GamesEventDefinition.GamesQuestStateUpcoming,
    Open = 1,           // GamesEventDefinition.GamesQuestStateOpen,
    Accepted = 2,       // GamesEventDefinition.GamesQuestStateAccepted,
    Completed = 3,      // GamesEventDefinition.GamesQuestStateCompleted,
    Expired = 4,        // GamesEventDefinition.GamesQuestStateExpired,
    Failed = 5,         // GamesEventDefinition.GamesQuestStateFailed
}

public enum GPGQuestMilestoneState
{
    NotCompleted = 0,       // GamesTurnBasedParticipant.MilestoneStateNotCompleted,
    CompletedNotClaimed = 1,// GamesTurnBasedParticipant.MilestoneStateCompletedNotClaimed,
    Claimed = 2             // GamesTurnBasedParticipant.MilestoneStateClaimed,    
}
