/*
 * Checks persistence of settings classes built on SettingsBase. One test runs a Save, Reset and
 * Reload round trip on the app settings. The other checks recovery when the file holds unreadable
 * content. CorruptibleSettings is a minimal subclass whose Reset sets a known default and whose
 * OnLoadFailed records the exception.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace FlowerOfLifeGenerator.Tests
{
	[Serializable]
	public class CorruptibleSettings : SettingsBase<CorruptibleSettings>
	{
		public int Value { get; set; }

		/// <summary>
		/// NonSerialized keeps the captured exception out of the saved file.
		/// </summary>
		[NonSerialized]
		public Exception LoadError;

		public override void Reset()
		{
			Value = 1;
		}

		protected override void OnLoadFailed(Exception ex)
		{
			base.OnLoadFailed(ex);
			LoadError = ex;
		}
	}

	[Collection(AppFixture.Name)]
	public class SettingsTests
	{
		[Fact]
		public void SettingsSurviveASaveAndReload()
		{
			Settings.Default.Clear();
			string path = Settings.Default.GetSavePath();
			// The save path is expected under XDG_CONFIG_HOME, so the test environment must set
			// that variable.
			Assert.StartsWith(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME"), path);

			Settings.Default.Layers = 3;
			Settings.Default.BackColor = Color.Red;
			Settings.Default.ControlBackColor = SystemColors.Control;
			Settings.Default.Save();
			// Reset between Save and Reload ensures the asserted values come from the file, not
			// from memory.
			Settings.Default.Reset();
			Settings.Default.Reload();

			Assert.Equal(3, Settings.Default.Layers);
			Assert.Equal(Color.Red, Settings.Default.BackColor);
			Assert.Equal(SystemColors.Control, Settings.Default.ControlBackColor);

			Settings.Default.Clear();
			Assert.False(File.Exists(path));
			// Clear deletes the file and restores the default of eight layers.
			Assert.Equal(8, Settings.Default.Layers);
		}

		[Fact]
		public void ACorruptedFileFallsBackToDefaults()
		{
			CorruptibleSettings.Default.Value = 5;
			CorruptibleSettings.Default.Save();
			CorruptibleSettings.Default.Reload();
			Assert.Equal(5, CorruptibleSettings.Default.Value);

			File.WriteAllText(CorruptibleSettings.Default.GetSavePath(), "not settings");
			CorruptibleSettings.Default.Reload();

			// After the failed load, Value is back at the Reset default of 1 and the exception is
			// recorded.
			Assert.Equal(1, CorruptibleSettings.Default.Value);
			Assert.NotNull(CorruptibleSettings.Default.LoadError);
			CorruptibleSettings.Default.Clear();
		}
	}
}
