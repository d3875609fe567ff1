/*
 * Declares enums for dialog answers, image format, purchase kinds, and the GK and GP families of
 * match, player, achievement, leaderboard, quest, room and service codes, plus request, event,
 * provider and ad option codes. Several enums describe the same idea with different numbers, so
 * values must be mapped by member name, never by casting one enum's int into another. Any int
 * casts into an enum without error, so a code not listed here yields an unnamed value that
 * switches must handle in a default branch.
 */
using UnityEngine;

public enum AndroidDialogResult {
	YES,
	NO,
	RATED,
	REMIND,
	DECLINED,
	CLOSED
}


public enum AndroidCameraImageFormat {
	JPG,
	PNG
}

/// <summary>
/// The explicit int base is the default one; the members take 0, 1 and 2 by position.
/// </summary>
public enum AN_InAppType : int {
	Consumable,
	NonConsumable,
	Subscription
}


public enum GK_TimeSpan {
	TODAY,
	WEEK,
	ALL_TIME
}

/// <summary>
/// Here FRIENDS is 0 and GLOBAL is 1, the reverse of GPCollectionType, so
/// (GPCollectionType)(int)GK_CollectionType.FRIENDS gives GLOBAL.
/// </summary>
public enum GK_CollectionType {
	FRIENDS,
	GLOBAL
}

public enum GK_InviteRecipientResponse {
	Accepted,
	Declined,
	Failed,
	Incompatible,
	UnableToConnect,
	NoAnswer
}

public enum GK_MatchSendDataMode {
	RELIABLE 	= 0,
	UNRELIABLE 	= 1
}

public enum GK_PhotoSize {
	GKPhotoSizeSmall 	= 0,
	GKPhotoSizeNormal 	= 1
}

public enum GK_TurnBasedMatchStatus {
	Unknown,
	Open,
	Ended,
	Matching	
}


public enum GK_PlayerConnectionState {
	Unknown,
	Connected,
	Disconnected
}

public enum GK_TurnBasedParticipantStatus {
	Unknown,
	Invited,
	Declined,
	Matching,
	Active,
	Done	
}


public enum GK_MatchType {
	TurnBased = 0,
	RealTime = 1
}

/// <summary>
/// Achievement states.
/// </summary>
public enum GPAchievementState :  int {
	STATE_UNLOCKED  = 0,
	STATE_REVEALED  = 1,
	STATE_HIDDEN    = 2
}

/// <summary>
/// Achievement types.
/// </summary>
public enum GPAchievementType :  int {
    TYPE_STANDARD    = 0,
    TYPE_INCREMENTAL = 1
}


/// <summary>
/// Leaderboard time spans
/// </summary>
public enum GPBoardTimeSpan {
	TODAY 		= 0,
	WEEK 		= 1,
	ALL_TIME 	= 2
}

/// <summary>
/// Leaderboard collection types
/// </summary>
public enum GPCollectionType {
	/// <summary>
	/// FRIENDS is declared first but numbered 1, so default(GPCollectionType) is GLOBAL.
	/// </summary>
	FRIENDS = 1,
	GLOBAL = 0
}


/// <summary>
/// Connection states
/// </summary>
public enum GPConnectionState {
	STATE_UNCONFIGURED  = 0,
	STATE_DISCONNECTED  = 1,
	STATE_CONNECTING    = 2,
	STATE_CONNECTED     = 3
}


public enum GP_QuestSortOrder {
	SORT_ORDER_RECENTLY_UPDATED_FIRST = 0,
	SORT_ORDER_ENDING_SOON_FIRST = 1
}


public enum GP_QuestState {
	/// <summary>
	/// Numbering starts at 1, so default(GP_QuestState) is 0 and names no member.
	/// </summary>
	STATE_UPCOMING = 1,
    STATE_OPEN 		= 2,
    STATE_ACCEPTED 	= 3,
    STATE_COMPLETED = 4,
    STATE_EXPIRED 	= 5,
    STATE_FAILED 	= 6	
}

/// <summary>
/// Service Availability states
/// </summary>
public enum GP_PlayServicesStatus {
	/// <summary>
	/// Values follow the service codes, not declaration order: SERVICE_UPDATING is 18 though listed
	/// second, and a code such as 4 casts to an unnamed value.
	/// </summary>
	SUCCESS 						= 0,
	SERVICE_MISSING 				= 1,
	SERVICE_UPDATING 				= 18,
	SERVICE_VERSION_UPDATE_REQUIRED = 2,
	SERVICE_DISABLED 				= 3,
	SERVICE_INVALID					= 9	
}

public enum GP_RTM_ParticipantStatus {
	STATUS_NOT_INVITED_YET 																		= 0,   
	STATUS_INVITED 																				= 1,    
	STATUS_JOINED 																				= 2,    
	STATUS_DECLINED 																			= 3,    
	STATUS_LEFT 																				= 4,    
	STATUS_FINISHED 																			= 5,    
	STATUS_UNRESPONSIVE 																		= 6
}

