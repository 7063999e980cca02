using FlowerOfLife;
using FlowerOfLifeGenerator.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace FlowerOfLifeGenerator
{
    /// <summary>
    /// Represents settings for loading/saving and configuring the program.
    /// </summary>
    [Serializable]
    public class Settings : SettingsBase<Settings>
    {
        /// <summary>
        /// Represents the layout description of the current flower.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FlowerLayout Layout { get; private set; } = new FlowerLayout();

        /// <summary>
        /// Represents the theme description to use for the flower.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FlowerTheme Theme { get; private set; } = new FlowerTheme();

        /// <summary>
        /// Hidden from the property grid. Reset leaves this value as it is.
        /// </summary>
        [Browsable(false)]
        public int ExportFilterIndex { get; set; }

        [Browsable(false)]
        public int PointMapDecimalPlaces { get; set; }

        /// <summary>
        /// Hidden from the property grid. Reset sets it to a composite format string with two
        /// placeholders.
        /// </summary>
        [Browsable(false)]
        public string PointMapFormat { get; set; }

        [Category("Rendering")]
        [DisplayName("Petal Isolation")]
        [Description("Determines what group of petals to isolate.")]
        [DefaultValue(PetalIsolation.None)]
        public PetalIsolation PetalIsolation
        {
            // No backing field. The value lives in Layout, so replacing Layout in Reset also
            // resets this property.
            get { return Layout.PetalIsolation; }
            set { Layout.PetalIsolation = value; }
        }

        /// <summary>
        /// Gets/sets whether to invert all of the colors in the outputted bitmap.
        /// </summary>
        [Category("Rendering")]
        [DisplayName("Invert Colors")]
        [Description("Whether to invert all of the colors in the outputted bitmap.")]
        [DefaultValue(false)]
        public bool InvertColors { get; set; }
        /// <summary>
        /// Specifies the padding, in pixels, between the edges of the flower and the surface it is drawn on.
        /// </summary>
        [Category("Rendering")]
        [DisplayName("Flower Padding")]
        [Description("The padding, in pixels, between the edges of the flower and the surface it is drawn on.")]
        [DefaultValue(20)]
        public int FlowerPadding { get; set; }
        /// <summary>
        /// Gets or sets the color of the border around the diagram.
        /// </summary>
        [Category("Rendering")]
        [DisplayName("Border Color")]
        [Description("The color of the border around the diagram.")]
        [DefaultValue(typeof(Color), "Black")]
        public Color BorderColor
        {
            // Stored in Theme rather than here, like the other theme-backed properties. A new
            // Theme brings its own value.
            get { return Theme.BorderColor; }
            set { Theme.BorderColor = value; }
        }
        /// <summary>
        /// Specifies the width of the border around the diagram.
        /// </summary>
        [Category("Rendering")]
        [DisplayName("Border Width")]
        [Description("The width, in pixels, of the border around the diagram.")]
        [DefaultValue(0f)]
        public float BorderWidth
        {
            get { return Theme.BorderWidth; }
            set { Theme.BorderWidth = value; }
        }
        /// <summary>
        /// Specifies the quality to render flower at.
        /// </summary>
        [Category("Rendering")]
        [Description("The quality to render flower at.")]
        [DefaultValue(RenderQuality.Low)]
        public RenderQuality Quality
        {
            get { return Theme.Quality; }
            set { Theme.Quality = value; }
        }
        /// <summary>
        /// Gets/sets the rotation-transform angle, in degrees, to apply to the resulting diagram. (0 is none)
        /// </summary>
        [Category("Rendering")]
        [Description("The rotation-transform angle, in degrees, to apply to the resulting diagram. 0 is none.")]
        [DefaultValue(0f)]
        public float Rotation
        {
            get { return Theme.Rotation; }
            set { Theme.Rotation = value; }
        }
        /// <summary>
        /// Gets/sets the color of the petal circle outline.
        /// </summary>
        [Category("Theme")]
        [DisplayName("Petal Outline Color")]
        [Description("The color of the petal circle outline.")]
        [DefaultValue(typeof(Color), "Transparent")]
        public Color PetalOutlineColor
        {
            get { return Theme.PetalOutlineColor; }
            set { Theme.PetalOutlineColor = value; }
        }
        /// <summary>
        /// Gets/sets the fill color of the petal circle intersections.
        /// </summary>
        [Category("Theme")]
        [DisplayName("Petal Fill Color")]
        [Description("The fill color of the petal circle intersections.")]
        [DefaultValue(typeof(Color), "Black")]
        public Color PetalFillColor
        {
            get { return Theme.FillColor; }
            set { Theme.FillColor = value; }
        }
        /// <summary>
        /// Gets/sets the color of the flower diagram's background.
        /// </summary>
        [DisplayName("Back Color")]
        [Category("Theme")]
        [Description("The color of the flower diagram's background.")]
        [DefaultValue(typeof(Color), "DarkSlateBlue")]
        public Color BackColor
        {
            get { return Theme.BackColor; }
            set { Theme.BackColor = value; }
        }
        /// <summary>
        /// Gets/sets the outline width of the flower's petal circles.
        /// </summary>
        [Category("Theme")]
        [DisplayName("Petal Outline Width")]
        [Description("The outline width, in pixels, of the flower's petal circles.")]
        [DefaultValue(0f)]
        public float PetalOutlineWidth
        {
            get { return Theme.PetalOutlineWidth; }
            set { Theme.PetalOutlineWidth = value; }
        }
        /// <summary>
        /// Gets/sets the fill mode of the flower's petal circles.
        /// </summary>
        [Category("Theme")]
        [DisplayName("Petal Fill Mode")]
        [Description("The fill mode of the flower's petal circles.")]
        [DefaultValue(ShapeFillMode.Color)]
        public ShapeFillMode PetalFillMode
        {
            get { return Theme.PetalFillMode; }
            set { Theme.PetalFillMode = value; }
        }
        /// <summary>
        /// Gets/sets the diameter of the clipping ring as a percentage (0-1)
        /// </summary>
        [Category("Theme")]
        [DisplayName("Clipping Ring Diameter")]
        [Description("The diameter of the clipping ring as a percentage from 0-1.")]
        [DefaultValue(.70f)]
        public float ClippingRingDiameter
        {
            // A fraction, not pixels: the default 0.70 means 70 percent.
            get { return Theme.ClippingRingDiameter; }
            set { Theme.ClippingRingDiameter = value; }
        }
        /// <summary>
        /// Gets/sets the diameter of the auxilary ring as a percentage (0-1).
        /// </summary>
        [Category("Theme")]
        [DisplayName("Aux. Ring Diameter")]
        [Description("The diameter of the auxiliary ring as a percentage from 0-1.")]
        [DefaultValue(0f)]
        public float AuxRingDiameter
        {
            // Same 0-1 scale as the clipping ring. The default of 0 gives a zero diameter.
            get { return Theme.AuxRingDiameter; }
            set { Theme.AuxRingDiameter = value; }
        }
        /// <summary>
        /// Gets/sets the outline width of both of the rings.
        /// </summary>
        [Category("Theme")]
        [DisplayName("Ring Outline Width")]
        [Description("The outline width, in pixels, of both of the rings.")]
        [DefaultValue(6f)]
        public float RingOutlineWidth
        {
            // One width shared by the clipping ring and the auxiliary ring.
            get { return Theme.RingOutlineWidth; }
            set { Theme.RingOutlineWidth = value; }
        }
        /// <summary>
        /// Gets/sets the outline color of the rings.
        /// </summary>
        [Category("Theme")]
        [DisplayName("Ring Outline Color")]
        [Description("The outline color of the rings.")]
        [DefaultValue(typeof(Color), "Black")]
        public Color RingOutlineColor
        {
            get { return Theme.RingOutlineColor; }
            set { Theme.RingOutlineColor = value; }
        }
        /// <summary>
        /// Gets/sets the current flower layout to generate from the center of the
        /// flower, outwards.
        /// </summary>
        [Category("Layout")]
        [Description("How many layers of petals to generate from the center of the flower outwards." + "\n(Note, setting this to a high value can make the program unresponsive).")]
        [DefaultValue(8)]
        public int Layers
        {
            // Large values can make the program unresponsive, as the description warns. No upper
            // limit is enforced here.
            get { return Layout.Layers; }
            set { Layout.Layers = value; }
        }
        /// <summary>
        /// Gets/sets the diameter of the petals in the generated flower.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Category("Layout")]
        [DisplayName("Petal Diameter")]
        [Description("The diameter of the petal petals in pixels.")]
        [DefaultValue(100f)]
        public float PetalDiameter
        {
            // RefreshProperties.All makes the grid re-read every property after an edit, so a
            // value Layout derives from this one shows at once. The defaults keep diameter equal
            // to twice the radius: 100 and 50.
            get { return Layout.PetalDiameter; }
            set { Layout.PetalDiameter = value; }
        }
        /// <summary>
        /// Gets/sets the radius of the petals in the generated flower.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Category("Layout")]
        [DisplayName("Petal Radius")]
        [Description("The radius of the petals in pixels.")]
        [DefaultValue(50f)]
        public float PetalRadius
        {
            // Also marked RefreshProperties.All, so an edit here refreshes the shown diameter as
            // well.
            get { return Layout.PetalRadius; }
            set { Layout.PetalRadius = value; }
        }
        /// <summary>
        /// Specifies the size mode to use for the image.
        /// </summary>
        [Category("View")]
        [DisplayName("Image Size Mode")]
        [Description("The size-mode to use for the image.")]
        [DefaultValue(DisplayMode.Center)]
        public DisplayMode ImageSizeMode { get; set; }
        /// <summary>
        /// Specifies the background color to use for the flower display control.
        /// </summary>
        [Category("View")]
        [DisplayName("Background Color")]
        [Description("The background color to use for the flower display control.")]
        [DefaultValue(typeof(Color), "ControlDarkDark")]
        public Color ControlBackColor { get; set; }

        /// <summary>
        /// Resets the application settings to the default settings.
        /// </summary>
        public override void Reset()
        {
            // Reset replaces Layout and Theme with new instances rather than editing them, so any
            // reference taken to the old objects stops reflecting these settings. The delegating
            // properties always read through the current instances.
            Layout = new FlowerLayout();
            Theme = new FlowerTheme();

            // The values set below must match the DefaultValue attributes on the matching
            // properties. The property grid uses those attributes to decide whether a value shows
            // as changed and what its Reset command restores.
            ImageSizeMode = DisplayMode.Center;

            FlowerPadding = 20;
            InvertColors = false;

            // A system colour, so it follows the current Windows colour scheme rather than a fixed
            // value.
            ControlBackColor = SystemColors.ControlDarkDark;

            // Two placeholders, {0} and {1}, with a trailing newline, so each formatted entry ends
            // its own line.
            PointMapFormat = "{0} {1}\n";
            PointMapDecimalPlaces = 2;
        }
        protected override void OnLoadFailed(Exception ex)
        {
            // The base handling runs first. The prompt and the optional Clear only follow it.
            base.OnLoadFailed(ex);
            if (MessageBox.Show("Your settings are corrupted. " +
                    "Would you like to reset them?", Application.ProductName,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
            {
                // If the user answers No, nothing further is done here.
                Clear();
            }
        }
    }
}
