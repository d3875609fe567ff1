/*
 * Plays or pauses a MasterAudio sound group chosen in the Inspector, using the serialized volume,
 * pitch and delay. Different callers can trigger the same group in different ways from events.
 */
using UnityEngine;

using DarkTonic.MasterAudio;

public class CustomSoundEventHandler : PropertiesCache
{
	#region Constants and static variables

	#region Private

	[SerializeField]
	[SoundGroup]
	private string soundGroupName;

	/// <summary>
	/// Seconds to wait before the sound starts; both play methods pass it as the delay argument.
	/// </summary>
	[SerializeField]
	private float delayTime;

	[SerializeField]
	[Space(10.0f)]
	[Range(0.0f, 1.0f)]
	private float volume = 1.0f;

	[SerializeField]
	[Range(0.0f, 10.0f)]
	private float pitch = 1.0f;

	#endregion

	#endregion

	#region Properties

	#region Private

	private string SoundGroupName
	{
		//Getter
		get
		{
			return soundGroupName;
		}
	}

	private float Volume
	{
		//Getter
		get
		{
			return volume;
		}
	}

	private float Pitch
	{
		//Getter
		get
		{
			return pitch;
		}
	}

	private float DelayTime
	{
		//Getter
		get
		{
			return delayTime;
		}
	}

	#endregion

	#endregion

	#region Methods

	/// <summary>
	/// Uses the caller's volume and pitch instead of the serialized ones, but keeps the serialized
	/// delay. The sound is not tied to this object's position.
	/// </summary>
	public void InvokeSoundWithSettings(float customVolume, float customPitch)
	{
		MasterAudio.PlaySoundAndForget(SoundGroupName,
		                               customVolume,
		                               customPitch,
		                               DelayTime);
	}

	/// <summary>
	/// Plays the group at this object's transform and follows it as it moves, using the serialized
	/// volume, pitch and delay.
	/// </summary>
	public void InvokeSound()
	{
		MasterAudio.PlaySound3DFollowTransform(SoundGroupName,
		                                                 transform,
		                                                 Volume,
		                                                 Pitch,
		                                                 DelayTime);
	}

	/// <summary>
	/// Pauses the whole sound group, so it affects any sound from that group, not only ones started
	/// here.
	/// </summary>
	public void PauseSound()
	{
		MasterAudio.PauseSoundGroup(SoundGroupName);
	}

	#region Mono methods

	protected override void Start()
	{
		base.Start();	
	}

	protected override void Update()
	{
		base.Update();
	}

	protected override void Awake()
	{
		base.Awake();
	}

	#endregion

	#endregion
}