public enum GP_RTM_PackageType {
	RELIABLE 	= 0,
	UNRELIABLE 	= 1
}

public enum GP_RTM_RoomStatus {
	/// <summary>
	/// ROOM_VARIANT_DEFAULT is the only member below zero, one step under INVITING.
	/// </summary>
	ROOM_VARIANT_DEFAULT = -1,
    ROOM_STATUS_INVITING =  0,
    ROOM_STATUS_AUTO_MATCHING 		= 1,
    ROOM_STATUS_CONNECTING 			= 2,
    ROOM_STATUS_ACTIVE 				= 3
}

public enum GP_RTM_MessageType {
	Reliable,
	Unreliable
}

public enum GP_TBM_MatchStatus {

	MATCH_STATUS_AUTO_MATCHING	= 0,
    MATCH_STATUS_ACTIVE			= 1,
    MATCH_STATUS_COMPLETE		= 2,
    MATCH_STATUS_EXPIRED		= 3,
    MATCH_STATUS_CANCELED		= 4	
}

public enum GP_TBM_MatchTurnStatus {
	MATCH_TURN_STATUS_INVITED 		= 0,
    MATCH_TURN_STATUS_MY_TURN 		= 1,
   	MATCH_TURN_STATUS_THEIR_TURN 	= 2,
    MATCH_TURN_STATUS_COMPLETE 		= 3	
}

public enum GPLogLevel {
	VERBOSE = 0,
	INFO 	= 1,
	WARNING = 2, 
	ERROR 	= 3
}

public enum GP_GamesActivityResultCodes {
	/// <summary>
	/// The first three values match AdroidActivityResultCodes; the game-specific failures run from
	/// 10001 to 10008 and fall inside the range that enum leaves for user results.
	/// </summary>
	RESULT_OK = -1,
    RESULT_CANCELED = 0,
    RESULT_FIRST_USER = 1,
    RESULT_RECONNECT_REQUIRED = 10001,
    RESULT_SIGN_IN_FAILED = 10002,
    RESULT_LICENSE_FAILED = 10003,
    RESULT_APP_MISCONFIGURED = 10004,
    RESULT_LEFT_ROOM = 10005,
    RESULT_NETWORK_FAILURE = 10006,
    RESULT_SEND_REQUEST_FAILED = 10007,
    RESULT_INVALID_ROOM = 10008
}


public enum GP_AppStateStatusCodes {
	// Codes indicating Success
    STATUS_OK = 0,
	
	// Codes indicating Recoverable Errors
    STATUS_INTERNAL_ERROR = 1,
    STATUS_CLIENT_RECONNECT_REQUIRED = 2,
    STATUS_NETWORK_ERROR_STALE_DATA = 3,
    STATUS_NETWORK_ERROR_NO_DATA = 4,
    STATUS_NETWORK_ERROR_OPERATION_DEFERRED = 5,
    STATUS_NETWORK_ERROR_OPERATION_FAILED = 6,
    STATUS_DEVELOPER_ERROR = 7,
	
	// Codes indicating Unrecoverable Errors
	STATUS_INTERRUPTED = 14,
    STATUS_TIMEOUT = 15,

	// Warnings
   	STATUS_WRITE_OUT_OF_DATE_VERSION = 2000,
    STATUS_WRITE_SIZE_EXCEEDED = 2001,
    STATUS_STATE_KEY_NOT_FOUND = 2002,
    STATUS_STATE_KEY_LIMIT_EXCEEDED = 2003
}

public enum GP_InvitationType {
	INVITATION_TYPE_REAL_TIME = 0,
    INVITATION_TYPE_TURN_BASED = 1
}


public enum GPGameRequestType {
	/// <summary>
	/// Numbering starts at 1, so default(GPGameRequestType) is 0 and names no member.
	/// </summary>
	TYPE_GIFT = 1,
   	TYPE_WISH = 2
}

public enum AN_SoomlaEventType
{
	/// <summary>
	/// Starts at 1 like the provider enum below it, so a zero value is unnamed in both.
	/// </summary>
	SOOMLA_EVENT_STARTED = 1,
	SOOMLA_EVENT_FINISHED = 2,
	SOOMLA_EVENT_CNACELED = 3,
	SOOMLA_EVENT_FAILED = 4
}

public enum AN_SoomlaSocialProvider
{
	FACEBOOK = 1,
	TWITTER = 2,
	GOOGLE = 3,
	INSTAGRAM = 4

}

public enum GADInAppResolution {
	/// <summary>
	/// Zero means success; any nonzero member is a non-success outcome.
	/// </summary>
	RESOLUTION_SUCCESS = 0,
	RESOLUTION_FAILURE = 1,
	RESOLUTION_INVALID_PRODUCT = 2,
	RESOLUTION_CANCELLED = 3
}

public enum GADBannerSize {
	/// <summary>
	/// Starts at 1, so default(GADBannerSize) names no size.
	/// </summary>
	BANNER = 1,
	SMART_BANNER = 2,
	FULL_BANNER = 3,
	LEADERBOARD = 4,
	MEDIUM_RECTANGLE = 5
}
