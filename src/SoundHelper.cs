/*
 * Loads the XACT audio engine, wave bank and sound bank once, then updates the engine and plays
 * named cues; Initialize must run before Update or PlaySound.
 */
using System;
using Microsoft.Xna.Framework.Audio;

namespace Bit_Hacker
{
	static class SoundHelper
	{
		private static AudioEngine audioEngine;
		private static WaveBank waveBank;
		public static SoundBank soundBank;

		public static Boolean initialized = false;

		public static void Initialize()
		{
			if (!initialized)
			{
				audioEngine = new AudioEngine("Content\\Sound\\sounds.xgs");
				waveBank = new WaveBank(audioEngine, "Content\\Sound\\WaveBank.xwb");
				soundBank = new SoundBank(audioEngine, "Content\\Sound\\SoundBank.xsb");

	            initialized = true;
			}
		}

		public static void Update()
		{
			audioEngine.Update();
		}

		public static void PlaySound(String soundName)
		{
			// The sound toggle only mutes cues during the Gameplay state; in any other state the
			// cue plays even when sound is off.
			if (Game1.soundOn || Gameplay.gameplayState != GameplayState.Gameplay) soundBank.PlayCue(soundName);
		}
	}
}
