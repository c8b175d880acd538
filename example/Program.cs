// Unity's part: Start, then Update a frame a line, with its keys down.
using UnityEngine;
var audio = new StreamingAudio { url = args[0], Presource = new(), components = { new AudioSource() } };
audio.Start();
// Each line is one frame's keys down; end of input ends the loop.
while ((Input.keys = Console.ReadLine()) != null)
{
	Thread.Sleep(100);
	audio.Update();
	Console.WriteLine($"playing {audio.source.isPlaying}, presource {audio.Presource.isPlaying}, mute {audio.source.mute}, volume {audio.source.volume}");
}
