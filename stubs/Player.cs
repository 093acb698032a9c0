// The start: does the Unity player's part, booting the game and then drawing one frame per line typed.
using System;
using UnityEngine;

public static class Player
{
	public static void Main()
	{
		new BootController { Music = new AudioSource() }.SendMessage("Start", null);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] word = line.Split(' ');
			switch (word[0])
			{
				case "menu":
					UIRender.RenderMainMenu();
					break;
				case "game":
					UIRender.RenderGame(int.Parse(word[1]), int.Parse(word[2]), int.Parse(word[3]));
					break;
				case "over":
					UIRender.RenderGameOver(word[1] == "won", int.Parse(word[2]), int.Parse(word[3]));
					break;
				case "click":
					GUI.clicked = line.Substring(6);
					continue;
				case "screen":
					Screen.width = int.Parse(word[1]);
					Screen.height = int.Parse(word[2]);
					continue;
				case "hit":
					Vector3 position = new Vector3(float.Parse(word[2]), float.Parse(word[3]), float.Parse(word[4]));
					new Wall().SendMessage("OnCollisionEnter", new Collision { collider = new Collider { tag = word[1] }, transform = new Transform { position = position }, rigidbody = new Rigidbody() });
					continue;
				default:
					continue;
			}
			// A click lasts until the next screen is drawn.
			GUI.clicked = null;
		}
	}
}
