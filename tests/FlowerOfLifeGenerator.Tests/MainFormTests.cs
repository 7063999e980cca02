/*
 * Drives the main form without user input. Each test clears persisted settings, shows the form,
 * reads controls by their names and samples pixels of the picture box image. Grid edits are
 * simulated by setting a property through TypeDescriptor and invoking the grid's protected
 * OnPropertyValueChanged with the matching GridItem. Settings are cleared before and after each
 * test because Settings.Default is shared across the collection and a settings file remains on
 * disk.
 */
using FlowerOfLifeGenerator.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FlowerOfLifeGenerator.Tests
{
	[Collection(AppFixture.Name)]
	public class MainFormTests
	{
		/// <summary>
		/// Single throws if the name is missing or matches more than one control, so renaming a
		/// control fails the test here.
		/// </summary>
		private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

		/// <summary>
		/// The item collection's string indexer returns null for an unknown name, so the cast at
		/// the call site fails instead.
		/// </summary>
		private static ToolStripItem Item(Form form, string name) => Find<ToolStrip>(form, "toolStrip").Items[name];

		private static Bitmap Picture(Form form) => (Bitmap)Find<AblePictureBox>(form, "pictureBox").Image;

		/// <summary>
		/// Raises the grid's PropertyValueChanged for one property, as an edit in the grid does.
		/// </summary>
		private static void EditInGrid(Form form, string property, object value)
		{
			PropertyGrid grid = Find<PropertyGrid>(form, "propertyGrid");
			PropertyDescriptor descriptor = TypeDescriptor.GetProperties(Settings.Default)[property];
			// The old value is read before the set because the event args carry it as the previous
			// value.
			object old = descriptor.GetValue(Settings.Default);
			descriptor.SetValue(Settings.Default, value);
			// The method is protected, so reflection calls it to raise PropertyValueChanged for
			// the form's handlers.
			typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new PropertyValueChangedEventArgs(GridItem(grid, property), old) });
		}

		private static GridItem GridItem(PropertyGrid grid, string property)
		{
			GridItem root = grid.SelectedGridItem;
			while (root.Parent != null)
				root = root.Parent;
			// Only the root's grandchildren are searched, which are the property rows when the
			// grid groups by category.
			return root.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).Single(i => i.PropertyDescriptor?.Name == property);
		}

		[Fact]
		public void StartsWithTheDefaultFlowerDrawn()
		{
			Settings.Default.Clear();
			using (var form = new MainForm())
			{
				form.Show();
				// DoEvents processes pending window messages before the picture is inspected.
				Application.DoEvents();
				Bitmap picture = Picture(form);

				Assert.Equal($"Output Size: {picture.Width}x{picture.Height}", Find<Label>(form, "labelOutputSize").Text);
				Assert.Equal(new Size(820, 727), picture.Size);
				// Background outside the clipping ring, fill and background inside it by the alternate rule.
				Assert.Equal(Color.DarkSlateBlue.ToArgb(), picture.GetPixel(3, 3).ToArgb());
				Assert.Equal(Color.Black.ToArgb(), picture.GetPixel(410, 378).ToArgb());
				Assert.Equal(Color.DarkSlateBlue.ToArgb(), picture.GetPixel(422, 363).ToArgb());
				Assert.Equal(Color.DarkSlateBlue.ToArgb(), picture.GetPixel(720, 363).ToArgb());
				form.Close();
			}
			// Clear at the start removed the file, so it exists here only because the form wrote
			// it by the time it closed.
			Assert.True(File.Exists(Settings.Default.GetSavePath()));
			Settings.Default.Clear();
		}

		[Fact]
		public void GridEditsRedrawTheFlowerOrOnlyTheView()
		{
			Settings.Default.Clear();
			using (var form = new MainForm())
			{
				form.Show();
				// The pixel at (3,3) lies outside the flower and shows the background.
				EditInGrid(form, "BackColor", Color.Red);
				Assert.Equal(Color.Red.ToArgb(), Picture(form).GetPixel(3, 3).ToArgb());

				EditInGrid(form, "Layers", 2);
				Assert.Equal("Output Size: 220x207", Find<Label>(form, "labelOutputSize").Text);

				// Reset from the grid's context menu rebuilds the flower with the property's default.
				PropertyGrid grid = Find<PropertyGrid>(form, "propertyGrid");
				grid.SelectedGridItem = GridItem(grid, "Layers");
				// Reset puts Layers back to its default, bringing back the 820x727 size seen at
				// start.
				grid.ContextMenuStrip.Items["menuItemReset"].PerformClick();
				Assert.Equal("Output Size: 820x727", Find<Label>(form, "labelOutputSize").Text);

				// Inverting the red background gives cyan: FF0000 becomes 00FFFF.
				EditInGrid(form, "InvertColors", true);
				Assert.Equal(Color.Cyan.ToArgb(), Picture(form).GetPixel(3, 3).ToArgb());

				Bitmap before = Picture(form);
				EditInGrid(form, "ImageSizeMode", DisplayMode.Stretch);
				// Same checks that the image object is unchanged, so a display mode change does
				// not rebuild the bitmap.
				Assert.Same(before, Picture(form));
				Assert.Equal(DisplayMode.Stretch, Find<AblePictureBox>(form, "pictureBox").SizeMode);
			}
			Settings.Default.Clear();
		}

		[Fact]
		public void APresetBringsItsFlowerBackAndKeepsTheView()
		{
			Settings.Default.Clear();
			string preset = Path.Combine(Application.StartupPath, "TestPreset.flower");
			try
			{
				Settings.Default.Layers = 3;
				using (var dialog = new SaveAsPresetDialog())
					Assert.True(dialog.SavePreset("TestPreset"));
				// Both values change after saving, so selecting the preset must bring Layers back
				// to 3.
				Settings.Default.Layers = 5;
				Settings.Default.ImageSizeMode = DisplayMode.Stretch;

				using (var form = new MainForm())
				{
					form.Show();
					var combo = (ToolStripComboBox)Item(form, "comboPresets");
					combo.SelectedItem = "TestPreset";

					Assert.Equal(3, Settings.Default.Layers);
					// ImageSizeMode stays Stretch: the preset restores the flower but not the view
					// mode.
					Assert.Equal(DisplayMode.Stretch, Settings.Default.ImageSizeMode);
					Assert.Equal("Output Size: 320x294", Find<Label>(form, "labelOutputSize").Text);

					EditInGrid(form, "BackColor", Color.Red);
					// Any edit after loading makes the combo show Custom.
					Assert.Equal("Custom", combo.SelectedItem);
				}
			}
			finally
			{
				File.Delete(preset);
				Settings.Default.Clear();
			}
		}

		[Fact]
		public void ExportWritesThePreviewsPixels()
		{
			Settings.Default.Clear();
			// The random directory does not exist beforehand, and the recursive delete at the end
			// removes it along with the file.
			string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "flower.bmp");
			using (var form = new MainForm())
			{
				// The private exportPath field is set directly so the click writes to this path.
				typeof(MainForm).GetField("exportPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, path);
				((ToolStripButton)Item(form, "buttonExport")).PerformClick();

				using (var exported = new Bitmap(path))
				{
					Assert.Equal(Picture(form).Size, exported.Size);
					// BMP is lossless, so a pixel inside the flower must match exactly.
					Assert.Equal(Picture(form).GetPixel(410, 378).ToArgb(), exported.GetPixel(410, 378).ToArgb());
				}
			}
			Directory.Delete(Path.GetDirectoryName(path), true);
		}
	}
}
