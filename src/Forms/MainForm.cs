using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FlowerOfLifeGenerator.Forms;
using FlowerOfLife;
using FlowerOfLifeGenerator.Properties;
using System.Linq;
using System.Drawing.Imaging;

namespace FlowerOfLifeGenerator.Forms
{

	/// <summary>
	/// The main and only window of the Flower Of Life Generator.
	/// </summary>
	public partial class MainForm : Form
	{

		private Bitmap bitmap;
		private Flower flower;

		private string lastComboText;
		private int changes;
		private bool revertingToCustom;
		private string exportPath;

		public MainForm()
		{
			InitializeComponent();

			propertyGrid.PropertyValueChanged += (o, args) =>
			{
				// Only properties in the "View" category skip rebuilding the diagram. Any other
				// change, and a change with no descriptor, counts as a flower change.
				FlowerChangeType changeType = args.ChangedItem?.PropertyDescriptor?.Category == "View" ? FlowerChangeType.View : FlowerChangeType.Flower;
				ApplyChangedSettings(changeType);
			};

			LoadSettings();
			PopulatePresetCombo();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);

			switch (e.KeyData)
			{
				case Keys.Control | Keys.S:
					buttonSaveFlower.PerformClick();
					break;

				case Keys.Control | Keys.E:
					buttonExport.PerformClick();
					break;
			}
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			base.OnClosing(e);

			// Save settings
			Settings.Default.Save();
		}

		private void ApplyChangedSettings(FlowerChangeType changeType)
		{
			if (changeType.HasFlag(FlowerChangeType.Flower))
			{
				UpdateDiagram();
				changes++;
				// Index 0 is always "Custom", because PopulatePresetCombo adds it first.
				comboPresets.SelectedIndex = 0; // Switch to Custom
			}

			// View is 0, so HasFlag(View) is true for every value and this branch runs on every
			// call.
			if (changeType.HasFlag(FlowerChangeType.View))
			{
				pictureBox.SizeMode = Settings.Default.ImageSizeMode;
				pictureBox.BackColor = Settings.Default.ControlBackColor;
			}
		}

		/// <summary>
		/// Reloads the settings from disk into the FlowerOfLife.Flower instance and the UI.
		/// </summary>
		private void LoadSettings()
		{
			flower = new Flower(Settings.Default.Layout);
			propertyGrid.SelectedObject = Settings.Default;

			pictureBox.SizeMode = Settings.Default.ImageSizeMode;
			pictureBox.BackColor = Settings.Default.ControlBackColor;
			UpdateDiagram();
		}

		/// <summary>
		/// Searches the application's directory for .flower presets and puts them in the combo box.
		/// </summary>
		private void PopulatePresetCombo()
		{
			comboPresets.Items.Clear();
			comboPresets.Items.Add("Custom");

			// Search for presets and put them in quickload
			string[] files = Directory.GetFiles(Application.StartupPath, "*.flower");

			for (int i = 0; i < files.Length; i++)
			{
				comboPresets.Items.Add(Path.GetFileNameWithoutExtension(files[i]));
			}

			comboPresets.SelectedItem = "Custom";
		}

		private static ImageFormat GetImageFormatFromExtension(string extension)
		{
			extension = extension.ToLower().Trim('.');

			switch (extension)
			{
				case "png":
					return ImageFormat.Png;
				case "gif":
					return ImageFormat.Gif;
				case "jpg":
				case "jpeg":
					return ImageFormat.Jpeg;
				case "bmp":
					return ImageFormat.Bmp;
				case "tiff":
					return ImageFormat.Tiff;
				default:
					throw new ArgumentException("Value is not one of the valid extensions: png, gif, jpg, jpeg, bmp, tiff.", nameof(extension));
			}
		}

		/// <summary>
		/// Renders a PictureBox with the flower, if valid, and displays the "Output Size" if valid as well.
		/// </summary>
		private void UpdateDiagram()
		{
			flower.Build();
			Size drawingSize = FlowerRendering.CalculateDrawingSize(flower, Settings.Default.Theme);

			// An empty or negative size cannot back a Bitmap. In that case the previous image and
			// the output size label are left as they are.
			if (drawingSize.Width <= 0 || drawingSize.Height <= 0)
			{
				Program.ShowError("The loaded flower cannot be displayed as it is invalid.");
				return;
			}

			// Apply padding
			drawingSize.Width += Settings.Default.FlowerPadding;
			drawingSize.Height += Settings.Default.FlowerPadding;

			// Display the output size of the bitmap in a ToolStripLabel.
			labelOutputSize.Text = $"Output Size: {drawingSize.Width}x{drawingSize.Height}";

			// The old bitmap is released before the field is replaced, because each update
			// allocates a new GDI+ bitmap.
			bitmap?.Dispose();
			bitmap = new Bitmap(drawingSize.Width, drawingSize.Height);

			// Want to prevent looking blurry so positioning is integral
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				FlowerRendering.Render(graphics, Point.Empty, drawingSize, flower, Settings.Default.Theme);
			}

