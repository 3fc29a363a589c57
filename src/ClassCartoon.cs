/*
 * Holds one cartoon's settings: free-form mode, picture-direction and sound-mode strings, four
 * picture and sound timings, and a bitmap. The timings and the picture are filled from text by the
 * Set methods. Each Set method returns false and resets its value to -1 or null when the text
 * cannot be parsed or decoded, so a bad input never leaves the previous value in place. The timing
 * properties and Picture are read-only and change only through these methods.
 */
using System;
using System.IO;
using System.Drawing;

namespace ScreenConfigurator
{
    class ClassCartoon
    {
        #region Local variables

        private string        ModeInternal             = string.Empty;
        private Bitmap        PictureInternal          = null;
        private string        pictureDirectionInternal = string.Empty;
        private string        SoundModeInternal        = string.Empty;

        /// <summary>
        /// -1 marks a timing that was never set or whose last text failed to parse.
        /// </summary>
        private int           pictureActiveTimeInternal = -1;
        private int           pictureTotalTimeInternal  = -1;
        private int           soundActiveTimeInternal   = -1;
        private int           soundTotalTimeInternal    = -1;

        #endregion Local variables


        #region Public properties

        public string Mode
        {
            get
            {
                return ModeInternal;
            }
            set
            {
                ModeInternal = value;
            }
        }

        public Bitmap Picture
        {
            get
            {
                return PictureInternal;
            }
        }

        public string pictureDirection
        {
            get
            {
                return pictureDirectionInternal;
            }
            set
            {
                pictureDirectionInternal = value;
            }
        }

        public string SoundMode
        {
            get
            {
                return SoundModeInternal;
            }
            set
            {
                SoundModeInternal = value;
            }
        }

        public int pictureActiveTime
        {
            get
            {
                return pictureActiveTimeInternal;
            }
        }

        public int pictureTotalTime
        {
            get
            {
                return pictureTotalTimeInternal;
            }
        }

        public int soundActiveTime
        {
            get
            {
                return soundActiveTimeInternal;
            }
        }

        public int soundTotalTime
        {
            get
            {
                return soundTotalTimeInternal;
            }
        }

        #endregion Public properties


        #region Public methods

        /// <summary>
        /// Int32.Parse accepts an optional sign and surrounding whitespace, so " 250 " gives 250,
        /// while "2.5", "abc", null or a number beyond Int32 range fall into the catch. The text
        /// "-1" also stores -1 but returns true, so the return value, not the stored number, tells
        /// whether parsing succeeded.
        /// </summary>
        public bool SetPictureActiveTime(string s)
        {
            try
            {
                pictureActiveTimeInternal = Int32.Parse(s);
            }
            catch
            {
                pictureActiveTimeInternal = -1;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same parsing and failure rule as SetPictureActiveTime, applied to the total picture
        /// time.
        /// </summary>
        public bool SetPictureTotalTime(string s)
        {
            try
            {
                pictureTotalTimeInternal = Int32.Parse(s);
            }
            catch
            {
                pictureTotalTimeInternal = -1;
                return false;
            }
            return true;
        }

        public bool SetSoundActiveTime(string s)
        {
            try
            {
                soundActiveTimeInternal = Int32.Parse(s);
            }
            catch
            {
                soundActiveTimeInternal = -1;
                return false;
            }
            return true;
        }

        public bool SetSoundTotalTime(string s)
        {
            try
            {
                soundTotalTimeInternal = Int32.Parse(s);
            }
            catch
            {
                soundTotalTimeInternal = -1;
                return false;
            }
            return true;
        }

        /// <summary>
        /// The text is Base64 image data. A Base64 decode error and bytes that do not form a
        /// loadable image both leave Picture null and return false. The true argument makes the
        /// loader use colour management data embedded in the image.
        /// </summary>
        public bool SetPicture(string s)
        {
            try
            {
                byte[] im = Convert.FromBase64String(s);
                // The stream stays open: the bitmap reads from it for its whole lifetime.
                MemoryStream ms = new MemoryStream(im);
                PictureInternal = (Bitmap)(Bitmap.FromStream(ms, true));
            }
            catch
            {
                PictureInternal = null;
                return false;
            }
            return true;
        }
        #endregion Public methods
    }
}
