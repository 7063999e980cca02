using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace FlowerOfLifeGenerator
{
	/// <summary>
	/// Settings that are saved in the user's application data folder and loaded from there. A preset
	/// is a copy of that file.
	/// </summary>
	[Serializable]
	public abstract class SettingsBase<T> where T : SettingsBase<T>, new()
	{
		private static T defaultInstance;

		/// <summary>
		/// Gets the settings, loaded from <see cref="GetSavePath"/> on first use.
		/// </summary>
		public static T Default
		{
			get
			{
				if (defaultInstance == null)
				{
					defaultInstance = Load();
				}

				return defaultInstance;
			}
		}

		/// <summary>
		/// Gets the path of the user's settings file.
		/// </summary>
		public string GetSavePath()
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName, typeof(T).Name + ".flower");
		}

		public void Save()
		{
			string path = GetSavePath();
			Directory.CreateDirectory(Path.GetDirectoryName(path));

			using (FileStream stream = File.Create(path))
			{
				new BinaryFormatter().Serialize(stream, this);
			}
		}

		/// <summary>
		/// Loads <see cref="Default"/> anew from the saved file.
		/// </summary>
		public void Reload()
		{
			defaultInstance = Load();
		}

		public abstract void Reset();

		/// <summary>
		/// Deletes the saved file and resets these settings to their defaults.
		/// </summary>
		public void Clear()
		{
			File.Delete(GetSavePath());
			Reset();
		}

		/// <summary>
		/// Called when the saved file can't be read. The settings go on with their defaults.
		/// </summary>
		protected virtual void OnLoadFailed(Exception ex)
		{
			Reset();
		}

		private static T Load()
		{
			T settings = new T();
			settings.Reset();
			string path = settings.GetSavePath();

			if (File.Exists(path))
			{
				try
				{
					using (FileStream stream = File.OpenRead(path))
					{
						settings = (T)new BinaryFormatter().Deserialize(stream);
					}
				}
				catch (Exception ex)
				{
					settings.OnLoadFailed(ex);
				}
			}

			return settings;
		}
	}
}
