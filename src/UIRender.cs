/*
 * Draws the immediate-mode GUI screens: in-game counters, the end screen with score keeping, and
 * the letterboxed main menu. A static constructor loads textures and a bold size-32 label style
 * into fields that all three methods share. Button clicks load the Game or MainMenu scene, open a
 * web page or toggle music, and the best winning score persists in PlayerPrefs.
 */
using UnityEngine;

public static class UIRender
{
	/// <summary>
	/// Runs once before UIRender is first used. The GameStyle field initializer has already run by
	/// then, so its font settings can be applied here. Textures come from Resources paths.
	/// </summary>
	static UIRender()
	{
		HeartTexture = Resources.Load("Textures/Heart") as Texture;
		MineTexture = Resources.Load("Textures/Mine") as Texture;
		HeadTexture = Resources.Load("Textures/Head") as Texture;
		MainMenuBackground = Resources.Load("Textures/MainMenuBackground") as Texture;

		GameStyle.fontSize = 32;
		GameStyle.fontStyle = FontStyle.Bold;
	}

	/// <summary>
	/// Draws the HUD as three icon-and-count pairs along the top left. Call it from OnGUI, where
	/// immediate-mode GUI calls are valid.
	/// </summary>
	public static void RenderGame(int playerHealth, int npcCount, int mineCount)
	{
		GUI.DrawTexture(new Rect(10, 10, 70, 70), HeartTexture);
		GUI.Label(new Rect(80, 25, 70, 20), string.Format("x {0}", playerHealth), GameStyle);

		GUI.DrawTexture(new Rect(140, 10, 70, 70), HeadTexture);
		GUI.Label(new Rect(210, 25, 70, 20), string.Format("x {0}", npcCount), GameStyle);

		GUI.DrawTexture(new Rect(300, 10, 70, 70), MineTexture);
		GUI.Label(new Rect(370, 25, 70, 20), string.Format("x {0}", mineCount), GameStyle);
	}

	public static void RenderGameOver(bool gameWon, int playerHealth, int npcCount)
	{
		if (gameWon)
		{
			int score = playerHealth * 500 + npcCount * 500;
			// With no stored best, the current score is the default, so the first win is always
			// saved. For example, 3 lives and 2 fellows give 1500 + 1000 = 2500.
			int best = PlayerPrefs.GetInt("bestScore", score);
			if (score >= best)
			{
				best = score;
				PlayerPrefs.SetInt("bestScore", best);
			}

			string text = string.Format("Game over!\n\nLives left: {0} x {1} = {2}\nFellows saved: {3} x {4} = {5}\nFinal score: {6}\nBest score: {7}", playerHealth, 500, playerHealth * 500, npcCount, 500, npcCount * 500, score, best);
			GUI.TextArea(new Rect((Screen.width - 300f) / 2f, 150, 300, 100), text);
		}
		else
		{
			int best = PlayerPrefs.GetInt("bestScore", 0);
			string text = string.Format("Game over!\n\nBetter luck next time...\nBest score: {0}", best);
			GUI.TextArea(new Rect((Screen.width - 300f) / 2f, 150, 300, 100), text);
		}

		if (GUI.Button(new Rect((Screen.width - 140f) / 2f, 260, 140, 30), "Replay"))
		{
			Application.LoadLevel("Game");
		}

		if (GUI.Button(new Rect((Screen.width - 140f) / 2f, 300, 140, 30), "Main menu"))
		{
			Application.LoadLevel("MainMenu");
		}

		if (GUI.Button(new Rect((Screen.width - 140f) / 2f, 340, 140, 30), "@sampledev on Twitter"))
		{
			Application.OpenURL("https://twitter.com/sampledev");
		}
	}

	public static void RenderMainMenu()
	{
		float aspectScreen = (float)Screen.width / Screen.height;
		float aspectImage = (float)MainMenuBackground.width / MainMenuBackground.height;

		float width = Screen.width;
		float height = Screen.height;

		// Fits the background inside the screen while keeping its aspect ratio. For example, a
		// 1600x900 screen with a 4:3 image takes the else branch, so width becomes 1200, x0
		// becomes 200 and x1 becomes 1400.
		if (aspectImage > aspectScreen)
		{
			height = Screen.width / aspectImage;
		}
		else
		{
			width = Screen.height * aspectImage;
		}

		// x0 and x1 are the image's left and right edges. The buttons and the text are placed
		// against them so they stay over the picture.
		float x0 = (Screen.width - width) / 2;
		float x1 = Screen.width - x0;

		Rect position = new Rect((Screen.width - width) / 2, (Screen.height - height) / 2, width, height);
		GUI.DrawTexture(position, MainMenuBackground);

		string text = "Use mouse to look around, WASD keys to move and Space or Mouse button to mark the mine with a flag.\nNeutralize all the mines but don't blow up your fellow sappers!\nFollow your mine detector.\nMade for Ludum Dare 29 Jam by Alex Doe and Sam Roe.";
		GUI.TextArea(new Rect(x1 - 320, Screen.height - 150, 300, 130), text);

		if (GUI.Button(new Rect(x0 + 20, Screen.height - 130, 140, 30), "Play"))
		{
			Application.LoadLevel("Game");
		}

		if (GUI.Button(new Rect(x0 + 20, Screen.height - 90, 140, 30), "Toggle music"))
		{
			BootController.ToggleMusic();
		}

		if (GUI.Button(new Rect(x0 + 20, Screen.height - 50, 140, 30), "@sampledev on Twitter"))
		{
			Application.OpenURL("https://twitter.com/sampledev");
		}
	}

	static GUIStyle GameStyle = new GUIStyle();

	static Texture HeartTexture;
	static Texture MineTexture;
	static Texture HeadTexture;
	static Texture MainMenuBackground;
}
