/*
 * Tests the data classes without any window. ClassCartoon's text setters report success and store
 * -1 when the text is not an integer. Its base64 picture setter leaves Picture null when decoding
 * fails. ClassBackgroundWorkerResult is checked for how it keeps the list and array it is given.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NUnit.Framework;

namespace ScreenConfigurator.Tests
{
    [TestFixture]
    public class ClassesTests
    {
        [Test]
        public void CartoonTimesParseIntegersAndBadTextGivesMinusOne()
        {
            ClassCartoon cartoon = new ClassCartoon();
            Assert.IsTrue(cartoon.SetPictureActiveTime("12"));
            Assert.IsTrue(cartoon.SetPictureTotalTime("34"));
            Assert.IsTrue(cartoon.SetSoundActiveTime("56"));
            Assert.IsTrue(cartoon.SetSoundTotalTime("78"));
            Assert.AreEqual(new[] { 12, 34, 56, 78 },
                new[] { cartoon.pictureActiveTime, cartoon.pictureTotalTime, cartoon.soundActiveTime, cartoon.soundTotalTime });

            // Each input fails in a different way: a fraction, null, a value past Int32.MaxValue
            // (2147483647), and letters.
            Assert.IsFalse(cartoon.SetPictureActiveTime("1.5"));
            Assert.IsFalse(cartoon.SetPictureTotalTime(null));
            Assert.IsFalse(cartoon.SetSoundActiveTime("99999999999"));
            Assert.IsFalse(cartoon.SetSoundTotalTime("x"));
            // A failed setter replaces the earlier value (12, 34, 56 or 78) with -1 rather than
            // keeping it.
            Assert.AreEqual(new[] { -1, -1, -1, -1 },
                new[] { cartoon.pictureActiveTime, cartoon.pictureTotalTime, cartoon.soundActiveTime, cartoon.soundTotalTime });
        }

        [Test]
        public void CartoonPictureDecodesBase64ImagesOnly()
        {
            ClassCartoon cartoon = new ClassCartoon();
            using (MemoryStream ms = new MemoryStream())
            {
                using (Bitmap bmp = new Bitmap(56, 16))
                {
                    bmp.SetPixel(5, 6, Color.Red);
                    bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                }
                // The PNG bytes of a 56 by 16 bitmap with one red pixel at (5, 6) go in as base64
                // text.
                Assert.IsTrue(cartoon.SetPicture(Convert.ToBase64String(ms.ToArray())));
            }
            Assert.AreEqual(new Size(56, 16), cartoon.Picture.Size);
            Assert.AreEqual(Color.Red.ToArgb(), cartoon.Picture.GetPixel(5, 6).ToArgb());

            Assert.IsFalse(cartoon.SetPicture("not base64!"));
            Assert.IsNull(cartoon.Picture);
            // This is valid base64, but its two bytes are not a complete image, so it also fails
            // and leaves Picture null.
            Assert.IsFalse(cartoon.SetPicture(Convert.ToBase64String(new byte[] { 0x89, 0x50 })));
            Assert.IsNull(cartoon.Picture);
        }

        [Test]
        public void WorkerResultKeepsACopyOfTheMessages()
        {
            List<string> messages = new List<string> { "ok" };
            byte[] eeprom = { 1, 2, 3 };
            ClassBackgroundWorkerResult result = new ClassBackgroundWorkerResult(4, messages, eeprom);
            // An item added after construction must not appear in result.Messages, while EEPROM
            // must be the very array that was passed in.
            messages.Add("later");
            Assert.AreEqual(4, result.RequestCount);
            Assert.AreEqual(new[] { "ok" }, result.Messages);
            Assert.AreSame(eeprom, result.EEPROM);
        }
    }
}
