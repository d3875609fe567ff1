/*
 * Plain enums naming Android-side result, status and option codes. Nothing here runs or holds
 * state. Explicit numbers and the declaration order of implicit members fix each code's int value,
 * so reordering changes what a cast produces.
 */
using UnityEngine;

/// <summary>
/// This class describes bool values.
/// Values: Yes, No 
/// </summary>
public enum AN_Bool {
	/// <summary>
	/// By position Yes is 0 and No is 1, so an int that reads 1 as true casts to No.
	/// </summary>
	Yes,
	No
}

/// <summary>
/// This class describes Intent codes for Activities.
/// More info: http://developer.android.com/reference/android/app/Activity.html#ActivityResults
/// </summary>
public enum AdroidActivityResultCodes {
	/// <summary>
	/// A zero result means canceled, not success; codes from 1 upward are left for app-defined
	/// results.
	/// </summary>
	RESULT_OK 		= -1,
	RESULT_CANCELED = 0,
	RESULT_FIRST_USER = 1
}

/// <summary>
/// This class describes license error codes 
/// ERROR_NONE,
/// ERROR_RETRY, 
/// ERROR_CHECK_IN_PROGRESS, 
/// ERROR_INVALID_PACKAGE_NAME, 
/// ERROR_INVALID_PUBLIC_KEY, 
/// ERROR_MISSING_PERMISSION, 
/// ERROR_NON_MATCHING_UID, 
/// ERROR_NOT_MARKET_MANAGED, 
/// ERROR_UNKNOWN
/// More info: http://developer.android.com/google/play/licensing/server-side-verification.html#licensing-response
/// </summary>
public enum AN_LicenseErrorCode
{ 
	/// <summary>
	/// Members are numbered 0 to 8 by position, so inserting one shifts every value after it.
	/// </summary>
	ERROR_NONE,
	ERROR_RETRY,
	ERROR_CHECK_IN_PROGRESS,
	ERROR_INVALID_PACKAGE_NAME,
	ERROR_INVALID_PUBLIC_KEY,
	ERROR_MISSING_PERMISSION,
	ERROR_NON_MATCHING_UID,
	ERROR_NOT_MARKET_MANAGED,	
	ERROR_UNKNOWN
}

/// <summary>
/// This class describes license status codes
/// RESULT_ALLOW,
/// RESULT_DONTALLOW, 
/// RESULT_ERROR
/// More info: http://developer.android.com/google/play/licensing/server-side-verification.html#licensing-response
/// </summary>
public enum AN_LicenseStatusCode { 
	RESULT_ALLOW,
	RESULT_DONTALLOW,
	RESULT_ERROR
}

public enum AN_PermissionState { 
	PERMISSION_GRANTED = 0,
	/// <summary>
	/// Denied is negative, so a check must compare with PERMISSION_GRANTED rather than test for a
	/// positive value.
	/// </summary>
	PERMISSION_DENIED = -1	
}

public enum AN_PlusBtnSize { 
	SIZE_SMALL		,
	SIZE_MEDIUM		,
	SIZE_TALL		,
	SIZE_STANDARD
}

public enum AN_PlusBtnAnnotation { 
	ANNOTATION_NONE ,
	ANNOTATION_BUBBLE,
	ANNOTATION_INLINE
}

public enum AN_CameraCaptureType { 
	Thumbnail		,
	FullSizePhoto
}

/// <summary>
/// Push Notifications Service Identifier
/// </summary>
public enum AN_PushNotificationService { 
	Google,
	OneSignal,
	Parse
}


/// <summary>
/// This class describes External Storage file location
/// ExternalStorageType.MUSIC Type for files containing music.
/// See (http://developer.android.com/reference/android/os/Environment.html#getExternalStoragePublicDirectory) for more details.
/// </summary>

public enum AN_ExternalStorageType 
{
	Music, 
	Podcasts, 
	Ringtones, 
	Alarms, 
	Notifications, 
	Pictures, 
	Movies,
	Download,
	DCIM,
	Documents
}
