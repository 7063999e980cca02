using System;
using System.IO;
using System.Windows.Forms;

namespace FlowerOfLifeGenerator.Forms
{

	/// <summary>
	/// Asks for a name and saves the current settings as a .flower preset in the application's directory.
	/// </summary>
	public partial class SaveAsPresetDialog : Form
	{

		public SaveAsPresetDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Saves the current settings as "name.flower" in the startup path. A blank name, or one
		/// that is not a valid file name, is refused with an error and false is returned.
		/// </summary>
		internal bool SavePreset(string name)
		{
			if (string.IsNullOrWhiteSpace(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
			{
				Program.ShowError("Please enter a valid file name for the preset.");
				return false;
			}

			Settings.Default.Save();
			File.Copy(Settings.Default.GetSavePath(), Path.Combine(Application.StartupPath, name + ".flower"), true);
			return true;
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			if (SavePreset(textName.Text))
			{
				DialogResult = DialogResult.OK;
			}
		}

	}
}
