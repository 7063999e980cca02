using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace FlowerOfLifeGenerator.Forms
{
    /// <summary>
    /// Represents Event parameters about an image-load event.
    /// </summary>
    public class ImageLoadedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the filename of the bitmap that was loaded.
        /// </summary>
        public string FileName { get; private set; }

        /// <summary>
        /// Gets the error that occurred trying to load said bitmap.
        /// </summary>
        public Exception Error { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageLoadedEventArgs"/> class.
        /// </summary>
        public ImageLoadedEventArgs(string fileName, Exception error)
        {
            // Both values are set only here, because the setters are private. The arguments cannot
            // be changed after construction.
            FileName = fileName;
            Error = error;
        }
    }
}
