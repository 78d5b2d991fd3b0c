// The start: plays the host's part only. It creates the game's start objects, as the engine would from the
// first scene, hands TextFiles the data files the game ships, runs frames for a moment and exits; what the
// game logs is its output.
using System;
using System.IO;
using UnityEngine;

TextFilesAsset textFiles = ScriptableObject.CreateInstance<TextFilesAsset>();
textFiles.stunts = Load("stunts");
textFiles.translations = Load("translations");

GameObject game = new GameObject("Game");
game.AddComponent<Game>();
game.AddComponent<TextFiles>().m_TextFilesAsset = textFiles;
game.AddComponent<Analytics>();
game.AddComponent<BroadcastManager>();
game.AddComponent<Downloader>();
new GameObject("Global").AddComponent<Global>();

for (int frame = 0; frame < 120; ++frame)
{
	Host.Frame();
}
Host.Reset();

static TextAsset Load(string name)
{
	return new TextAsset(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "TextFiles", name + ".txt")));
}
