using UnityEngine;

public static class SoundUtil
{
	// The kick loads once on first use of the class; a missing resource leaves it null.
	static AudioClip Kick = Resources.Load("Sounds/Kick") as AudioClip;

	public static void PlayKick(Vector3 position)
	{
		AudioSource.PlayClipAtPoint(Kick, position);
	}
}