			pictureBox.Image?.Dispose();

			// Inversion runs after rendering, so the preview, the export and the clipboard copy
			// all hold the inverted pixels.
			if (Settings.Default.InvertColors)
			{
				bitmap.InvertColors();
			}

			pictureBox.Image = bitmap;
		}

		/// <summary>
		/// Applies some error checking before saving the bitmap to a path.
		/// </summary>
		/// <param name="path">To save the bitmap at.</param>
		private void ExportToPath(string path)
		{
			// Create output directory if it doesn't exist
			string dir = Path.GetDirectoryName(path);

			if (!Directory.Exists(dir))
			{
				try
				{
					Directory.CreateDirectory(dir);
				}
				catch (Exception ex)
				{
					Program.ShowError(ex.Message);
					return;
				}
			}

			// This throws ArgumentException for any extension outside png, gif, jpg, jpeg, bmp and
			// tiff, which is shown as an error.
			ImageFormat format;

			try
			{
				format = GetImageFormatFromExtension(Path.GetExtension(path));
			}
			catch (ArgumentException ex)
			{
				Program.ShowError(ex.Message);
				return;
			}

			try
			{
				bitmap.Save(path, format);
			}
			catch (System.Runtime.InteropServices.ExternalException)
			{
				// GDI+ reports save failures as ExternalException. If the file exists, the likely
				// cause is that it is locked by another program.
				Program.ShowError(File.Exists(path) ? "Could not overwrite file with same name. Make sure it is not opened." : "Could not save to path.");
			}
		}

		private void buttonExportAs_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog sfd = new SaveFileDialog())
			{
				sfd.Filter = "Portable Network Graphics|*.png|Bitmap|*.bmp|Jpeg|*.jpeg|Graphics Interchange|*.gif|Tagged Image File Format|*.tiff";
				sfd.FilterIndex = Settings.Default.ExportFilterIndex;

				// Persist path when exporting multiple times, but start in same directory if set.
				if (string.IsNullOrEmpty(exportPath))
				{
					sfd.FileName = "Flower";
					sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
				}
				else
				{
					sfd.FileName = Path.GetFileName(exportPath);
					sfd.InitialDirectory = Path.GetDirectoryName(exportPath);
				}

				if (sfd.ShowDialog() == DialogResult.OK)
				{
					// The path and filter are remembered after the export attempt even when
					// ExportToPath reports an error, so a later plain export retries the same
					// file.
					ExportToPath(sfd.FileName);
					exportPath = sfd.FileName;
					Settings.Default.ExportFilterIndex = sfd.FilterIndex;
				}
			} // end using sfd
		}

		private void buttonExport_Click(object sender, EventArgs e)
		{
			// Prompt if export path has not been set
			if (string.IsNullOrEmpty(exportPath))
			{
				// The first export has no path yet, so it falls back to the Save As dialog. That
				// dialog sets exportPath when it succeeds.
				buttonExportAs_Click(this, e);
				return;
			}

			ExportToPath(exportPath);
		}

		private void buttonSaveFlower_Click(object sender, EventArgs e)
		{
			using (SaveAsPresetDialog save = new SaveAsPresetDialog())
			{
				if (save.ShowDialog() == DialogResult.OK)
				{
					// Settings includes directory of save, so we're done.
					changes = 0;

					// When saving as a new setting.
					PopulatePresetCombo();
				}
			} // end using
		}

		private void buttonExploreAppDir_Click(object sender, EventArgs e)
		{
			try
			{
				System.Diagnostics.Process.Start(Application.StartupPath);
			}
			catch (Exception ex)
			{
				Program.ShowError(ex.Message);
			}
		}

		private void comboPresets_SelectedIndexChanged(object sender, EventArgs e)
		{
			// This is caused when doing the action below and reverting to the last preset instead.
			// It avoids checking for unsaved progress, since it will still be there.
			if (revertingToCustom)
			{
				return;
			}

			// Check for unsaved changes before loading another settings.
			if (lastComboText == "Custom" && changes >= 5 &&
				MessageBox.Show($"You have {changes} unsaved changes. Are you sure you want to load a preset?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				// Set the switch to suppress the preset check
				revertingToCustom = true;

				// Go back to the last preset
				comboPresets.SelectedIndex = 0;

				// Switch off, so comboPresets_SelectedIndexChanged() works normally
				revertingToCustom = false;
				return;
			}

			// This is checked before we overwrite the saved one
			lastComboText = comboPresets.SelectedItem.ToString();

			// Load a preset from application directory
			if (comboPresets.SelectedIndex != -1 && comboPresets.SelectedItem.ToString() != "Custom")
			{
				// The item text is the file name without extension, so adding ".flower" back gives
				// the preset's full path in the startup directory.
				string selected = Path.Combine(Application.StartupPath, comboPresets.SelectedItem + ".flower");
				string userSave = Settings.Default.GetSavePath();

				if (File.Exists(selected))
				{
					// File.Copy does not overwrite, so any existing save at the user's path is
					// deleted first.
					if (File.Exists(userSave))
					{
						File.Delete(userSave);
					}

					File.Copy(selected, userSave);

					// Reload the user's save path into the Settings class
					DisplayMode sizeMode = Settings.Default.ImageSizeMode;
					Color back = Settings.Default.ControlBackColor;
					int exportIndex = Settings.Default.ExportFilterIndex;
					int decimals = Settings.Default.PointMapDecimalPlaces;
					string format = Settings.Default.PointMapFormat;

					Settings.Default.Reload();
					Settings.Default.ImageSizeMode = sizeMode;
					Settings.Default.ControlBackColor = back;
					Settings.Default.ExportFilterIndex = exportIndex;
					Settings.Default.PointMapDecimalPlaces = decimals;
					Settings.Default.PointMapFormat = format;

					LoadSettings();
				}
				else
				{
					Program.ShowError("Selected preset no longer exists.");
					// After removing the missing entry, index 0 is "Custom", which selects Custom
					// again and leaves the preset list unchanged.
					comboPresets.Items.RemoveAt(comboPresets.SelectedIndex);

					if (comboPresets.Items.Count > 0)
						comboPresets.SelectedIndex = 0;
				}
			}

			// Every selection that gets this far, Custom included, starts counting unsaved edits
			// from zero.
			changes = 0;
		}

		private void propertyGrid_MouseClick(object sender, MouseEventArgs e)
		{
			// Only show context if the grid has been clicked on a property
			// When the context bubbles up this condition will be reinforced since it checks the selected GridItem
			if (propertyGrid.SelectedGridItem != null && propertyGrid.SelectedGridItem.GridItemType != GridItemType.Category)
			{
				contextPropGrid.Show(propertyGrid, e.Location);
			}
		}

		private void menuItemReset_Click(object sender, EventArgs e)
		{
			// Reset to default value of the object's property
			// The property be a flower change or view change.
			// Therefore, apply all changes since reset does not cause the grid to automatically refresh.
			propertyGrid.ResetSelectedProperty();
			// Reset does not raise PropertyValueChanged, so the diagram is rebuilt here as a
			// flower change, whichever category the property belongs to.
			ApplyChangedSettings(FlowerChangeType.Flower);
		}

		private void contextPropGrid_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Show only if Property grid item is selected
			if (propertyGrid.SelectedGridItem?.GridItemType != GridItemType.Property)
			{
				e.Cancel = true;
			}
		}

		private void menuItemCopyImage_Click(object sender, EventArgs e)
		{
			// It will copy anything, doesn't need to be a bitmap.
			Clipboard.SetImage(bitmap);
		}

		private void buttonOpenUserManual_Click(object sender, EventArgs e)
		{
			try
			{
				// This relative path resolves against the current working directory, which may not
				// be the startup path.
				System.Diagnostics.Process.Start("User Manual.pdf");
			}
			catch (Exception ex)
			{
				Program.ShowError(ex.Message);
			}
		}

		private void buttonPointMap_Click(object sender, EventArgs e)
		{
			using (var form = new PointMapDialog())
			{
				// Show all visible petals' center points to point map form
				form.CenterPoints = from c in flower.Petals where c.Visible select c.Location;
				form.ShowDialog();
			}
		}

		private void buttonResetSettings_Click(object sender, EventArgs e)
		{
			DialogResult result = MessageBox.Show("Are you sure you want to reset all application settings?", ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (result == DialogResult.Yes)
			{
				// A full reset also clears the view and export preferences. The Custom selection
				// afterwards keeps the combo in step with the defaults.
				Settings.Default.Reset();
				LoadSettings();
				changes = 0;
				comboPresets.SelectedIndex = 0; // Custom
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				bitmap?.Dispose();

			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

	}
}
