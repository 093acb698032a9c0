using UnityEngine;

/// <summary>
/// Keeps the boot scene and its music alive across levels, then opens the main menu.
/// </summary>
public class BootController : MonoBehaviour
{
	// The game's music, set in the boot scene.
	public AudioSource Music;

	static BootController Instance;

	void Start()
	{
		Instance = this;
		DontDestroyOnLoad(this);
		Application.LoadLevel("MainMenu");
	}

	public static void ToggleMusic()
	{
		Instance.Music.mute = !Instance.Music.mute;
	}
}
